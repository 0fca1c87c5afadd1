#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    /// <summary>
    /// Request body for monthly summaries. Its only typed option is QuerySettings, which has no
    /// default and is null until set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class GetPunchMonthSummariesRequestParameters : IAdditionalDataHolder, IParsable {
        /// <summary>Stores model information.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the querySettings property</summary>
        public QuerySettings? QuerySettings { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchMonthSummariesRequestParameters"/> and sets the default values.
        /// </summary>
        public GetPunchMonthSummariesRequestParameters() {
            // This is the only initial state. Unknown wire fields collected here are written back
            // by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchMonthSummariesRequestParameters"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchMonthSummariesRequestParameters CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on a null node; the node is never read because this type has no subtypes.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchMonthSummariesRequestParameters();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // If the payload has no querySettings field, the property keeps its current value,
            // which is null on a new instance.
            return new Dictionary<string, Action<IParseNode>> {
                {"querySettings", n => { QuerySettings = n.GetObjectValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings>(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // The field is passed to the writer even when QuerySettings is null, and the writer
            // decides whether anything is emitted.
            writer.WriteObjectValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings>("querySettings", QuerySettings);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
