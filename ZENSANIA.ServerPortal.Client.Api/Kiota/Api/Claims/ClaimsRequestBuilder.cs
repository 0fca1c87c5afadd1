#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Claims.Me;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.IO;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Claims {
    /// <summary>
    /// Builds and executes requests for operations under \api\claims
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ClaimsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The me property
        /// </summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Claims.Me.MeRequestBuilder Me
        {
            // A new builder is made on each access, on the same path parameters; this parent has
            // no operations of its own.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Claims.Me.MeRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Claims.ClaimsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ClaimsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/claims", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Claims.ClaimsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ClaimsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/claims", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
