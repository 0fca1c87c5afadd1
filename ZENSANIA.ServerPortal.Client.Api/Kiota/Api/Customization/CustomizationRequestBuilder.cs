#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.IO;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization {
    /// <summary>
    /// Builds and executes requests for operations under \api\customization
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CustomizationRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The customValues property
        /// </summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.CustomValuesRequestBuilder CustomValues
        {
            // This is a navigation node only, with no operations of its own; each access returns a
            // new child builder on the same path parameters.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.CustomValuesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomizationRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CustomizationRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/customization", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomizationRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CustomizationRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/customization", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
