using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Status
{
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\status
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class StatusRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Status.StatusRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StatusRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/status", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Status.StatusRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StatusRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/status", rawUrl)
        {
        }
        /// <summary>
        /// Gets the punch status for a list of users for a given date range and groups results by user and day.
        /// </summary>
        /// <returns>A List<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchUserStatusDto></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<List<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchUserStatusDto>?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchStatusListRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The body is checked here and again in ToPostRequestInformation, so a null argument
            // fails before any request work is done.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            RequestInformation requestInfo = ToPostRequestInformation(body, requestConfiguration);
#pragma warning restore CS0618
            // Returns null when the adapter yields no collection. Otherwise AsList turns the
            // enumerable into a List, so callers must handle both outcomes.
            return (await RequestAdapter.SendCollectionAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchUserStatusDto>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchUserStatusDto.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false))?.AsList();
        }
        /// <summary>
        /// Gets the punch status for a list of users for a given date range and groups results by user and day.
        /// </summary>
        /// <returns>A RequestInformation</returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("This method is obsolete. Use PostAsync instead.")]
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchStatusListRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // The null guard is repeated because this method can also be called directly, without
            // going through PostAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            // The URL is resolved from the template "{+baseurl}/api/punch-clock/status" and the
            // shared PathParameters.
            RequestInformation requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
#pragma warning restore CS0618
            // The caller's configuration is applied first, so headers it sets take precedence over
            // the TryAdd below.
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves any Accept value the caller already set untouched.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            // The body is serialized as JSON through the adapter's serializer for
            // "application/json".
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // Nothing is sent here. The caller decides whether and when to execute the request.
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Status.StatusRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Status.StatusRequestBuilder WithUrl(string rawUrl)
        {
            // The new builder keeps only the adapter. Path parameters from this builder are
            // dropped, and rawUrl is used exactly as given.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Status.StatusRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
