#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events {
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\events
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class EventsRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the ZENSANIA.ServerPortal.Client.Api.punch-clock.events.item collection
        /// </summary>
        /// <param name="position">Unique identifier of the punch event.</param>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item.WithPunchEventItemRequestBuilder"/></returns>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item.WithPunchEventItemRequestBuilder this[Guid position] {
            // The parent's parameters are copied into a new dictionary so that adding the item id
            // never changes this builder's own state.
            get {
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the {punchEventId} placeholder in the child's URL template,
                // or the id will not be expanded into the path.
                urlTplParams.Add("punchEventId", position);
                return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.Item.WithPunchEventItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.EventsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EventsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/events", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.EventsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EventsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/events", rawUrl) {
        }
        /// <summary>
        /// Creates a punch event, validates schedule/device ownership/shift overlap, recalculates the affected punch-clock day, and returns the created event DTO.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent?> PostAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.CreatePunchEventCommand body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Checking for null here throws ArgumentNullException before any request is built.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // No error mapping is passed, so validation failures such as overlap or ownership
            // errors surface through the adapter's default handling.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent.CreateFromDiscriminatorValue, null, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Updates an existing punch event, validates ownership, shift overlap, timestamp consistency, and approval-reason policy, recalculates the affected punch-clock day, and returns the updated event DTO. Privileged users must provide a non-empty `approvalReason` when their active reason setting is required; current eligible users cannot edit punch events.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent?> PutAsync(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.UpdatePunchEventCommand body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // Update is sent to the collection URL, not to an item URL, so the event being changed
            // must be identified inside the body.
            return await RequestAdapter.SendAsync<global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent>(requestInfo, global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchEvent.CreateFromDiscriminatorValue, null, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Creates a punch event, validates schedule/device ownership/shift overlap, recalculates the affected punch-clock day, and returns the created event DTO.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.CreatePunchEventCommand body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps an Accept header the caller set in requestConfiguration, because
            // Configure has already run.
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Updates an existing punch event, validates ownership, shift overlap, timestamp consistency, and approval-reason policy, recalculates the affected punch-clock day, and returns the updated event DTO. Privileged users must provide a non-empty `approvalReason` when their active reason setting is required; current eligible users cannot edit punch events.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPutRequestInformation(global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.UpdatePunchEventCommand body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // PUT uses the same template as POST. The only difference is the body type.
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json, text/plain;q=0.9");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.EventsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public EventsRequestBuilder WithUrl(string rawUrl) {
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.EventsRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
