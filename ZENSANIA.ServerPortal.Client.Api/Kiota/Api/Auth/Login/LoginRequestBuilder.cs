using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Login {
    /// <summary>
    /// Builds and executes requests for operations under \api\auth\login
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class LoginRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The twoFactor property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Login.TwoFactor.TwoFactorRequestBuilder TwoFactor
        {
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Login.TwoFactor.TwoFactorRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Login.LoginRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public LoginRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/auth/login", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Login.LoginRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public LoginRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/auth/login", rawUrl)
        {
        }
        /// <summary>
        /// Signs in with user name and password. Returns a session, or a two-factor challenge when the user needs a code.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginAttemptDto"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginAttemptDto?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginRequestDto body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginAttemptDto> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginRequestDto body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginAttemptDto>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginAttemptDto.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Signs in with user name and password. Returns a session, or a two-factor challenge when the user needs a code.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginRequestDto body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginRequestDto body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default)
        {
#endif
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Login.LoginRequestBuilder"/></returns>
        public LoginRequestBuilder WithUrl(string rawUrl)
        {
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Login.LoginRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
