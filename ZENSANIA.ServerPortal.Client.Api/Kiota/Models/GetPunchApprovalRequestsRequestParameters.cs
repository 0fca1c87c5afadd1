#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    /// <summary>
    /// Request body for listing clock-in approval requests. Both flags start as false rather than
    /// null, so a fresh instance always sends explicit values for them instead of leaving the
    /// choice to the server.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class GetPunchApprovalRequestsRequestParameters : IAdditionalDataHolder, IParsable {
        /// <summary>Stores model information.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the includeDecided property</summary>
        public bool? IncludeDecided { get; set; }
        /// <summary>Gets/Sets the querySettings property</summary>
        public QuerySettings? QuerySettings { get; set; }
        /// <summary>Gets/Sets the showAllUsers property</summary>
        public bool? ShowAllUsers { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchApprovalRequestsRequestParameters"/> and sets the default values.
        /// </summary>
        public GetPunchApprovalRequestsRequestParameters() {
            // Created here so deserialization has somewhere to put any wire field not listed in
            // GetFieldDeserializers, and so Serialize can write it back unchanged.
            AdditionalData = new Dictionary<string, object>();
            IncludeDecided = false;
            ShowAllUsers = false;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchApprovalRequestsRequestParameters"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchApprovalRequestsRequestParameters CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only checked for null and never read, because this type has no subtypes
            // to pick between and always yields a plain new instance.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchApprovalRequestsRequestParameters();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the wire names exactly. A field whose name is missing here goes into
            // AdditionalData instead of the typed property.
            return new Dictionary<string, Action<IParseNode>> {
                {"includeDecided", n => { IncludeDecided = n.GetBoolValue(); } },
                {"querySettings", n => { QuerySettings = n.GetObjectValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings>(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings.CreateFromDiscriminatorValue); } },
                {"showAllUsers", n => { ShowAllUsers = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Because of the constructor defaults, both flags are written as false unless a caller
            // sets them to null on purpose.
            writer.WriteBoolValue("includeDecided", IncludeDecided);
            writer.WriteObjectValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings>("querySettings", QuerySettings);
            writer.WriteBoolValue("showAllUsers", ShowAllUsers);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
