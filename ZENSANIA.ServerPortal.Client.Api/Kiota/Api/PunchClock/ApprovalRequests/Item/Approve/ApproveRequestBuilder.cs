#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Approve {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\approval-requests\{punchApprovalRequestId}\approve
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ApproveRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Approve.ApproveRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ApproveRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-requests/{punchApprovalRequestId}/approve", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Approve.ApproveRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ApproveRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/approval-requests/{punchApprovalRequestId}/approve", rawUrl)
        {
        }
        /// <summary>
        /// Approve a pending punch approval request.
        /// </summary>
        /// <returns>A <see cref="PunchApprovalRequest"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.DecidePunchApprovalRequestBody body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null body is rejected before any request is built.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Only 400 and 404 become typed ProblemDetails errors; these are the same two codes
            // mapped for decline.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails.CreateFromDiscriminatorValue },
                { "404", global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ProblemDetails.CreateFromDiscriminatorValue },
            };
            // The decided request is returned, or null when the response body is empty.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchApprovalRequest.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Approve a pending punch approval request.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.DecidePunchApprovalRequestBody body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Checked again so a caller that only builds the request cannot serialize a null body.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // The id comes from the shared PathParameters of the parent item builder.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            // Serialized as JSON with the same body type that decline uses.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Approve.ApproveRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ApproveRequestBuilder WithUrl(string rawUrl)
        {
            // The new builder does not keep this builder's path parameters.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.Item.Approve.ApproveRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
