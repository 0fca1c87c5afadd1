using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.History;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.Recalculate;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item
{
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\monthly-summaries\{punchMonthSummaryId}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithPunchMonthSummaryItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The history property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.History.HistoryRequestBuilder History
        {
            // Passes on PathParameters, which already hold punchMonthSummaryId, so the child URL
            // resolves under the same summary.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.History.HistoryRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The recalculate property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.Recalculate.RecalculateRequestBuilder Recalculate
        {
            // Same as History. The id from the indexer flows through to the child route.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.Recalculate.RecalculateRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.WithPunchMonthSummaryItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithPunchMonthSummaryItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries/{punchMonthSummaryId}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.WithPunchMonthSummaryItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithPunchMonthSummaryItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries/{punchMonthSummaryId}", rawUrl)
        {
        }
        /// <summary>
        /// Gets the specified punch month summary.
        /// </summary>
        /// <returns>A global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary</returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#pragma warning disable CS0618
            // Built through the obsolete builder, with CS0618 disabled locally.
            RequestInformation requestInfo = ToGetRequestInformation(requestConfiguration);
#pragma warning restore CS0618
            // Null is possible when the response has no body. What happens for an unknown id
            // depends on the server status and the adapter's error handling.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Gets the specified punch month summary.
        /// </summary>
        /// <returns>A RequestInformation</returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("This method is obsolete. Use GetAsync instead.")]
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
#pragma warning disable CS0618
            // The URL template needs punchMonthSummaryId in PathParameters. A builder created
            // through WithUrl skips the template and uses rawUrl instead.
            RequestInformation requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
#pragma warning restore CS0618
            // The caller's configuration is applied before the default Accept header.
            requestInfo.Configure(requestConfiguration);
            // Prefers JSON, and accepts text/plain at a weight of 0.9 unless the caller set Accept
            // already.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            // Returned without being sent.
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.WithPunchMonthSummaryItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.WithPunchMonthSummaryItemRequestBuilder WithUrl(string rawUrl)
        {
            // The id in the current path parameters is dropped, so rawUrl must already name the
            // summary.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.WithPunchMonthSummaryItemRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
