#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    // Approval settings for the current user. Core hours are a time of day with no date or zone,
    // and the threshold is a whole number of minutes that nothing here bounds or checks.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PunchClockMyApprovalSettingsDto : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The coreHoursEnd property</summary>
        public Time? CoreHoursEnd { get; set; }
        /// <summary>The coreHoursStart property</summary>
        public Time? CoreHoursStart { get; set; }
        /// <summary>The enableDaySlicing property</summary>
        public bool? EnableDaySlicing { get; set; }
        /// <summary>The hasSupervisor property</summary>
        public bool? HasSupervisor { get; set; }
        /// <summary>The supervisorFullName property</summary>
        public string? SupervisorFullName { get; set; }
        /// <summary>The supervisorUserId property</summary>
        public Guid? SupervisorUserId { get; set; }
        /// <summary>The thresholdMinutes property</summary>
        public int? ThresholdMinutes { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockMyApprovalSettingsDto"/> and sets the default values.
        /// </summary>
        public PunchClockMyApprovalSettingsDto()
        {
            // Keeps unmapped keys so a read-then-write round trip does not lose fields this class
            // does not model.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockMyApprovalSettingsDto"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockMyApprovalSettingsDto CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is consulted; this always returns this exact type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockMyApprovalSettingsDto();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // HasSupervisor and SupervisorUserId are read on their own, and nothing ties one to
            // the other. Either may be null while the other is set, so callers must not infer one
            // from the other.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"coreHoursEnd", n => { CoreHoursEnd = n.GetTimeValue(); } },
                {"coreHoursStart", n => { CoreHoursStart = n.GetTimeValue(); } },
                {"enableDaySlicing", n => { EnableDaySlicing = n.GetBoolValue(); } },
                {"hasSupervisor", n => { HasSupervisor = n.GetBoolValue(); } },
                {"supervisorFullName", n => { SupervisorFullName = n.GetStringValue(); } },
                {"supervisorUserId", n => { SupervisorUserId = n.GetGuidValue(); } },
                {"thresholdMinutes", n => { ThresholdMinutes = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Writing follows property order rather than the order of the deserializer map; field
            // order on the wire carries no meaning for reading, since fields are looked up by key.
            writer.WriteTimeValue("coreHoursEnd", CoreHoursEnd);
            writer.WriteTimeValue("coreHoursStart", CoreHoursStart);
            writer.WriteBoolValue("enableDaySlicing", EnableDaySlicing);
            writer.WriteBoolValue("hasSupervisor", HasSupervisor);
            writer.WriteStringValue("supervisorFullName", SupervisorFullName);
            writer.WriteGuidValue("supervisorUserId", SupervisorUserId);
            // A null threshold is passed to the writer as null and is not written as zero, so
            // "unset" stays distinct from "0 minutes".
            writer.WriteIntValue("thresholdMinutes", ThresholdMinutes);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
