#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    // One user's supervisor assignment, together with that user's core hours, day slicing and
    // threshold. It carries the same settings fields as the personal approval settings shape, plus
    // the user's own identity.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PunchClockSupervisorAssignmentDto : IAdditionalDataHolder, IParsable 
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
        /// <summary>The fullName property</summary>
        public string? FullName { get; set; }
        /// <summary>The supervisorFullName property</summary>
        public string? SupervisorFullName { get; set; }
        /// <summary>The supervisorUserId property</summary>
        public Guid? SupervisorUserId { get; set; }
        /// <summary>The thresholdMinutes property</summary>
        public int? ThresholdMinutes { get; set; }
        /// <summary>The userId property</summary>
        public Guid? UserId { get; set; }
        /// <summary>The username property</summary>
        public string? Username { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockSupervisorAssignmentDto"/> and sets the default values.
        /// </summary>
        public PunchClockSupervisorAssignmentDto()
        {
            // Keeps unmapped keys for a lossless round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockSupervisorAssignmentDto"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockSupervisorAssignmentDto CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this exact type; the node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockSupervisorAssignmentDto();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // UserId and Username identify the user being assigned; the supervisor fields identify
            // the supervisor. Mixing up "userId" and "supervisorUserId" would silently swap the
            // two.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"coreHoursEnd", n => { CoreHoursEnd = n.GetTimeValue(); } },
                {"coreHoursStart", n => { CoreHoursStart = n.GetTimeValue(); } },
                {"enableDaySlicing", n => { EnableDaySlicing = n.GetBoolValue(); } },
                {"fullName", n => { FullName = n.GetStringValue(); } },
                {"supervisorFullName", n => { SupervisorFullName = n.GetStringValue(); } },
                {"supervisorUserId", n => { SupervisorUserId = n.GetGuidValue(); } },
                {"thresholdMinutes", n => { ThresholdMinutes = n.GetIntValue(); } },
                {"userId", n => { UserId = n.GetGuidValue(); } },
                {"username", n => { Username = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteTimeValue("coreHoursEnd", CoreHoursEnd);
            writer.WriteTimeValue("coreHoursStart", CoreHoursStart);
            writer.WriteBoolValue("enableDaySlicing", EnableDaySlicing);
            writer.WriteStringValue("fullName", FullName);
            writer.WriteStringValue("supervisorFullName", SupervisorFullName);
            writer.WriteGuidValue("supervisorUserId", SupervisorUserId);
            writer.WriteIntValue("thresholdMinutes", ThresholdMinutes);
            // Both GUIDs are written even when null; the writer receives the null and decides how
            // to represent it.
            writer.WriteGuidValue("userId", UserId);
            writer.WriteStringValue("username", Username);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
