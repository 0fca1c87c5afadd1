using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Save
{
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\monthly-summaries\save
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SaveRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Save.SaveRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SaveRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries/save", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Save.SaveRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SaveRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-summaries/save", rawUrl)
        {
        }
        /// <summary>
        /// Saves a punch month summary.
        /// </summary>
        /// <returns>A global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary</returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null summary throws before any request is built.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            // Delegates to the obsolete builder, with CS0618 disabled just for this call.
            RequestInformation requestInfo = ToPostRequestInformation(body, requestConfiguration);
#pragma warning restore CS0618
            // The server echoes the saved summary back, and may return null when the response is
            // empty.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Saves a punch month summary.
        /// </summary>
        /// <returns>A RequestInformation</returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("This method is obsolete. Use PostAsync instead.")]
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchMonthSummary body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Repeated guard for direct callers.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            // POST to the "/save" route. The id, if any, travels inside the body, not in the path.
            RequestInformation requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
#pragma warning restore CS0618
            // Headers set by the caller take precedence over the defaults added below.
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves an existing Accept header in place.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            // The whole PunchMonthSummary is sent as JSON, including its additional data.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // Not sent here.
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Save.SaveRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Save.SaveRequestBuilder WithUrl(string rawUrl)
        {
            // The returned builder uses rawUrl as is and carries no path parameters from this one.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.Save.SaveRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
