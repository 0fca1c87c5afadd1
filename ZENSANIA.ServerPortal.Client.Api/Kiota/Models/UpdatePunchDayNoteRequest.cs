using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Request body whose one mapped field is the note for a punch day.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UpdatePunchDayNoteRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Gets or sets the note text.
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="UpdatePunchDayNoteRequest"/> and sets the default values.
        /// </summary>
        public UpdatePunchDayNoteRequest() {
            // Empty map for keys other than "note".
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="UpdatePunchDayNoteRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static UpdatePunchDayNoteRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only checked for null before a new instance is returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new UpdatePunchDayNoteRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"note", n => { Note = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // A null Note is handed to the writer as null; whether that clears the note or is
            // ignored is decided outside this class.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("note", Note);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
