#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    // Working-time preferences. Hours per week is a double so fractional values fit, for example
    // 38.5. Break minutes are whole minutes, and the workday start and end are times of day with
    // no date.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PunchClockUserPreferencesDto : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The hoursPerWeek property</summary>
        public double? HoursPerWeek { get; set; }
        /// <summary>The standardBreakMinutes property</summary>
        public int? StandardBreakMinutes { get; set; }
        /// <summary>The timeSpanDisplayFormat property</summary>
        public TimeSpanDisplayFormat? TimeSpanDisplayFormat { get; set; }
        /// <summary>The workDayEnd property</summary>
        public Time? WorkDayEnd { get; set; }
        /// <summary>The workDays property</summary>
        public List<DayOfWeekObject?>? WorkDays { get; set; }
        /// <summary>The workDayStart property</summary>
        public Time? WorkDayStart { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto"/> and sets the default values.
        /// </summary>
        public PunchClockUserPreferencesDto()
        {
            // Keeps unmapped keys for a lossless round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this exact type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "workDays" comes last here but sits between the two times when written; order does
            // not matter, because lookup is by key.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"hoursPerWeek", n => { HoursPerWeek = n.GetDoubleValue(); } },
                {"standardBreakMinutes", n => { StandardBreakMinutes = n.GetIntValue(); } },
                {"timeSpanDisplayFormat", n => { TimeSpanDisplayFormat = n.GetEnumValue<TimeSpanDisplayFormat>(); } },
                {"workDayEnd", n => { WorkDayEnd = n.GetTimeValue(); } },
                {"workDayStart", n => { WorkDayStart = n.GetTimeValue(); } },
                {"workDays", n => { WorkDays = n.GetCollectionOfEnumValues<DayOfWeekObject>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteDoubleValue("hoursPerWeek", HoursPerWeek);
            writer.WriteIntValue("standardBreakMinutes", StandardBreakMinutes);
            // The enum is written by the library's mapping of member to wire name; renaming a
            // member can change what is sent.
            writer.WriteEnumValue<TimeSpanDisplayFormat>("timeSpanDisplayFormat", TimeSpanDisplayFormat);
            writer.WriteTimeValue("workDayEnd", WorkDayEnd);
            // A null list is passed to the writer as null and is not sent as an empty array.
            writer.WriteCollectionOfEnumValues<DayOfWeekObject>("workDays", WorkDays);
            writer.WriteTimeValue("workDayStart", WorkDayStart);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
