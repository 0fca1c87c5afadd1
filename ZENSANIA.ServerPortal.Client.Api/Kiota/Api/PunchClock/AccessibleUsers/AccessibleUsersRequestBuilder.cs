#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.AccessibleUsers {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\accessible-users
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AccessibleUsersRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.AccessibleUsers.AccessibleUsersRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccessibleUsersRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/accessible-users", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.AccessibleUsers.AccessibleUsersRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccessibleUsersRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/accessible-users", rawUrl)
        {
        }
        /// <summary>
        /// Returns users whose punch-clock records can be reviewed by the caller.
        /// </summary>
        /// <returns>A <see cref="PunchClockAccessibleUsersDto"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockAccessibleUsersDto?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // No parameters are taken; the server decides which users to list for the current
            // caller.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // No error mapping is passed; the result may be null when the response body is empty.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockAccessibleUsersDto>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockAccessibleUsersDto.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Returns users whose punch-clock records can be reviewed by the caller.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // The template has no variables besides the base URL.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd does not replace an Accept header the caller set in the configuration.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.AccessibleUsers.AccessibleUsersRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public AccessibleUsersRequestBuilder WithUrl(string rawUrl)
        {
            // Only the adapter is carried over to the new builder.
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.AccessibleUsers.AccessibleUsersRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
