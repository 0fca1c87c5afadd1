using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models
{
    #pragma warning disable CS0618
    #nullable restore
    /// <summary>
    /// The result for one month of punch days: the day rows together with the month's minute totals
    /// and balances. As with the rows, a missing field stays null, so a null total does not mean
    /// zero.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PunchDaysMonthResultDto : IAdditionalDataHolder, IParsable
    {
        /// <summary>Gets or sets accountBalanceMinutes property value. The AccountBalanceMinutes property</summary>
        public int? AccountBalanceMinutes { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets balanceMinutes property value. The BalanceMinutes property</summary>
        public int? BalanceMinutes { get; set; }
        /// <summary>Gets or sets carriedFromPreviousMinutes property value. The CarriedFromPreviousMinutes property</summary>
        public int? CarriedFromPreviousMinutes { get; set; }
        /// <summary>Gets or sets currentDayExcluded property value. The CurrentDayExcluded property</summary>
        public bool? CurrentDayExcluded { get; set; }
        /// <summary>Gets or sets days property value. The Days property</summary>
        public List<PunchDayMonthRowDto> Days { get; set; }
        /// <summary>Gets or sets expectedMinutes property value. The ExpectedMinutes property</summary>
        public int? ExpectedMinutes { get; set; }
        /// <summary>Gets or sets expectedMinutesPerWorkday property value. The ExpectedMinutesPerWorkday property</summary>
        public int? ExpectedMinutesPerWorkday { get; set; }
        /// <summary>Gets or sets month property value. The Month property</summary>
        public int? Month { get; set; }
        /// <summary>Gets or sets previousMonthStatus property value. The PreviousMonthStatus property</summary>
        public PunchMonthPreviousStatus? PreviousMonthStatus { get; set; }
        /// <summary>Gets or sets unapprovedMinutes property value. The UnapprovedMinutes property</summary>
        public int? UnapprovedMinutes { get; set; }
        /// <summary>Gets or sets workedMinutes property value. The WorkedMinutes property</summary>
        public int? WorkedMinutes { get; set; }
        /// <summary>Gets or sets year property value. The Year property</summary>
        public int? Year { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDaysMonthResultDto"/> and sets the default values.
        /// </summary>
        public PunchDaysMonthResultDto()
        {
            // AdditionalData starts empty, never null, so the WriteAdditionalData call at the end
            // of Serialize always has a dictionary to write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDaysMonthResultDto CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null node is rejected. The node is not inspected, so this type is always
            // created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDaysMonthResultDto();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys must match the service's JSON names exactly. For "days", each element is
            // built through PunchDayMonthRowDto.CreateFromDiscriminatorValue, so every element
            // becomes that row type.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"accountBalanceMinutes", n => { AccountBalanceMinutes = n.GetIntValue(); } },
                {"balanceMinutes", n => { BalanceMinutes = n.GetIntValue(); } },
                {"carriedFromPreviousMinutes", n => { CarriedFromPreviousMinutes = n.GetIntValue(); } },
                {"currentDayExcluded", n => { CurrentDayExcluded = n.GetBoolValue(); } },
                {"days", n => { Days = n.GetCollectionOfObjectValues<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDayMonthRowDto>(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDayMonthRowDto.CreateFromDiscriminatorValue)?.AsList(); } },
                {"expectedMinutes", n => { ExpectedMinutes = n.GetIntValue(); } },
                {"expectedMinutesPerWorkday", n => { ExpectedMinutesPerWorkday = n.GetIntValue(); } },
                {"month", n => { Month = n.GetIntValue(); } },
                {"previousMonthStatus", n => { PreviousMonthStatus = n.GetEnumValue<PunchMonthPreviousStatus>(); } },
                {"unapprovedMinutes", n => { UnapprovedMinutes = n.GetIntValue(); } },
                {"workedMinutes", n => { WorkedMinutes = n.GetIntValue(); } },
                {"year", n => { Year = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("accountBalanceMinutes", AccountBalanceMinutes);
            writer.WriteIntValue("balanceMinutes", BalanceMinutes);
            writer.WriteIntValue("carriedFromPreviousMinutes", CarriedFromPreviousMinutes);
            writer.WriteBoolValue("currentDayExcluded", CurrentDayExcluded);
            // Days is passed to the writer as it stands, even when it is null. Each row is then
            // written through the row type's own Serialize.
            writer.WriteCollectionOfObjectValues<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDayMonthRowDto>("days", Days);
            writer.WriteIntValue("expectedMinutes", ExpectedMinutes);
            writer.WriteIntValue("expectedMinutesPerWorkday", ExpectedMinutesPerWorkday);
            writer.WriteIntValue("month", Month);
            writer.WriteEnumValue<PunchMonthPreviousStatus>("previousMonthStatus", PreviousMonthStatus);
            writer.WriteIntValue("unapprovedMinutes", UnapprovedMinutes);
            writer.WriteIntValue("workedMinutes", WorkedMinutes);
            writer.WriteIntValue("year", Year);
            // Unknown fields are written after the known ones. A key that repeats a known name
            // appears twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#nullable disable
#pragma warning restore CS0618
