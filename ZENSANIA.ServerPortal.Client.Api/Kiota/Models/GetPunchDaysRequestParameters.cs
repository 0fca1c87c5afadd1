#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    /// <summary>
    /// Request body for listing clock-in days, with optional paging and filter options carried in
    /// QuerySettings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class GetPunchDaysRequestParameters : IAdditionalDataHolder, IParsable {
        /// <summary>Stores model information.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the includeEvents property</summary>
        public bool? IncludeEvents { get; set; }
        /// <summary>Gets/Sets the querySettings property</summary>
        public QuerySettings? QuerySettings { get; set; }
        /// <summary>Gets/Sets the userId property</summary>
        public Guid? UserId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysRequestParameters"/> and sets the default values.
        /// </summary>
        public GetPunchDaysRequestParameters() {
            // IncludeEvents defaults to false, so events are asked for only when a caller turns it
            // on.
            AdditionalData = new Dictionary<string, object>();
            IncludeEvents = false;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysRequestParameters"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysRequestParameters CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on a null node but does not read it, because no discriminator decides the
            // concrete type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysRequestParameters();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // QuerySettings is read through its own factory, so nested fields go through
            // QuerySettings' deserializers and not this map.
            return new Dictionary<string, Action<IParseNode>> {
                {"includeEvents", n => { IncludeEvents = n.GetBoolValue(); } },
                {"querySettings", n => { QuerySettings = n.GetObjectValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings>(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings.CreateFromDiscriminatorValue); } },
                {"userId", n => { UserId = n.GetGuidValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("includeEvents", IncludeEvents);
            // The nested object is written under a single key. Its own Serialize controls the
            // inner fields.
            writer.WriteObjectValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings>("querySettings", QuerySettings);
            writer.WriteGuidValue("userId", UserId);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
