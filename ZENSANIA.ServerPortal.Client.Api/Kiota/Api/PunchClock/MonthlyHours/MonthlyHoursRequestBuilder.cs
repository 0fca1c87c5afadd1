#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.IO;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\monthly-hours
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class MonthlyHoursRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The pdf property
        /// </summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.PdfRequestBuilder Pdf {
            // Each read returns a new child builder that shares this builder's PathParameters and
            // adapter. Nothing is cached between reads.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.Pdf.PdfRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.MonthlyHoursRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public MonthlyHoursRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-hours", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.MonthlyHoursRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public MonthlyHoursRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/monthly-hours", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
