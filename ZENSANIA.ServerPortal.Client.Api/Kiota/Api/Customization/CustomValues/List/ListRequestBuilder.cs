#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.List {
    /// <summary>
    /// Builds and executes requests for operations under \api\customization\custom-values\list
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ListRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.List.ListRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ListRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/customization/custom-values/list{?productId*,type*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.List.ListRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ListRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/customization/custom-values/list{?productId*,type*}", rawUrl)
        {
        }
        /// <summary>
        /// Gets list of custom values from database
        /// </summary>
        /// <returns>A <see cref="ApplyQueryResultOfListOfCustomValue"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfCustomValue?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings body, Action<RequestConfiguration<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.List.ListRequestBuilder.ListRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null QuerySettings body fails here; the query parameters stay optional.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Query parameters set in the configuration are written into the template's productId
            // and type slots.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // No error mapping is passed; the result may be null when the response body is empty.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfCustomValue>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfCustomValue.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Gets list of custom values from database
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.QuerySettings body, Action<RequestConfiguration<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.List.ListRequestBuilder.ListRequestBuilderPostQueryParameters>>? requestConfiguration = default)
        {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // The template is {?productId*,type*}, so a parameter left null is left out of the URL
            // entirely rather than sent empty.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // This step maps the ListRequestBuilderPostQueryParameters properties to their query
            // names through the QueryParameter attributes.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            // Filtering and paging go in the JSON body, while product and type go in the query
            // string.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.List.ListRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ListRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL must already hold any productId or type; they are not added again from
            // this builder.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.List.ListRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ListRequestBuilderPostQueryParameters 
        {
            /// <summary>The product identifier. Only use for tenant mode for backward compatibility.</summary>
            [QueryParameter("productId")]
            public Guid? ProductId { get; set; }
            /// <summary>The custom value type.</summary>
            [QueryParameter("type")]
            public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.CustomValueType? Type { get; set; }
        }
    }
}
#pragma warning restore CS0618
