#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    /// <summary>
    /// Request body for one month of clock-in days. Only ShowAllUsers gets a default, so Month,
    /// Year and UserId stay null until a caller sets them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class GetPunchDaysMonthRequestParameters : IAdditionalDataHolder, IParsable {
        /// <summary>Stores model information.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the month property</summary>
        public int? Month { get; set; }
        /// <summary>Gets/Sets the showAllUsers property</summary>
        public bool? ShowAllUsers { get; set; }
        /// <summary>Gets/Sets the userId property</summary>
        public Guid? UserId { get; set; }
        /// <summary>Gets/Sets the year property</summary>
        public int? Year { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysMonthRequestParameters"/> and sets the default values.
        /// </summary>
        public GetPunchDaysMonthRequestParameters() {
            // Holds wire fields this model does not name, so they survive a read and a later
            // write.
            AdditionalData = new Dictionary<string, object>();
            ShowAllUsers = false;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysMonthRequestParameters"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysMonthRequestParameters CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on a null node even though the node is never read, since this type always
            // produces the same concrete class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysMonthRequestParameters();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // A JSON field that is absent leaves its property at the constructor value, so
            // ShowAllUsers stays false and the others stay null.
            return new Dictionary<string, Action<IParseNode>> {
                {"month", n => { Month = n.GetIntValue(); } },
                {"showAllUsers", n => { ShowAllUsers = n.GetBoolValue(); } },
                {"userId", n => { UserId = n.GetGuidValue(); } },
                {"year", n => { Year = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Month and Year are plain integers with no range check here, so a value such as 13 is
            // sent as it stands.
            writer.WriteIntValue("month", Month);
            writer.WriteBoolValue("showAllUsers", ShowAllUsers);
            writer.WriteGuidValue("userId", UserId);
            writer.WriteIntValue("year", Year);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
