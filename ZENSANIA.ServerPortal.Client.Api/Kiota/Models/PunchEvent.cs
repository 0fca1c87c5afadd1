using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models
{
    #pragma warning disable CS0618
    #nullable restore
    /// <summary>
    /// One punch event. It is linked to its day by PunchDayID and identified by PunchEventID, and
    /// it also carries creator and modifier audit fields. All values are nullable, so a field
    /// missing from the JSON leaves its property null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PunchEvent : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets comment property value. The Comment property</summary>
        public string Comment { get; set; }
        /// <summary>Gets or sets created property value. The Created property</summary>
        public DateTimeOffset? Created { get; set; }
        /// <summary>Gets or sets creatorID property value. The CreatorID property</summary>
        public Guid? CreatorID { get; set; }
        /// <summary>Gets or sets eventType property value. The EventType property</summary>
        public PunchEventType? EventType { get; set; }
        /// <summary>Gets or sets modified property value. The Modified property</summary>
        public DateTimeOffset? Modified { get; set; }
        /// <summary>Gets or sets modifierID property value. The ModifierID property</summary>
        public Guid? ModifierID { get; set; }
        /// <summary>Gets or sets occurredAt property value. The OccurredAt property</summary>
        public DateTimeOffset? OccurredAt { get; set; }
        /// <summary>Gets or sets punchDayID property value. The PunchDayID property</summary>
        public Guid? PunchDayID { get; set; }
        /// <summary>Gets or sets punchEventID property value. The PunchEventID property</summary>
        public Guid? PunchEventID { get; set; }
        /// <summary>Gets or sets source property value. The Source property</summary>
        public PunchEventSource? Source { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent"/> and sets the default values.
        /// </summary>
        public PunchEvent()
        {
            // AdditionalData starts empty, never null, so fields the model does not declare can be
            // kept while parsing and written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null node is rejected. No discriminator is read, so this is the only type
            // this method returns.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys are the JSON names, with "creatorID", "modifierID", "punchDayID" and
            // "punchEventID" in that exact case. A mismatched key sends the value to
            // AdditionalData and leaves the property null.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"comment", n => { Comment = n.GetStringValue(); } },
                {"created", n => { Created = n.GetDateTimeOffsetValue(); } },
                {"creatorID", n => { CreatorID = n.GetGuidValue(); } },
                {"eventType", n => { EventType = n.GetEnumValue<PunchEventType>(); } },
                {"modified", n => { Modified = n.GetDateTimeOffsetValue(); } },
                {"modifierID", n => { ModifierID = n.GetGuidValue(); } },
                {"occurredAt", n => { OccurredAt = n.GetDateTimeOffsetValue(); } },
                {"punchDayID", n => { PunchDayID = n.GetGuidValue(); } },
                {"punchEventID", n => { PunchEventID = n.GetGuidValue(); } },
                {"source", n => { Source = n.GetEnumValue<PunchEventSource>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Each property is written under the same key its deserializer reads, so a parse
            // followed by Serialize keeps the field names. Null values are handed to the writer
            // unchanged.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("comment", Comment);
            writer.WriteDateTimeOffsetValue("created", Created);
            writer.WriteGuidValue("creatorID", CreatorID);
            writer.WriteEnumValue<PunchEventType>("eventType", EventType);
            writer.WriteDateTimeOffsetValue("modified", Modified);
            writer.WriteGuidValue("modifierID", ModifierID);
            writer.WriteDateTimeOffsetValue("occurredAt", OccurredAt);
            writer.WriteGuidValue("punchDayID", PunchDayID);
            writer.WriteGuidValue("punchEventID", PunchEventID);
            writer.WriteEnumValue<PunchEventSource>("source", Source);
            // Unknown fields are written last. A key that duplicates a known name would be emitted
            // twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#nullable disable
#pragma warning restore CS0618
