#pragma warning disable CS0618
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Form;
using Microsoft.Kiota.Serialization.Json;
using Microsoft.Kiota.Serialization.Multipart;
using Microsoft.Kiota.Serialization.Text;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota
{
    /// <summary>
    /// The main entry point of the SDK, exposes the configuration and the fluent API.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class EspApiClient : BaseRequestBuilder
    {
        /// <summary>Post punch event</summary>
        /// <param name="body">The request body</param>
        /// <param name="errorMapping">IDictionary&lt;string, ParsableFactory&lt; IParsable &gt;&gt; to use when returning an error.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="PunchEvent"/></returns>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">Thrown when the API returns a non-success status code</exception>
        /// <exception cref="global::System.Net.Http.HttpRequestException">Thrown when the HTTP request fails (network connectivity, DNS resolution, etc.)</exception>
        public Task<PunchEvent?> PostPunchEventAsync(CreatePunchEventCommand body, Dictionary<string, ParsableFactory<IParsable>> errorMapping, CancellationToken cancellationToken = default)
        {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            _ = errorMapping ?? throw new ArgumentNullException(nameof(errorMapping));
            // Reuses the Api.PunchClock.Events builder, so this shortcut sends the same request as
            // the fluent path with default request configuration.
            var requestInfo = Api.PunchClock.Events.ToPostRequestInformation(body, default);
            return RequestAdapter.SendAsync<PunchEvent>(requestInfo, PunchEvent.CreateFromDiscriminatorValue, errorMapping, cancellationToken);
        }
        /// <summary>The api property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.ApiRequestBuilder Api
        {
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.ApiRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="EspApiClient"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EspApiClient(IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}", new Dictionary<string, object>())
        {
            // The serializer and deserializer factories are registered by content type in Kiota's
            // default registries, so every client built later shares them.
            ApiClientBuilder.RegisterDefaultSerializer<JsonSerializationWriterFactory>();
            ApiClientBuilder.RegisterDefaultSerializer<TextSerializationWriterFactory>();
            ApiClientBuilder.RegisterDefaultSerializer<FormSerializationWriterFactory>();
            ApiClientBuilder.RegisterDefaultSerializer<MultipartSerializationWriterFactory>();
            ApiClientBuilder.RegisterDefaultDeserializer<JsonParseNodeFactory>();
            ApiClientBuilder.RegisterDefaultDeserializer<TextParseNodeFactory>();
            ApiClientBuilder.RegisterDefaultDeserializer<FormParseNodeFactory>();
            // An adapter without a base URL falls back to the local development address; a base
            // URL set beforehand is kept.
            if (string.IsNullOrEmpty(RequestAdapter.BaseUrl))
            {
                RequestAdapter.BaseUrl = "http://localhost:5000";
            }
            // TryAdd leaves an existing baseurl entry in place, and the "{+baseurl}" template
            // expands this value unescaped as the root of every request path.
            PathParameters.TryAdd("baseurl", RequestAdapter.BaseUrl);
        }
    }
}
#pragma warning restore CS0618
