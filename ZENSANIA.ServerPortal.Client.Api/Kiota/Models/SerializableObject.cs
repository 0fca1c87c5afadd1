using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Represents an object that can hold any value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SerializableObject : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether is enum.
        /// </summary>
        public bool? IsEnum { get; set; }
        /// <summary>
        /// Gets or sets the string value.
        /// </summary>
        public string StringValue { get; set; }
        /// <summary>
        /// Defines the underlying value as related to a semantic model.
        /// </summary>
        public TypeCodeObject? TypeCode { get; set; }
        /// <summary>
        /// Gets or sets the name of the underlying, managed type.
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="SerializableObject"/> and sets the default values.
        /// </summary>
        public SerializableObject() {
            // Empty map so that JSON keys outside the four mapped ones are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="SerializableObject"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static SerializableObject CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read here; the same type comes back whatever TypeCode or
            // TypeName hold.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new SerializableObject();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The value itself is carried only as StringValue, and TypeCode and TypeName describe
            // how it should be read; this model never converts it.
            return new Dictionary<string, Action<IParseNode>> {
                {"isEnum", n => { IsEnum = n.GetBoolValue(); } },
                {"stringValue", n => { StringValue = n.GetStringValue(); } },
                {"typeCode", n => { TypeCode = n.GetEnumValue<TypeCodeObject>(); } },
                {"typeName", n => { TypeName = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The four fields are written independently, so a StringValue can go out without any
            // TypeCode or TypeName describing it.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("isEnum", IsEnum);
            writer.WriteStringValue("stringValue", StringValue);
            writer.WriteEnumValue<TypeCodeObject>("typeCode", TypeCode);
            writer.WriteStringValue("typeName", TypeName);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
