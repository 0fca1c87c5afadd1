using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models
{
    #pragma warning disable CS0618
    /// <summary>
    /// Model for the punch event change body, sent with the reason given for its approval.
    /// Implements IAdditionalDataHolder so that fields the model does not declare are still kept
    /// and sent back.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UpdatePunchEventCommand : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The approvalReason property</summary>
        public string? ApprovalReason { get; set; }
        /// <summary>The punchEvent property</summary>
        public PunchEvent? PunchEvent { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.UpdatePunchEventCommand"/> and sets the default values.
        /// </summary>
        public UpdatePunchEventCommand()
        {
            // Starts as an empty dictionary, so deserializers and Serialize can use AdditionalData
            // without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.UpdatePunchEventCommand"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.UpdatePunchEventCommand CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is checked for null only. No discriminator is read from it, so this
            // type never produces a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always returns a plain instance. Field values are filled afterwards through
            // GetFieldDeserializers.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.UpdatePunchEventCommand();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON property names exactly, including case. A key that does not
            // match leaves its property null, and the value is sent to AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>> {
                { "approvalReason", n => { ApprovalReason = n.GetStringValue(); } },
                { "punchEvent", n => { PunchEvent = n.GetObjectValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent>(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fails at once on a null writer, before any field is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null ApprovalReason is passed straight to the writer, so whether it is left out or
            // written as null is up to the serializer.
            writer.WriteStringValue("approvalReason", ApprovalReason);
            // The nested PunchEvent serializes itself through its own Serialize method.
            writer.WriteObjectValue<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent>("punchEvent", PunchEvent);
            // Extra data is written last, after the declared fields. An extra key that shares a
            // declared name could therefore appear twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
