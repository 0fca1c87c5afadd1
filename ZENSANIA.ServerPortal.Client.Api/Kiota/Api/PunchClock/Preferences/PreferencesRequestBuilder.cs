using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.Me;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences
{
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock\preferences
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PreferencesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The me property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.Me.MeRequestBuilder Me
        {
            // The only child route, for the calling user's preferences. No user id is taken, so
            // which user is meant is left to the server.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.Me.MeRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.PreferencesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PreferencesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/preferences", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.PreferencesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PreferencesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock/preferences", rawUrl)
        {
        }
    }
}
