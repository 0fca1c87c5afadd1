using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Defines an ordering by property and direction.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class QuerySort : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Direction to sort by.
        /// </summary>
        public QuerySortDirection? Direction { get; set; }
        /// <summary>
        /// Gets or sets the name of the property to sort by.
        /// </summary>
        public string PropertyName { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="QuerySort"/> and sets the default values.
        /// </summary>
        public QuerySort() {
            // Start with an empty map so that unknown JSON properties have somewhere to go on read
            // and are written back on serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="QuerySort"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static QuerySort CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is not inspected; every caller gets a plain QuerySort.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new QuerySort();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Direction goes through GetEnumValue, so the JSON string has to match a
            // QuerySortDirection member for the value to be set.
            return new Dictionary<string, Action<IParseNode>> {
                {"direction", n => { Direction = n.GetEnumValue<QuerySortDirection>(); } },
                {"propertyName", n => { PropertyName = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null Direction is passed through unchanged; the server then decides the ordering
            // for this property.
            writer.WriteEnumValue<QuerySortDirection>("direction", Direction);
            writer.WriteStringValue("propertyName", PropertyName);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
