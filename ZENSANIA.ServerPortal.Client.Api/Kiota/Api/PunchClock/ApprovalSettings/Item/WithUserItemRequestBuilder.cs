#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalSettings.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\approval-settings\{userId}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithUserItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalSettings.Item.WithUserItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithUserItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-settings/{userId}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalSettings.Item.WithUserItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithUserItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-settings/{userId}", rawUrl)
        {
        }
        /// <summary>
        /// Create or replace the supervisor set for a user.
        /// </summary>
        /// <returns>A <see cref="PunchClockSupervisorAssignmentDto"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockSupervisorAssignmentDto?> PutAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.SavePunchClockApprovalSettingsRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null body fails here, before any request is built or sent; ToPutRequestInformation
            // repeats the check so callers that only build the request get the same guard.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // The request is built through the public builder method so a caller who inspects or
            // sends the request by hand sees exactly what this call sends.
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // No error mapping is passed, so a failing status carries no typed ProblemDetails
            // here; the result is nullable because the adapter may return null for an empty
            // response body.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockSupervisorAssignmentDto>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockSupervisorAssignmentDto.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Create or replace the supervisor set for a user.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPutRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.SavePunchClockApprovalSettingsRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // The userId path parameter comes from PathParameters; when this builder was made from
            // a raw URL, the template is ignored and that URL is used as is.
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            // Caller configuration runs before the Accept header is added, and TryAdd never
            // replaces a header that is already there, so a caller-set Accept wins.
            requestInfo.Configure(requestConfiguration);
            // JSON is preferred; plain text at q=0.9 is still accepted, so the serializer for
            // text/plain must stay registered.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            // The body is serialized as JSON with the adapter's serializer factory; this is a full
            // replace, so fields left unset may be cleared on the server.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalSettings.Item.WithUserItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithUserItemRequestBuilder WithUrl(string rawUrl)
        {
            // The new builder keeps only the adapter; path parameters such as userId are not
            // carried over, and the raw URL must already hold them.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalSettings.Item.WithUserItemRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
