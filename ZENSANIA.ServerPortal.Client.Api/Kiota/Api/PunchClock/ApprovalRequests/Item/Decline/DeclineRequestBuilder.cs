#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Decline {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\approval-requests\{punchApprovalRequestId}\decline
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DeclineRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Decline.DeclineRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeclineRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-requests/{punchApprovalRequestId}/decline", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Decline.DeclineRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeclineRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-requests/{punchApprovalRequestId}/decline", rawUrl)
        {
        }
        /// <summary>
        /// Decline a pending punch approval request.
        /// </summary>
        /// <returns>A <see cref="PunchApprovalRequest"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.DecidePunchApprovalRequestBody body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null body fails here, before the error map is built or any request goes out.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Only 400 and 404 are mapped; those responses are read as ProblemDetails and thrown,
            // while other failing statuses fall back to the adapter's default handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "404", global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            // The updated request is returned; it is null when the response body is empty.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Decline a pending punch approval request.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.DecidePunchApprovalRequestBody body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This repeats the guard so that building the request alone also rejects a null body.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Both the id and the decline segment come from the template; the same body type is
            // used for approve.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // Caller configuration runs first, and TryAdd keeps an Accept header the caller
            // already set.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            // Serialized as JSON; the body type is shared with approve, so a change to it affects
            // both.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Decline.DeclineRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public DeclineRequestBuilder WithUrl(string rawUrl)
        {
            // Parameters on this builder are dropped; the raw URL must hold the full path.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Decline.DeclineRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
