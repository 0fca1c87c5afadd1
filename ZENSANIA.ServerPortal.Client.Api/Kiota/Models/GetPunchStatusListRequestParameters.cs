#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    /// <summary>
    /// Request body for the status list. The lists and Include have no defaults and are null until
    /// a caller assigns them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class GetPunchStatusListRequestParameters : IAdditionalDataHolder, IParsable {
        /// <summary>Stores model information.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the include property</summary>
        public string Include { get; set; }
        /// <summary>Gets/Sets the statuses property</summary>
        public List<PunchDayStatus?> Statuses { get; set; }
        /// <summary>Gets/Sets the userIds property</summary>
        public List<Guid?> UserIds { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchStatusListRequestParameters"/> and sets the default values.
        /// </summary>
        public GetPunchStatusListRequestParameters() {
            // Statuses and UserIds are left null rather than empty, so "not set" and "empty list"
            // can still be told apart.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchStatusListRequestParameters"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchStatusListRequestParameters CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on a null node but never reads it, since the same class is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchStatusListRequestParameters();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"include", n => { Include = n.GetStringValue(); } },
                {"statuses", n => { Statuses = n.GetCollectionOfEnumValues<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDayStatus>()?.AsList(); } },
                {"userIds", n => { UserIds = n.GetCollectionOfPrimitiveValues<Guid?>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("include", Include);
            // Enum values are written through the writer's enum handling, so the names on the wire
            // come from PunchDayStatus.
            writer.WriteCollectionOfEnumValues<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDayStatus>("statuses", Statuses);
            writer.WriteCollectionOfPrimitiveValues<Guid?>("userIds", UserIds);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
