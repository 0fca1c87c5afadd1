using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models
{
    #pragma warning disable CS0618
    #nullable restore
    /// <summary>
    /// One day row of a monthly punch view, read from and written to the service's JSON by Kiota.
    /// Every property is nullable, so a field missing from the payload stays null rather than
    /// taking a default such as zero or false. Unknown fields are kept in AdditionalData so they
    /// can be written back out.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PunchDayMonthRowDto : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets approvalStatus property value. The ApprovalStatus property</summary>
        public PunchApprovalStatus? ApprovalStatus { get; set; }
        /// <summary>Gets or sets breakMinutes property value. The BreakMinutes property</summary>
        public int? BreakMinutes { get; set; }
        /// <summary>Gets or sets canCreate property value. The CanCreate property</summary>
        public bool? CanCreate { get; set; }
        /// <summary>Gets or sets canDelete property value. The CanDelete property</summary>
        public bool? CanDelete { get; set; }
        /// <summary>Gets or sets clockInAt property value. The ClockInAt property</summary>
        public DateTimeOffset? ClockInAt { get; set; }
        /// <summary>Gets or sets clockOutAt property value. The ClockOutAt property</summary>
        public DateTimeOffset? ClockOutAt { get; set; }
        /// <summary>Gets or sets expectedMinutes property value. The ExpectedMinutes property</summary>
        public int? ExpectedMinutes { get; set; }
        /// <summary>Gets or sets hasManualAdjustment property value. The HasManualAdjustment property</summary>
        public bool? HasManualAdjustment { get; set; }
        /// <summary>Gets or sets holidayEventID property value. The HolidayEventID property</summary>
        public Guid? HolidayEventID { get; set; }
        /// <summary>Gets or sets kind property value. The Kind property</summary>
        public PunchDayMonthRowKind? Kind { get; set; }
        /// <summary>Gets or sets location property value. The Location property</summary>
        public int? Location { get; set; }
        /// <summary>Gets or sets marker property value. The Marker property</summary>
        public PunchDayMarker? Marker { get; set; }
        /// <summary>Gets or sets punchDayID property value. The PunchDayID property</summary>
        public Guid? PunchDayID { get; set; }
        /// <summary>Gets or sets status property value. The Status property</summary>
        public PunchDayStatus? Status { get; set; }
        /// <summary>Gets or sets userFullName property value. The UserFullName property</summary>
        public string UserFullName { get; set; }
        /// <summary>Gets or sets userId property value. The UserId property</summary>
        public Guid? UserId { get; set; }
        /// <summary>Gets or sets workDate property value. The WorkDate property</summary>
        public DateTimeOffset? WorkDate { get; set; }
        /// <summary>Gets or sets workedMinutes property value. The WorkedMinutes property</summary>
        public int? WorkedMinutes { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDayMonthRowDto"/> and sets the default values.
        /// </summary>
        public PunchDayMonthRowDto()
        {
            // AdditionalData starts empty, never null, so Serialize can always pass it to
            // WriteAdditionalData and unknown fields found while parsing have a place to go.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDayMonthRowDto CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null node is rejected. The node is not read, so every payload yields this one
            // concrete type, with no subtype picked by a discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The new instance is blank. Its properties are filled afterwards through the handlers
            // returned by GetFieldDeserializers.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDayMonthRowDto();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys must match the service's JSON names exactly, including case, as in
            // "holidayEventID" next to "userId". A renamed key stops that property from loading,
            // and its value then ends up in AdditionalData instead. A new dictionary is built on
            // each call, and every handler writes to this instance.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"approvalStatus", n => { ApprovalStatus = n.GetEnumValue<PunchApprovalStatus>(); } },
                {"breakMinutes", n => { BreakMinutes = n.GetIntValue(); } },
                {"canCreate", n => { CanCreate = n.GetBoolValue(); } },
                {"canDelete", n => { CanDelete = n.GetBoolValue(); } },
                {"clockInAt", n => { ClockInAt = n.GetDateTimeOffsetValue(); } },
                {"clockOutAt", n => { ClockOutAt = n.GetDateTimeOffsetValue(); } },
                {"expectedMinutes", n => { ExpectedMinutes = n.GetIntValue(); } },
                {"hasManualAdjustment", n => { HasManualAdjustment = n.GetBoolValue(); } },
                {"holidayEventID", n => { HolidayEventID = n.GetGuidValue(); } },
                {"kind", n => { Kind = n.GetEnumValue<PunchDayMonthRowKind>(); } },
                {"location", n => { Location = n.GetIntValue(); } },
                {"marker", n => { Marker = n.GetEnumValue<PunchDayMarker>(); } },
                {"punchDayID", n => { PunchDayID = n.GetGuidValue(); } },
                {"status", n => { Status = n.GetEnumValue<PunchDayStatus>(); } },
                {"userFullName", n => { UserFullName = n.GetStringValue(); } },
                {"userId", n => { UserId = n.GetGuidValue(); } },
                {"workDate", n => { WorkDate = n.GetDateTimeOffsetValue(); } },
                {"workedMinutes", n => { WorkedMinutes = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Properties are written in the same order as the deserializer keys. Null values are
            // passed to the writer as they stand, so what happens to them is up to the writer in
            // use.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<PunchApprovalStatus>("approvalStatus", ApprovalStatus);
            writer.WriteIntValue("breakMinutes", BreakMinutes);
            writer.WriteBoolValue("canCreate", CanCreate);
            writer.WriteBoolValue("canDelete", CanDelete);
            writer.WriteDateTimeOffsetValue("clockInAt", ClockInAt);
            writer.WriteDateTimeOffsetValue("clockOutAt", ClockOutAt);
            writer.WriteIntValue("expectedMinutes", ExpectedMinutes);
            writer.WriteBoolValue("hasManualAdjustment", HasManualAdjustment);
            writer.WriteGuidValue("holidayEventID", HolidayEventID);
            writer.WriteEnumValue<PunchDayMonthRowKind>("kind", Kind);
            writer.WriteIntValue("location", Location);
            writer.WriteEnumValue<PunchDayMarker>("marker", Marker);
            writer.WriteGuidValue("punchDayID", PunchDayID);
            writer.WriteEnumValue<PunchDayStatus>("status", Status);
            writer.WriteStringValue("userFullName", UserFullName);
            writer.WriteGuidValue("userId", UserId);
            writer.WriteDateTimeOffsetValue("workDate", WorkDate);
            writer.WriteIntValue("workedMinutes", WorkedMinutes);
            // Unknown fields are written last, after the known properties. If a key here matches a
            // known name, the JSON output holds that name twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#nullable disable
#pragma warning restore CS0618
