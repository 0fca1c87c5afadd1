/*
 * Serves as the navigation node for the punch-clock part of the API and sends no requests itself.
 * Each property builds a child request builder for one sub-path and passes along this builder's
 * PathParameters and RequestAdapter, so every request reached from here is executed through the
 * same adapter. Callers chain from ApiRequestBuilder.PunchClock down to a leaf builder and then
 * call its GetAsync, PostAsync or PutAsync. A builder made from a raw URL hands that URL's
 * parameters down the same way.
 */
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.AccessibleUsers;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalSettings;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Status;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock
{
    /// <summary>
    /// Builds and executes requests for operations under \api\punch-clock
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PunchClockRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The accessibleUsers property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.AccessibleUsers.AccessibleUsersRequestBuilder AccessibleUsers
        {
            // A new builder is created on every read, so holding on to the returned instance and
            // reading the property again give two separate objects with equal settings.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.AccessibleUsers.AccessibleUsersRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The approvalRequests property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.ApprovalRequestsRequestBuilder ApprovalRequests
        {
            // Gives access to the approval-requests sub-path with the same path parameters and
            // adapter.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalRequests.ApprovalRequestsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The approvalSettings property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalSettings.ApprovalSettingsRequestBuilder ApprovalSettings
        {
            // Gives access to the approval-settings sub-path with the same path parameters and
            // adapter.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.ApprovalSettings.ApprovalSettingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The days property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.DaysRequestBuilder Days
        {
            // Gives access to the days sub-path with the same path parameters and adapter.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Days.DaysRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The events property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.EventsRequestBuilder Events
        {
            // Gives access to the events sub-path with the same path parameters and adapter.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Events.EventsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The monthlyHours property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.MonthlyHoursRequestBuilder MonthlyHours
        {
            // Gives access to the monthly-hours sub-path with the same path parameters and
            // adapter.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlyHours.MonthlyHoursRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The monthlySummaries property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.MonthlySummariesRequestBuilder MonthlySummaries
        {
            // The child's template ends in /monthly-summaries. Its Guid indexer copies the
            // parameters into a new dictionary before adding punchMonthSummaryId, so looking up
            // one summary leaves the dictionary passed here unchanged.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.MonthlySummaries.MonthlySummariesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The preferences property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.PreferencesRequestBuilder Preferences
        {
            // Has no operations of its own. The current user's preferences are read with GET and
            // written with PUT one level deeper, through its Me property at /preferences/me.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Preferences.PreferencesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The status property</summary>
        public global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Status.StatusRequestBuilder Status
        {
            // The child posts a GetPunchStatusListRequestParameters body and throws
            // ArgumentNullException before sending when the body is null. It returns the
            // PunchUserStatusDto results as a list, or null when the adapter yields no collection.
            get => new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.Status.StatusRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.PunchClockRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PunchClockRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Api.PunchClock.PunchClockRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PunchClockRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/api/punch-clock", rawUrl)
        {
        }
    }
}
