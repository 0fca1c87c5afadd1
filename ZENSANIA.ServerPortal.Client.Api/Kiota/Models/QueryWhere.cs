using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Filter model, can be a single filter or a nested group of filters using predicates.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class QueryWhere : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Condition to associate the array of predicates with previous/next predicate.
        /// </summary>
        public PredicateCondition? Condition { get; set; }
        /// <summary>
        /// Property name to run filter against.
        /// </summary>
        public string Field { get; set; }
        /// <summary>
        /// Determines whether to ignore case when comparing as a case-insensitive operation.
        /// </summary>
        public bool? IgnoreCase { get; set; }
        /// <summary>
        /// Determines if the filter is part of a group of filters that are grouped together.
        /// </summary>
        public bool? IsComplex { get; set; }
        /// <summary>
        /// Operator to use for compare operations.
        /// </summary>
        public PredicateOperator? Operator { get; set; }
        /// <summary>
        /// List of nested predicates grouped together.
        /// </summary>
        public List<QueryWhere> Predicate { get; set; }
        /// <summary>
        /// Target value to match against.
        /// </summary>
        public SerializableObject Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="QueryWhere"/> and sets the default values.
        /// </summary>
        public QueryWhere() {
            // Needed because Serialize writes AdditionalData unconditionally at the end.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="QueryWhere"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static QueryWhere CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always a plain QueryWhere, even for group nodes that carry Predicate; group and leaf
            // filters share this one type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new QueryWhere();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "predicate" parses through QueryWhere.CreateFromDiscriminatorValue, so filter groups
            // nest recursively to any depth the JSON holds.
            return new Dictionary<string, Action<IParseNode>> {
                {"condition", n => { Condition = n.GetEnumValue<PredicateCondition>(); } },
                {"field", n => { Field = n.GetStringValue(); } },
                {"ignoreCase", n => { IgnoreCase = n.GetBoolValue(); } },
                {"isComplex", n => { IsComplex = n.GetBoolValue(); } },
                {"operator", n => { Operator = n.GetEnumValue<PredicateOperator>(); } },
                {"predicate", n => { Predicate = n.GetCollectionOfObjectValues(QueryWhere.CreateFromDiscriminatorValue)?.AsList(); } },
                {"value", n => { Value = n.GetObjectValue<SerializableObject>(ZENSANIA.ServerPortal.Client.Api.Kiota.Models.SerializableObject.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The leaf fields (field, operator, value) and the group field (predicate) are all
            // written whether or not they are set, so one instance can carry both.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<PredicateCondition>("condition", Condition);
            writer.WriteStringValue("field", Field);
            writer.WriteBoolValue("ignoreCase", IgnoreCase);
            writer.WriteBoolValue("isComplex", IsComplex);
            writer.WriteEnumValue<PredicateOperator>("operator", Operator);
            // The recursion here mirrors the read side; each nested QueryWhere writes its own
            // properties and additional data in turn.
            writer.WriteCollectionOfObjectValues<QueryWhere>("predicate", Predicate);
            // Value is a SerializableObject rather than a raw value, so a filter target reaches
            // the wire as its string form plus type details.
            writer.WriteObjectValue<SerializableObject>("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
