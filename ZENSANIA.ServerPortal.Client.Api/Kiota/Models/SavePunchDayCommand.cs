using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Command body that saves one punch day together with an optional approval reason.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SavePunchDayCommand : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Gets or sets the approval reason.
        /// </summary>
        public string ApprovalReason { get; set; }
        /// <summary>
        /// Gets or sets the punch day being saved.
        /// </summary>
        public PunchDay PunchDay { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="SavePunchDayCommand"/> and sets the default values.
        /// </summary>
        public SavePunchDayCommand() {
            // Empty map that holds unmapped keys across a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="SavePunchDayCommand"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static SavePunchDayCommand CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read; a plain instance is returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new SavePunchDayCommand();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The nested PunchDay is parsed through its own factory, so its fields and any
            // unmapped keys are handled inside PunchDay.
            return new Dictionary<string, Action<IParseNode>> {
                {"approvalReason", n => { ApprovalReason = n.GetStringValue(); } },
                {"punchDay", n => { PunchDay = n.GetObjectValue<PunchDay>(ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchDay.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // ApprovalReason and PunchDay are both written even when null; nothing here enforces
            // that a reason goes with a day that needs approval.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("approvalReason", ApprovalReason);
            writer.WriteObjectValue<PunchDay>("punchDay", PunchDay);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
