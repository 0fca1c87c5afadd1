#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    // One user's record for one work date, holding clock-in and clock-out times, breaks, events,
    // totals and approval state. Nothing here recomputes or checks the totals; WorkedMinutes,
    // WorkedHoursSum, WorkedHoursTime, BreakMinutes and BreakTimeSpan are all taken as the server
    // sends them and may disagree with one another.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PunchDay : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The breakMinutes property</summary>
        public int? BreakMinutes { get; set; }
        /// <summary>The breakTimeSpan property</summary>
        public string? BreakTimeSpan { get; set; }
        /// <summary>The canApprove property</summary>
        public bool? CanApprove { get; set; }
        /// <summary>The canEdit property</summary>
        public bool? CanEdit { get; set; }
        /// <summary>The clockInAt property</summary>
        public DateTimeOffset? ClockInAt { get; set; }
        /// <summary>The clockOutAt property</summary>
        public DateTimeOffset? ClockOutAt { get; set; }
        /// <summary>The created property</summary>
        public DateTimeOffset? Created { get; set; }
        /// <summary>The creatorID property</summary>
        public Guid? CreatorID { get; set; }
        /// <summary>The events property</summary>
        public List<PunchEvent?>? Events { get; set; }
        /// <summary>The expectedMinutes property</summary>
        public int? ExpectedMinutes { get; set; }
        /// <summary>The hasManualAdjustment property</summary>
        public bool? HasManualAdjustment { get; set; }
        /// <summary>The hasPendingApproval property</summary>
        public bool? HasPendingApproval { get; set; }
        /// <summary>The location property</summary>
        public int? Location { get; set; }
        /// <summary>The marker property</summary>
        public PunchDayMarker? Marker { get; set; }
        /// <summary>The modified property</summary>
        public DateTimeOffset? Modified { get; set; }
        /// <summary>The modifierID property</summary>
        public Guid? ModifierID { get; set; }
        /// <summary>The note property</summary>
        public string? Note { get; set; }
        /// <summary>The pendingApprovalReason property</summary>
        public string? PendingApprovalReason { get; set; }
        /// <summary>The punchDayID property</summary>
        public Guid? PunchDayID { get; set; }
        /// <summary>The status property</summary>
        public PunchDayStatus? Status { get; set; }
        /// <summary>The userID property</summary>
        public Guid? UserID { get; set; }
        /// <summary>The workDate property</summary>
        public DateTimeOffset? WorkDate { get; set; }
        /// <summary>The workedHoursSum property</summary>
        public double? WorkedHoursSum { get; set; }
        /// <summary>The workedHoursTime property</summary>
        public string? WorkedHoursTime { get; set; }
        /// <summary>The workedMinutes property</summary>
        public int? WorkedMinutes { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDay"/> and sets the default values.
        /// </summary>
        public PunchDay()
        {
            // Keeps unmapped keys so fields not modelled here survive a read-then-write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDay"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDay CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds a PunchDay, never a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDay();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only the value types sent by the server decide each field's contents. For example,
            // if "workedMinutes" is 450 and "workedHoursSum" is 7.5, the two agree, but this class
            // does not enforce that.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"breakMinutes", n => { BreakMinutes = n.GetIntValue(); } },
                {"breakTimeSpan", n => { BreakTimeSpan = n.GetStringValue(); } },
                {"canApprove", n => { CanApprove = n.GetBoolValue(); } },
                {"canEdit", n => { CanEdit = n.GetBoolValue(); } },
                {"clockInAt", n => { ClockInAt = n.GetDateTimeOffsetValue(); } },
                {"clockOutAt", n => { ClockOutAt = n.GetDateTimeOffsetValue(); } },
                {"created", n => { Created = n.GetDateTimeOffsetValue(); } },
                {"creatorID", n => { CreatorID = n.GetGuidValue(); } },
                {"events", n => { Events = n.GetCollectionOfObjectValues<PunchEvent>(PunchEvent.CreateFromDiscriminatorValue)?.AsList(); } },
                {"expectedMinutes", n => { ExpectedMinutes = n.GetIntValue(); } },
                {"hasManualAdjustment", n => { HasManualAdjustment = n.GetBoolValue(); } },
                {"hasPendingApproval", n => { HasPendingApproval = n.GetBoolValue(); } },
                {"location", n => { Location = n.GetIntValue(); } },
                {"marker", n => { Marker = n.GetEnumValue<PunchDayMarker>(); } },
                {"modified", n => { Modified = n.GetDateTimeOffsetValue(); } },
                {"modifierID", n => { ModifierID = n.GetGuidValue(); } },
                {"note", n => { Note = n.GetStringValue(); } },
                {"pendingApprovalReason", n => { PendingApprovalReason = n.GetStringValue(); } },
                {"punchDayID", n => { PunchDayID = n.GetGuidValue(); } },
                {"status", n => { Status = n.GetEnumValue<PunchDayStatus>(); } },
                {"userID", n => { UserID = n.GetGuidValue(); } },
                {"workDate", n => { WorkDate = n.GetDateTimeOffsetValue(); } },
                {"workedHoursSum", n => { WorkedHoursSum = n.GetDoubleValue(); } },
                {"workedHoursTime", n => { WorkedHoursTime = n.GetStringValue(); } },
                {"workedMinutes", n => { WorkedMinutes = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("breakMinutes", BreakMinutes);
            writer.WriteStringValue("breakTimeSpan", BreakTimeSpan);
            writer.WriteBoolValue("canApprove", CanApprove);
            writer.WriteBoolValue("canEdit", CanEdit);
            // ClockOutAt may be null while ClockInAt is set, so code reading durations must handle
            // an open day.
            writer.WriteDateTimeOffsetValue("clockInAt", ClockInAt);
            writer.WriteDateTimeOffsetValue("clockOutAt", ClockOutAt);
            writer.WriteDateTimeOffsetValue("created", Created);
            writer.WriteGuidValue("creatorID", CreatorID);
            // Each event in the list is serialized by its own Serialize method.
            writer.WriteCollectionOfObjectValues<PunchEvent>("events", Events);
            writer.WriteIntValue("expectedMinutes", ExpectedMinutes);
            writer.WriteBoolValue("hasManualAdjustment", HasManualAdjustment);
            writer.WriteBoolValue("hasPendingApproval", HasPendingApproval);
            writer.WriteIntValue("location", Location);
            writer.WriteEnumValue<PunchDayMarker>("marker", Marker);
            writer.WriteDateTimeOffsetValue("modified", Modified);
            writer.WriteGuidValue("modifierID", ModifierID);
            writer.WriteStringValue("note", Note);
            writer.WriteStringValue("pendingApprovalReason", PendingApprovalReason);
            writer.WriteGuidValue("punchDayID", PunchDayID);
            writer.WriteEnumValue<PunchDayStatus>("status", Status);
            writer.WriteGuidValue("userID", UserID);
            writer.WriteDateTimeOffsetValue("workDate", WorkDate);
            writer.WriteDoubleValue("workedHoursSum", WorkedHoursSum);
            writer.WriteStringValue("workedHoursTime", WorkedHoursTime);
            writer.WriteIntValue("workedMinutes", WorkedMinutes);
            // Unmapped keys are written last, after all the modelled fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
