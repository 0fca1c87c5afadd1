using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth {
    /// <summary>
    /// Builds and executes requests for operations under \api\auth
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AuthRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The login property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Login.LoginRequestBuilder Login
        {
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Login.LoginRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The logout property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Logout.LogoutRequestBuilder Logout
        {
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Logout.LogoutRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The me property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Me.MeRequestBuilder Me
        {
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Me.MeRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The refresh property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Refresh.RefreshRequestBuilder Refresh
        {
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Refresh.RefreshRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.AuthRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AuthRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/auth", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.AuthRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AuthRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/auth", rawUrl)
        {
        }
    }
}
