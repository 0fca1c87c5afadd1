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
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.Recalculate {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\monthly-summaries\{punchMonthSummaryId}\recalculate
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RecalculateRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.Recalculate.RecalculateRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RecalculateRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries/{punchMonthSummaryId}/recalculate", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.Recalculate.RecalculateRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RecalculateRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries/{punchMonthSummaryId}/recalculate", rawUrl) {
        }
        /// <summary>
        /// Persists detail, warning, and summary rows for authorized employees in the selected month and returns the refreshed summary. The route id must belong to the selected year and month when the client also supplies those filters.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails">When receiving a 400 status code</exception>
        /// <exception cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails">When receiving a 404 status code</exception>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary?> PostAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Building the request first means any headers or options from requestConfiguration
            // are already applied before the error map and the send are set up.
            var requestInfo = ToPostRequestInformation(requestConfiguration);
            // Only 400 and 404 responses are deserialized into ProblemDetails and thrown as that
            // type; any other error status is left to the adapter's default error handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails.CreateFromDiscriminatorValue},
                {"404", global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails.CreateFromDiscriminatorValue},
            };
            // A null result is possible when the server replies without a body, which is why the
            // return type is nullable.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Persists detail, warning, and summary rows for authorized employees in the selected month and returns the refreshed summary. The route id must belong to the selected year and month when the client also supplies those filters.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // The summary id reaches the URL only through PathParameters, so this builder must
            // come from a parent that has already added punchMonthSummaryId.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves any Accept value set by requestConfiguration in place, because
            // Configure runs on the line above.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.Recalculate.RecalculateRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public RecalculateRequestBuilder WithUrl(string rawUrl) {
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Item.Recalculate.RecalculateRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
