#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    /// <summary>
    /// One approval request for a clock-in, tied to a day and an event. It holds the expected time
    /// window, the actual time and the decision state. Every value field is nullable, so a partial
    /// payload still parses.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PunchApprovalRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Gets/Sets the actualOccurredAt property</summary>
        public DateTimeOffset? ActualOccurredAt { get; set; }
        /// <summary>Stores model information.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the approverUserID property</summary>
        public Guid? ApproverUserID { get; set; }
        /// <summary>Gets/Sets the created property</summary>
        public DateTimeOffset? Created { get; set; }
        /// <summary>Gets/Sets the creatorID property</summary>
        public Guid? CreatorID { get; set; }
        /// <summary>Gets/Sets the decisionComment property</summary>
        public string DecisionComment { get; set; }
        /// <summary>Gets/Sets the employeeComment property</summary>
        public string EmployeeComment { get; set; }
        /// <summary>Gets/Sets the exceededMinutes property</summary>
        public int? ExceededMinutes { get; set; }
        /// <summary>Gets/Sets the expectedWindowEnd property</summary>
        public DateTimeOffset? ExpectedWindowEnd { get; set; }
        /// <summary>Gets/Sets the expectedWindowStart property</summary>
        public DateTimeOffset? ExpectedWindowStart { get; set; }
        /// <summary>Gets/Sets the modified property</summary>
        public DateTimeOffset? Modified { get; set; }
        /// <summary>Gets/Sets the modifierID property</summary>
        public Guid? ModifierID { get; set; }
        /// <summary>Gets/Sets the punchApprovalRequestID property</summary>
        public Guid? PunchApprovalRequestID { get; set; }
        /// <summary>Gets/Sets the punchDayID property</summary>
        public Guid? PunchDayID { get; set; }
        /// <summary>Gets/Sets the punchEventID property</summary>
        public Guid? PunchEventID { get; set; }
        /// <summary>Gets/Sets the requestType property</summary>
        public PunchApprovalRequestType? RequestType { get; set; }
        /// <summary>Gets/Sets the status property</summary>
        public PunchApprovalStatus? Status { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest"/> and sets the default values.
        /// </summary>
        public PunchApprovalRequest() {
            // No other field gets a default, so every typed property is null until it is read from
            // the wire or set by a caller.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on a null node but never reads it, since this model has no subtypes to choose
            // between.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the wire names exactly, including the capital "ID" in names such as
            // approverUserID. The shorter camel-case "Id" would not match and would go into
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"actualOccurredAt", n => { ActualOccurredAt = n.GetDateTimeOffsetValue(); } },
                {"approverUserID", n => { ApproverUserID = n.GetGuidValue(); } },
                {"created", n => { Created = n.GetDateTimeOffsetValue(); } },
                {"creatorID", n => { CreatorID = n.GetGuidValue(); } },
                {"decisionComment", n => { DecisionComment = n.GetStringValue(); } },
                {"employeeComment", n => { EmployeeComment = n.GetStringValue(); } },
                {"exceededMinutes", n => { ExceededMinutes = n.GetIntValue(); } },
                {"expectedWindowEnd", n => { ExpectedWindowEnd = n.GetDateTimeOffsetValue(); } },
                {"expectedWindowStart", n => { ExpectedWindowStart = n.GetDateTimeOffsetValue(); } },
                {"modified", n => { Modified = n.GetDateTimeOffsetValue(); } },
                {"modifierID", n => { ModifierID = n.GetGuidValue(); } },
                {"punchApprovalRequestID", n => { PunchApprovalRequestID = n.GetGuidValue(); } },
                {"punchDayID", n => { PunchDayID = n.GetGuidValue(); } },
                {"punchEventID", n => { PunchEventID = n.GetGuidValue(); } },
                {"requestType", n => { RequestType = n.GetEnumValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequestType>(); } },
                {"status", n => { Status = n.GetEnumValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalStatus>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Fields are written in alphabetical order, the same order as the deserializer map.
            // The order has no effect on reading, because fields are looked up by key.
            writer.WriteDateTimeOffsetValue("actualOccurredAt", ActualOccurredAt);
            writer.WriteGuidValue("approverUserID", ApproverUserID);
            writer.WriteDateTimeOffsetValue("created", Created);
            writer.WriteGuidValue("creatorID", CreatorID);
            writer.WriteStringValue("decisionComment", DecisionComment);
            writer.WriteStringValue("employeeComment", EmployeeComment);
            // Whole minutes as an integer. A null value is handed to the writer, which decides
            // whether to leave the field out.
            writer.WriteIntValue("exceededMinutes", ExceededMinutes);
            writer.WriteDateTimeOffsetValue("expectedWindowEnd", ExpectedWindowEnd);
            writer.WriteDateTimeOffsetValue("expectedWindowStart", ExpectedWindowStart);
            writer.WriteDateTimeOffsetValue("modified", Modified);
            writer.WriteGuidValue("modifierID", ModifierID);
            writer.WriteGuidValue("punchApprovalRequestID", PunchApprovalRequestID);
            writer.WriteGuidValue("punchDayID", PunchDayID);
            writer.WriteGuidValue("punchEventID", PunchEventID);
            // Enum values go through the writer's enum handling, so the names on the wire depend
            // on the PunchApprovalRequestType and PunchApprovalStatus definitions.
            writer.WriteEnumValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequestType>("requestType", RequestType);
            writer.WriteEnumValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalStatus>("status", Status);
            // Written last, so unknown fields captured on read are sent back after the typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
