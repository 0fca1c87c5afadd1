using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Query settings to search, sort and filter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class QuerySettings : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Property name of the entity to be selected for distinct results.  This is only supported when 'includes' are not provided.
        /// </summary>
        public string DistinctBy { get; set; }
        /// <summary>Navigation properties to eagerly fetch.</summary>
        public List<QueryIncludeBase> Includes { get; set; }
        /// <summary>
        /// Defines the property selector.
        /// </summary>
        public PropertySelection PropertySelection { get; set; }
        /// <summary>
        /// Gets or sets the query index.
        /// </summary>
        public QueryIndex QueryIndex { get; set; }
        /// <summary>
        /// List of search models to match entity properties to values for transposition.
        /// </summary>
        public List<QuerySearch> Search { get; set; }
        /// <summary>
        /// Amount of results to skip before returning.
        /// </summary>
        public int? Skip { get; set; }
        /// <summary>
        /// List of sort models for sorting based on property name and direction.
        /// </summary>
        public List<QuerySort> Sorts { get; set; }
        /// <summary>
        /// Amount of results to return.
        /// </summary>
        public int? Take { get; set; }
        /// <summary>
        /// Filters to apply onto the entity graph.
        /// </summary>
        public List<QueryWhere> Where { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="QuerySettings"/> and sets the default values.
        /// </summary>
        public QuerySettings() {
            // AdditionalData starts as an empty dictionary so deserialization can store keys not
            // mapped in GetFieldDeserializers and Serialize can write them back without a null
            // check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="QuerySettings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static QuerySettings CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read here; the node is only checked for null, and a plain
            // QuerySettings is always returned whatever the payload holds.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new QuerySettings();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the JSON property names exactly, in camelCase; a key that is renamed
            // here but not in Serialize breaks the round trip, and the value ends up in
            // AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>> {
                {"distinctBy", n => { DistinctBy = n.GetStringValue(); } },
                {"includes", n => { Includes = n.GetCollectionOfObjectValues(QueryIncludeBase.CreateFromDiscriminatorValue)?.AsList(); } },
                {"propertySelection", n => { PropertySelection = n.GetObjectValue<PropertySelection>(ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PropertySelection.CreateFromDiscriminatorValue); } },
                {"queryIndex", n => { QueryIndex = n.GetObjectValue<ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QueryIndex>(ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QueryIndex.CreateFromDiscriminatorValue); } },
                {"search", n => { Search = n.GetCollectionOfObjectValues(QuerySearch.CreateFromDiscriminatorValue)?.AsList(); } },
                {"skip", n => { Skip = n.GetIntValue(); } },
                {"sorts", n => { Sorts = n.GetCollectionOfObjectValues(QuerySort.CreateFromDiscriminatorValue)?.AsList(); } },
                {"take", n => { Take = n.GetIntValue(); } },
                {"where", n => { Where = n.GetCollectionOfObjectValues(QueryWhere.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Each write below passes the property as it stands; a null list, object or number is
            // handed to the writer as null, so how that looks on the wire depends on the writer in
            // use.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("distinctBy", DistinctBy);
            writer.WriteCollectionOfObjectValues<QueryIncludeBase>("includes", Includes);
            writer.WriteObjectValue<PropertySelection>("propertySelection", PropertySelection);
            writer.WriteObjectValue<ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QueryIndex>("queryIndex", QueryIndex);
            writer.WriteCollectionOfObjectValues<QuerySearch>("search", Search);
            // Skip and Take are nullable, so an unset value differs from zero; writing zero for
            // Take asks for zero results rather than leaving the limit unset.
            writer.WriteIntValue("skip", Skip);
            writer.WriteCollectionOfObjectValues<QuerySort>("sorts", Sorts);
            writer.WriteIntValue("take", Take);
            writer.WriteCollectionOfObjectValues<QueryWhere>("where", Where);
            // Additional data is written last, after the mapped properties; a key here that
            // matches a mapped name such as "take" produces that name a second time in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
