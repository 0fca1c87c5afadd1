using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\days
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DaysRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The month property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.Month.MonthRequestBuilder Month
        {
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.Month.MonthRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The save property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.Save.SaveRequestBuilder Save
        {
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.Save.SaveRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Gets an item from the ZENSANIA.ServerPortal.Client.Api.Kiota.api.punch_clock.days.item collection
        /// </summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.Item.WithPunchDayItemRequestBuilder"/></returns>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.Item.WithPunchDayItemRequestBuilder this[Guid position]
        {
            get
            {
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                urlTplParams.Add("punchDayId", position);
                return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.Item.WithPunchDayItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.DaysRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DaysRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/days", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.DaysRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DaysRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/days", rawUrl)
        {
        }
        /// <summary>
        /// Возвращает список дней для просмотра
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchDay"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchDay?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchDay> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchDay>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.ApplyQueryResultOfListOfPunchDay.CreateFromDiscriminatorValue, default, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Возвращает список дней для просмотра
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.GetPunchDaysRequestParameters body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default)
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
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.DaysRequestBuilder"/></returns>
        public DaysRequestBuilder WithUrl(string rawUrl)
        {
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.DaysRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
