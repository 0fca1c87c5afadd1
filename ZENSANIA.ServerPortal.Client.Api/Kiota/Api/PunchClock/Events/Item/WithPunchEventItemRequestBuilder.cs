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
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\events\{punchEventId}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithPunchEventItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item.WithPunchEventItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithPunchEventItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/events/{punchEventId}{?approvalReason*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item.WithPunchEventItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithPunchEventItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/events/{punchEventId}{?approvalReason*}", rawUrl) {
        }
        /// <summary>
        /// Deletes a punch event, validates ownership, recalculates the affected punch-clock day, and returns a success message. Privileged users must provide a non-empty `approvalReason` when their active reason setting is required; current eligible users cannot delete punch events.
        /// </summary>
        /// <returns>A <see cref="Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<Stream?> DeleteAsync(Action<RequestConfiguration<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item.WithPunchEventItemRequestBuilder.WithPunchEventItemRequestBuilderDeleteQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The success message is returned as a raw stream rather than as parsed text, and the
            // caller must dispose it.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            return await RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Deletes a punch event, validates ownership, recalculates the affected punch-clock day, and returns a success message. Privileged users must provide a non-empty `approvalReason` when their active reason setting is required; current eligible users cannot delete punch events.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item.WithPunchEventItemRequestBuilder.WithPunchEventItemRequestBuilderDeleteQueryParameters>>? requestConfiguration = default) {
            // ApprovalReason is expanded into the query string only when it is non-null. The
            // server contract also accepts it in the X-Approval-Reason header.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            // The punchEventId comes from the indexer on the parent builder. If this builder is
            // built from a raw URL instead, that URL has to carry the id itself.
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item.WithPunchEventItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithPunchEventItemRequestBuilder WithUrl(string rawUrl) {
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item.WithPunchEventItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WithPunchEventItemRequestBuilderDeleteQueryParameters {
            /// <summary>
            /// Required while the effective punch-clock approval-reason policy is enabled for delete and privileged users are active. Ignored for current eligible users. Query string parameter; header fallback X-Approval-Reason.
            /// </summary>
            [QueryParameter("approvalReason")]
            public string? ApprovalReason { get; set; }
        }
    }
}
#pragma warning restore CS0618
