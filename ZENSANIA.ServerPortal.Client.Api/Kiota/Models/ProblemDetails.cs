#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    /// <summary>
    /// Error body from the server. It derives from ApiException so it can be thrown as an exception
    /// and also parsed like any other model.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProblemDetails : ApiException, IAdditionalDataHolder, IParsable {
        /// <summary>Stores model information.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the detail property</summary>
        public string Detail { get; set; }
        /// <summary>Gets/Sets the instance property</summary>
        public string Instance { get; set; }
        /// <summary>
        /// Passes straight through to the base message. The suppressions stop analyzer and
        /// obsolete-member warnings on this override; Detail and Title are not folded in.
        /// </summary>
        public override string Message { get {
#pragma warning disable CA1065
#pragma warning disable CS0618
            return base.Message;
#pragma warning restore CS0618
#pragma warning restore CA1065
        } }
        /// <summary>Gets/Sets the status property</summary>
        public int? Status { get; set; }
        /// <summary>Gets/Sets the title property</summary>
        public string Title { get; set; }
        /// <summary>Gets/Sets the type property</summary>
        public string Type { get; set; }

        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails"/> and sets the default values.
        /// </summary>
        public ProblemDetails() {
            // Extra error fields that are not mapped below are kept here so they are not lost.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on a null node; the node is never read, and the result is always a plain
            // ProblemDetails.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Status is read as an integer here, separate from whatever status the exception base
            // type may hold.
            return new Dictionary<string, Action<IParseNode>> {
                {"detail", n => { Detail = n.GetStringValue(); } },
                {"instance", n => { Instance = n.GetStringValue(); } },
                {"status", n => { Status = n.GetIntValue(); } },
                {"title", n => { Title = n.GetStringValue(); } },
                {"type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Writes only the model fields and AdditionalData. State held by the exception base is
            // not written.
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("detail", Detail);
            writer.WriteStringValue("instance", Instance);
            writer.WriteIntValue("status", Status);
            writer.WriteStringValue("title", Title);
            writer.WriteStringValue("type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
