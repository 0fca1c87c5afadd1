using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Refresh {
    /// <summary>
    /// Builds and executes requests for operations under \api\auth\refresh
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RefreshRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Refresh.RefreshRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RefreshRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/auth/refresh", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Refresh.RefreshRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RefreshRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/auth/refresh", rawUrl)
        {
        }
        /// <summary>
        /// Exchanges a refresh token for a new session.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginResponseDto"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginResponseDto?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthRefreshRequestDto body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginResponseDto> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthRefreshRequestDto body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginResponseDto>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthLoginResponseDto.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Exchanges a refresh token for a new session.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthRefreshRequestDto body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.AuthRefreshRequestDto body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default)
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
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Refresh.RefreshRequestBuilder"/></returns>
        public RefreshRequestBuilder WithUrl(string rawUrl)
        {
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Auth.Refresh.RefreshRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
