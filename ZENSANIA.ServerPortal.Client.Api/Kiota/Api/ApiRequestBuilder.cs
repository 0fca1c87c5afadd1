using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Claims;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api
{
    /// <summary>
    /// Builds and executes requests for operations under \api
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ApiRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The auth property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.AuthRequestBuilder Auth
        {
            // Each access builds a new builder over the same path parameters and adapter. Nothing
            // is cached, so holding on to the result is cheap and has no side effects.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.AuthRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The claims property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Claims.ClaimsRequestBuilder Claims
        {
            // Same pattern as Auth. The child shares this builder's PathParameters reference and
            // RequestAdapter.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Claims.ClaimsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The customization property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomizationRequestBuilder Customization
        {
            // A new builder is returned on every get. Its URL template extends "{+baseurl}/api".
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomizationRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The punchClock property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.PunchClockRequestBuilder PunchClock
        {
            // Entry point for the punch clock operations used by this client. Preferences, status
            // and monthly summaries are all reached through here.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.PunchClockRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.ApiRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ApiRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.ApiRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ApiRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api", rawUrl)
        {
        }
    }
}
