using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Request body for saving a user's work-time preferences; all fields are optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SavePunchClockUserPreferencesRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Gets or sets the hours per week.
        /// </summary>
        public double? HoursPerWeek { get; set; }
        /// <summary>
        /// Gets or sets the standard break minutes.
        /// </summary>
        public int? StandardBreakMinutes { get; set; }
        /// <summary>
        /// Gets or sets the time span display format.
        /// </summary>
        public TimeSpanDisplayFormat? TimeSpanDisplayFormat { get; set; }
        /// <summary>
        /// Gets or sets the work day end.
        /// </summary>
        public Time? WorkDayEnd { get; set; }
        /// <summary>
        /// Gets or sets the work days.
        /// </summary>
        public List<DayOfWeekObject?> WorkDays { get; set; }
        /// <summary>
        /// Gets or sets the work day start.
        /// </summary>
        public Time? WorkDayStart { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="SavePunchClockUserPreferencesRequest"/> and sets the default values.
        /// </summary>
        public SavePunchClockUserPreferencesRequest() {
            // Empty map so that unknown keys can be stored on read.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="SavePunchClockUserPreferencesRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static SavePunchClockUserPreferencesRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only checked for null; the result is always this concrete type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new SavePunchClockUserPreferencesRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // WorkDays is read as a collection of enum values, so each entry has to name a
            // DayOfWeekObject member.
            return new Dictionary<string, Action<IParseNode>> {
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
        public virtual void Serialize(ISerializationWriter writer) {
            // HoursPerWeek is a double, so fractional hours such as 37.5 are kept exactly as set.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteDoubleValue("hoursPerWeek", HoursPerWeek);
            writer.WriteIntValue("standardBreakMinutes", StandardBreakMinutes);
            writer.WriteEnumValue<TimeSpanDisplayFormat>("timeSpanDisplayFormat", TimeSpanDisplayFormat);
            writer.WriteTimeValue("workDayEnd", WorkDayEnd);
            // The list element type is nullable, so entries in WorkDays can be null.
            writer.WriteCollectionOfEnumValues<DayOfWeekObject>("workDays", WorkDays);
            writer.WriteTimeValue("workDayStart", WorkDayStart);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
