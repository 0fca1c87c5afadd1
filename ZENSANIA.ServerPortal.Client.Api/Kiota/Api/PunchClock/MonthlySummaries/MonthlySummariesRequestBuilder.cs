using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Save;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries
{
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\monthly-summaries
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class MonthlySummariesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The save property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Save.SaveRequestBuilder Save
        {
            // The "save" segment is a fixed route. A Guid indexer access could not produce it,
            // because the indexer only takes a Guid.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Save.SaveRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>Gets an item from the Api.punch_clock.monthlySummaries.item collection</summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.WithPunchMonthSummaryItemRequestBuilder"/></returns>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.WithPunchMonthSummaryItemRequestBuilder this[Guid position]
        {
            // The parent's path parameters are copied into a new dictionary before the id is
            // added. Adding to the shared dictionary would leak the id into this builder and its
            // siblings.
            get
            {
                // The copy keeps this builder's PathParameters unchanged between indexer calls.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the template placeholder {punchMonthSummaryId}. Because the
                // dictionary is a fresh copy, Add cannot hit a duplicate key here unless the
                // parent already holds that key.
                urlTplParams.Add("punchMonthSummaryId", position);
                // The child builder owns the copied dictionary.
                return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.WithPunchMonthSummaryItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.MonthlySummariesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public MonthlySummariesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.MonthlySummariesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public MonthlySummariesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries", rawUrl)
        {
        }
        /// <summary>
        /// Gets list of punch month summaries.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchMonthSummary"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchMonthSummary?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchMonthSummariesRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Listing is done with POST so that the query parameters travel in a JSON body rather
            // than the URL.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            // CS0618 is disabled only around the call to the obsolete builder.
            RequestInformation requestInfo = ToPostRequestInformation(body, requestConfiguration);
#pragma warning restore CS0618
            // The result is a single wrapper object that holds the list, not a bare collection. It
            // may be null when the response is empty.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchMonthSummary>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchMonthSummary.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Gets list of punch month summaries.
        /// </summary>
        /// <returns>A RequestInformation</returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("This method is obsolete. Use PostAsync instead.")]
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchMonthSummariesRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Guarded again so that direct callers also fail early on a null body.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            // POST to the collection route, with no id parameter.
            RequestInformation requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
#pragma warning restore CS0618
            // The caller's configuration is applied before the default Accept header.
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps the caller's Accept value if one was set. The default prefers JSON and
            // gives text/plain a weight of 0.9.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            // The filter parameters are serialized as JSON into the request body.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // Built but not sent.
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.MonthlySummariesRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.MonthlySummariesRequestBuilder WithUrl(string rawUrl)
        {
            // Discards the current path parameters. rawUrl must already be a complete address.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.MonthlySummariesRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
