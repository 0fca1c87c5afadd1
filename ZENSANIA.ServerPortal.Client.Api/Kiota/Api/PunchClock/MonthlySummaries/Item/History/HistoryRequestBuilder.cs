#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.History {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\monthly-summaries\{punchMonthSummaryId}\history
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class HistoryRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.History.HistoryRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public HistoryRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries/{punchMonthSummaryId}/history", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.History.HistoryRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public HistoryRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries/{punchMonthSummaryId}/history", rawUrl) {
        }
        /// <summary>
        /// Returns chronological recalculation, amendment, and closure snapshots for one saved monthly summary.
        /// </summary>
        /// <returns>A List&lt;global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummaryHistory&gt;</returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<List<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummaryHistory>?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // No error mapping is passed to the send, so every failure status goes to the
            // adapter's default handling instead of being mapped to a typed error.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // SendCollectionAsync deserializes a JSON array, one element per history snapshot.
            var collectionResult = await RequestAdapter.SendCollectionAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummaryHistory>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummaryHistory.CreateFromDiscriminatorValue, null, cancellationToken).ConfigureAwait(false);
            // A missing body gives null rather than an empty list, so callers have to handle both
            // cases.
            return collectionResult?.AsList();
        }
        /// <summary>
        /// Returns chronological recalculation, amendment, and closure snapshots for one saved monthly summary.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps any Accept value the caller already set.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.History.HistoryRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public HistoryRequestBuilder WithUrl(string rawUrl) {
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.History.HistoryRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
