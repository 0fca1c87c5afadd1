using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Request body for saving punch-clock approval settings; every property is nullable, so any of
    /// them can be left unset.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SavePunchClockApprovalSettingsRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Gets or sets the core hours end.
        /// </summary>
        public Time? CoreHoursEnd { get; set; }
        /// <summary>
        /// Gets or sets the core hours start.
        /// </summary>
        public Time? CoreHoursStart { get; set; }
        /// <summary>
        /// Gets or sets whether day slicing is enabled.
        /// </summary>
        public bool? EnableDaySlicing { get; set; }
        /// <summary>
        /// Gets or sets the supervisor user ID.
        /// </summary>
        public Guid? SupervisorUserId { get; set; }
        /// <summary>
        /// Gets or sets the threshold minutes.
        /// </summary>
        public int? ThresholdMinutes { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="SavePunchClockApprovalSettingsRequest"/> and sets the default values.
        /// </summary>
        public SavePunchClockApprovalSettingsRequest() {
            // Empty map so that unmapped keys survive a read and write round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="SavePunchClockApprovalSettingsRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static SavePunchClockApprovalSettingsRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read; the node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new SavePunchClockApprovalSettingsRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Core hours are read as Kiota Time values, which hold a time of day without a date.
            return new Dictionary<string, Action<IParseNode>> {
                {"coreHoursEnd", n => { CoreHoursEnd = n.GetTimeValue(); } },
                {"coreHoursStart", n => { CoreHoursStart = n.GetTimeValue(); } },
                {"enableDaySlicing", n => { EnableDaySlicing = n.GetBoolValue(); } },
                {"supervisorUserId", n => { SupervisorUserId = n.GetGuidValue(); } },
                {"thresholdMinutes", n => { ThresholdMinutes = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Nothing here checks that CoreHoursStart comes before CoreHoursEnd, or that
            // ThresholdMinutes is zero or more; any such rule is left to the server.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteTimeValue("coreHoursEnd", CoreHoursEnd);
            writer.WriteTimeValue("coreHoursStart", CoreHoursStart);
            writer.WriteBoolValue("enableDaySlicing", EnableDaySlicing);
            // A null SupervisorUserId is written as is, distinct from any Guid value.
            writer.WriteGuidValue("supervisorUserId", SupervisorUserId);
            writer.WriteIntValue("thresholdMinutes", ThresholdMinutes);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
