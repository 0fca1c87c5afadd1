using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models
{
    #pragma warning disable CS0618
    #nullable restore
    /// <summary>
    /// Monthly summary for one user. It holds the month's minute totals, the carry-in and
    /// carry-out, the paid-out and overtime minutes, and the approval fields. All values are
    /// nullable, so a field absent from the JSON stays null rather than zero.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PunchMonthSummary : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets approvedAt property value. The ApprovedAt property</summary>
        public DateTimeOffset? ApprovedAt { get; set; }
        /// <summary>Gets or sets approverUserID property value. The ApproverUserID property</summary>
        public Guid? ApproverUserID { get; set; }
        /// <summary>Gets or sets carriedFromPreviousMinutes property value. The CarriedFromPreviousMinutes property</summary>
        public int? CarriedFromPreviousMinutes { get; set; }
        /// <summary>Gets or sets carriedToNextMinutes property value. The CarriedToNextMinutes property</summary>
        public int? CarriedToNextMinutes { get; set; }
        /// <summary>Gets or sets comment property value. The Comment property</summary>
        public string Comment { get; set; }
        /// <summary>Gets or sets created property value. The Created property</summary>
        public DateTimeOffset? Created { get; set; }
        /// <summary>Gets or sets creatorID property value. The CreatorID property</summary>
        public Guid? CreatorID { get; set; }
        /// <summary>Gets or sets expectedMinutes property value. The ExpectedMinutes property</summary>
        public int? ExpectedMinutes { get; set; }
        /// <summary>Gets or sets isCarryInManual property value. The IsCarryInManual property</summary>
        public bool? IsCarryInManual { get; set; }
        /// <summary>Gets or sets modified property value. The Modified property</summary>
        public DateTimeOffset? Modified { get; set; }
        /// <summary>Gets or sets modifierID property value. The ModifierID property</summary>
        public Guid? ModifierID { get; set; }
        /// <summary>Gets or sets monthStart property value. The MonthStart property</summary>
        public DateTimeOffset? MonthStart { get; set; }
        /// <summary>Gets or sets overtimeMinutes property value. The OvertimeMinutes property</summary>
        public int? OvertimeMinutes { get; set; }
        /// <summary>Gets or sets paidOutMinutes property value. The PaidOutMinutes property</summary>
        public int? PaidOutMinutes { get; set; }
        /// <summary>Gets or sets previousMonthStatus property value. The PreviousMonthStatus property</summary>
        public PunchMonthPreviousStatus? PreviousMonthStatus { get; set; }
        /// <summary>Gets or sets punchMonthSummaryID property value. The PunchMonthSummaryID property</summary>
        public Guid? PunchMonthSummaryID { get; set; }
        /// <summary>Gets or sets status property value. The Status property</summary>
        public PunchMonthSummaryStatus? Status { get; set; }
        /// <summary>Gets or sets unapprovedMinutes property value. The UnapprovedMinutes property</summary>
        public int? UnapprovedMinutes { get; set; }
        /// <summary>Gets or sets userID property value. The UserID property</summary>
        public Guid? UserID { get; set; }
        /// <summary>Gets or sets workedMinutes property value. The WorkedMinutes property</summary>
        public int? WorkedMinutes { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary"/> and sets the default values.
        /// </summary>
        public PunchMonthSummary()
        {
            // AdditionalData starts empty, never null, so unknown JSON fields survive a round trip
            // through this model.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null node is rejected. The node is not read, so every payload becomes a
            // PunchMonthSummary.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys are the JSON names and must match exactly. Here the user key is "userID",
            // while PunchDayMonthRowDto uses "userId". Copying a key from the other model would
            // leave the property unset, and its value would go to AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"approvedAt", n => { ApprovedAt = n.GetDateTimeOffsetValue(); } },
                {"approverUserID", n => { ApproverUserID = n.GetGuidValue(); } },
                {"carriedFromPreviousMinutes", n => { CarriedFromPreviousMinutes = n.GetIntValue(); } },
                {"carriedToNextMinutes", n => { CarriedToNextMinutes = n.GetIntValue(); } },
                {"comment", n => { Comment = n.GetStringValue(); } },
                {"created", n => { Created = n.GetDateTimeOffsetValue(); } },
                {"creatorID", n => { CreatorID = n.GetGuidValue(); } },
                {"expectedMinutes", n => { ExpectedMinutes = n.GetIntValue(); } },
                {"isCarryInManual", n => { IsCarryInManual = n.GetBoolValue(); } },
                {"modified", n => { Modified = n.GetDateTimeOffsetValue(); } },
                {"modifierID", n => { ModifierID = n.GetGuidValue(); } },
                {"monthStart", n => { MonthStart = n.GetDateTimeOffsetValue(); } },
                {"overtimeMinutes", n => { OvertimeMinutes = n.GetIntValue(); } },
                {"paidOutMinutes", n => { PaidOutMinutes = n.GetIntValue(); } },
                {"previousMonthStatus", n => { PreviousMonthStatus = n.GetEnumValue<PunchMonthPreviousStatus>(); } },
                {"punchMonthSummaryID", n => { PunchMonthSummaryID = n.GetGuidValue(); } },
                {"status", n => { Status = n.GetEnumValue<PunchMonthSummaryStatus>(); } },
                {"unapprovedMinutes", n => { UnapprovedMinutes = n.GetIntValue(); } },
                {"userID", n => { UserID = n.GetGuidValue(); } },
                {"workedMinutes", n => { WorkedMinutes = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // The order matches the deserializer keys. No property is skipped, and a null value is
            // passed through as it is.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteDateTimeOffsetValue("approvedAt", ApprovedAt);
            writer.WriteGuidValue("approverUserID", ApproverUserID);
            writer.WriteIntValue("carriedFromPreviousMinutes", CarriedFromPreviousMinutes);
            writer.WriteIntValue("carriedToNextMinutes", CarriedToNextMinutes);
            writer.WriteStringValue("comment", Comment);
            writer.WriteDateTimeOffsetValue("created", Created);
            writer.WriteGuidValue("creatorID", CreatorID);
            writer.WriteIntValue("expectedMinutes", ExpectedMinutes);
            writer.WriteBoolValue("isCarryInManual", IsCarryInManual);
            writer.WriteDateTimeOffsetValue("modified", Modified);
            writer.WriteGuidValue("modifierID", ModifierID);
            writer.WriteDateTimeOffsetValue("monthStart", MonthStart);
            writer.WriteIntValue("overtimeMinutes", OvertimeMinutes);
            writer.WriteIntValue("paidOutMinutes", PaidOutMinutes);
            writer.WriteEnumValue<PunchMonthPreviousStatus>("previousMonthStatus", PreviousMonthStatus);
            writer.WriteGuidValue("punchMonthSummaryID", PunchMonthSummaryID);
            writer.WriteEnumValue<PunchMonthSummaryStatus>("status", Status);
            writer.WriteIntValue("unapprovedMinutes", UnapprovedMinutes);
            writer.WriteGuidValue("userID", UserID);
            writer.WriteIntValue("workedMinutes", WorkedMinutes);
            // Unknown fields go last. A key that repeats a known name is written a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#nullable disable
#pragma warning restore CS0618
