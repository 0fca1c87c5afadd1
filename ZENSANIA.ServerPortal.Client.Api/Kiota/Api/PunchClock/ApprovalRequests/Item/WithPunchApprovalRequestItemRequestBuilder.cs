#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Approve;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Decline;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\approval-requests\{punchApprovalRequestId}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithPunchApprovalRequestItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The approve property
        /// </summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Approve.ApproveRequestBuilder Approve
        {
            // The parent's PathParameters are passed on unchanged, so the approve URL reuses the
            // same punchApprovalRequestId; a new builder is made on each access.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Approve.ApproveRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The decline property
        /// </summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Decline.DeclineRequestBuilder Decline
        {
            // This shares the parent's dictionary, as Approve does; the child only reads it, so
            // the id is not changed.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Decline.DeclineRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.WithPunchApprovalRequestItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithPunchApprovalRequestItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-requests/{punchApprovalRequestId}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.WithPunchApprovalRequestItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithPunchApprovalRequestItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-requests/{punchApprovalRequestId}", rawUrl)
        {
        }
        /// <summary>
        /// Load a single punch approval request.
        /// </summary>
        /// <returns>A <see cref="PunchApprovalRequest"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A GET has no body, so there is no null guard; the id must already be in
            // PathParameters.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // No error mapping is passed, so a missing request does not turn into a typed
            // ProblemDetails error here.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Load a single punch approval request.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // The punchApprovalRequestId in PathParameters is expanded into the template when the
            // URI is built.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            // Caller configuration runs first, so a header the caller sets is kept, because TryAdd
            // does not overwrite.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.WithPunchApprovalRequestItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithPunchApprovalRequestItemRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL must already contain the id; the path parameters of this builder are not
            // copied.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.WithPunchApprovalRequestItemRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
