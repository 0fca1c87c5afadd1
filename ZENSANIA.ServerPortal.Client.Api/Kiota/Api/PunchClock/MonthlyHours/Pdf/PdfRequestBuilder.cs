#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.Batch;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.YearOverview;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\monthly-hours\pdf
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PdfRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The batch property
        /// </summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.Batch.BatchRequestBuilder Batch {
            // The batch child reuses the same path parameters. Its own URL template has no query
            // part, so month, userId and year do not apply to it.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.Batch.BatchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The yearOverview property
        /// </summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.YearOverview.YearOverviewRequestBuilder YearOverview {
            // The year-overview child takes its parameters from the POST body, and the query
            // fields of this builder are not used by it.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.YearOverview.YearOverviewRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.PdfRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PdfRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-hours/pdf{?month*,userId*,year*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.PdfRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PdfRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-hours/pdf{?month*,userId*,year*}", rawUrl) {
        }
        /// <summary>
        /// Builds the saved month PDF for the selected employee year. Current eligible users scope to the current session. Privileged users may specify an eligible userId; year overrides the stored report metadata, defaulting to the summary year.
        /// </summary>
        /// <returns>A <see cref="Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<Stream?> GetAsync(Action<RequestConfiguration<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.PdfRequestBuilder.PdfRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Month, userId and year come from requestConfiguration. Any of them left null is
            // dropped from the query string.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // The PDF comes back as a raw stream with no error mapping. The caller owns the stream
            // and must dispose it. A body-less response gives null.
            return await RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds the saved month PDF for the selected employee year. Current eligible users scope to the current session. Privileged users may specify an eligible userId; year overrides the stored report metadata, defaulting to the summary year.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.PdfRequestBuilder.PdfRequestBuilderGetQueryParameters>>? requestConfiguration = default) {
            // No Accept header is set here, so the request relies on the adapter's defaults for
            // content negotiation.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.PdfRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public PdfRequestBuilder WithUrl(string rawUrl) {
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.PdfRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class PdfRequestBuilderGetQueryParameters {
            /// <summary>
            /// Optional calendar month from 1 to 12. When it and userId are both supplied, year becomes required.
            /// </summary>
            [QueryParameter("month")]
            public int? Month { get; set; }
#nullable enable
            /// <summary>
            /// Optional employee selector for privileged users. Query alias: userId.
            /// </summary>
            [QueryParameter("userId")]
            public Guid? UserId { get; set; }
#nullable restore
            /// <summary>
            /// Optional PDF metadata year. Omit it to use the selected summary year.
            /// </summary>
            [QueryParameter("year")]
            public int? Year { get; set; }
        }
    }
}
#pragma warning restore CS0618
