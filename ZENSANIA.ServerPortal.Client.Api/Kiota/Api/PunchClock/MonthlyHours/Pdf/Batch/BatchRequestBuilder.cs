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
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.Batch {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\monthly-hours\pdf\batch
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BatchRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.Batch.BatchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BatchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-hours/pdf/batch", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.Batch.BatchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BatchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-hours/pdf/batch", rawUrl) {
        }
        /// <summary>
        /// Builds one combined ZIP for the target year. Optional userIds can target one or more current eligible users for privileged users; current eligible users and explicit regular Admin role rows cannot use this route. Optional userIds limits the request to specific current eligible users and cannot combine with cliDepartmentFilter; invalid or out-of-scope userIds return 400.
        /// </summary>
        /// <returns>A <see cref="Stream"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<Stream?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ExportMonthlyHoursPdfBatchRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body fails here on the client and never reaches the server.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // The combined ZIP is returned as a stream. A 400 response for invalid or out-of-scope
            // userIds is not mapped to a typed error and is handled by the adapter's default error
            // path.
            return await RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds one combined ZIP for the target year. Optional userIds can target one or more current eligible users for privileged users; current eligible users and explicit regular Admin role rows cannot use this route. Optional userIds limits the request to specific current eligible users and cannot combine with cliDepartmentFilter; invalid or out-of-scope userIds return 400.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ExportMonthlyHoursPdfBatchRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This is repeated for direct callers of this public method.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // Per the server contract, userIds and cliDepartmentFilter in the body are mutually
            // exclusive. Nothing on the client side checks this.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.Batch.BatchRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public BatchRequestBuilder WithUrl(string rawUrl) {
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.Batch.BatchRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
