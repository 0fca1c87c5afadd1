#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\approval-requests
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ApprovalRequestsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Pass-through indexer for <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.WithPunchApprovalRequestItemRequestBuilder"/> using punchApprovalRequestId
        /// <param name="position">Parameter: punchApprovalRequestId, Path parameter</param>
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.WithPunchApprovalRequestItemRequestBuilder"/></returns>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.WithPunchApprovalRequestItemRequestBuilder this[Guid position]
        {
            // A new builder is returned on every access; nothing is cached, so the indexer holds
            // no state between calls.
            get {
                // The parent's parameters are copied so that adding the id never changes this
                // builder's own dictionary, which sibling items share.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws if the key already exists, so this parent must not itself hold a
                // punchApprovalRequestId parameter.
                urlTplParams.Add("punchApprovalRequestId", position);
                // The child keeps the Guid as an object; the URL template expands it when the
                // request is built.
                return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.WithPunchApprovalRequestItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.ApprovalRequestsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ApprovalRequestsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-requests", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.ApprovalRequestsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ApprovalRequestsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-requests", rawUrl)
        {
        }
        /// <summary>
        /// Filter punch approval requests.
        /// </summary>
        /// <returns>A <see cref="ApplyQueryResultOfListOfPunchApprovalRequest"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchApprovalRequest?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchApprovalRequestsRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null filter fails here, before anything is sent.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Filtering uses POST so the filter goes in a JSON body rather than in query
            // parameters.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // No error mapping is passed, so failing statuses are not read as ProblemDetails; a
            // null result is possible when the response body is empty.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchApprovalRequest>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchApprovalRequest.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Filter punch approval requests.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchApprovalRequestsRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // This is a collection path, so PathParameters needs nothing beyond the base URL.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration runs first; TryAdd below leaves any Accept header the caller set.
            requestInfo.Configure(requestConfiguration);
            // JSON is preferred and plain text is taken at a lower weight.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.ApprovalRequestsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ApprovalRequestsRequestBuilder WithUrl(string rawUrl)
        {
            // Only the adapter is kept; any parameters already on this builder are dropped.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.ApprovalRequestsRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
