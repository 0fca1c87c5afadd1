using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.Me
{
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\preferences\me
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class MeRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.Me.MeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public MeRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/preferences/me", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.Me.MeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public MeRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/preferences/me", rawUrl)
        {
        }
        /// <summary>
        /// Gets the punch clock preferences for the current user.
        /// </summary>
        /// <returns>A global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto</returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#pragma warning disable CS0618
            // The obsolete builder is used internally, with CS0618 disabled just for this call.
            RequestInformation requestInfo = ToGetRequestInformation(requestConfiguration);
#pragma warning restore CS0618
            // May return null when the response has no content. The DTO is built through its
            // CreateFromDiscriminatorValue factory.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Saves the punch clock preferences for the current user.
        /// </summary>
        /// <returns>A global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto</returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto?> PutAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.SavePunchClockUserPreferencesRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // PUT requires a body, and a null body throws ArgumentNullException before any request
            // is built.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            // Builds the PUT request with the same configuration delegate the caller supplied.
            RequestInformation requestInfo = ToPutRequestInformation(body, requestConfiguration);
#pragma warning restore CS0618
            // The response is read as the saved preferences DTO, not the request type that was
            // sent.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockUserPreferencesDto.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Gets the punch clock preferences for the current user.
        /// </summary>
        /// <returns>A RequestInformation</returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("This method is obsolete. Use GetAsync instead.")]
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
#pragma warning disable CS0618
            // GET has no body, so only the method, URL template and path parameters are set.
            RequestInformation requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
#pragma warning restore CS0618
            // The configuration may add headers, options or query parameters before the default
            // Accept is added.
            requestInfo.Configure(requestConfiguration);
            // JSON is preferred, and text/plain is accepted with a lower weight of 0.9. TryAdd
            // keeps any Accept header the caller already set.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            return requestInfo;
        }
        /// <summary>
        /// Saves the punch clock preferences for the current user.
        /// </summary>
        /// <returns>A RequestInformation</returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("This method is obsolete. Use PutAsync instead.")]
        public RequestInformation ToPutRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.SavePunchClockUserPreferencesRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Repeats PutAsync's guard, because this method can also be called on its own.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            // Uses the same URL as GET. Only the method and body differ.
            RequestInformation requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
#pragma warning restore CS0618
            // The configuration is applied before the defaults, so caller headers win.
            requestInfo.Configure(requestConfiguration);
            // Same Accept preference as GET, because the response body has the same type.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            // The body is serialized as JSON. The content type must match what the server expects
            // for this route.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // Returned without being sent. Executing it is left to the caller or to PutAsync.
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.Me.MeRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.Me.MeRequestBuilder WithUrl(string rawUrl)
        {
            // Only the adapter carries over. rawUrl replaces the template completely.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.Me.MeRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
