#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.IO;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues {
    /// <summary>
    /// Builds and executes requests for operations under \api\customization\custom-values
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CustomValuesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The list property
        /// </summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.List.ListRequestBuilder List
        {
            // This node has no operations of its own; the list endpoint below it is the only
            // operation under this path.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.List.ListRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.CustomValuesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CustomValuesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/customization/custom-values", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.Customization.CustomValues.CustomValuesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CustomValuesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/customization/custom-values", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
