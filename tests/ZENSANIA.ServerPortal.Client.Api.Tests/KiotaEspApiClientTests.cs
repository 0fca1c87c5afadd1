/*
 * Exercises KiotaEspApiClient against FakeEspServer, which answers from reply queues keyed by
 * "METHOD /path" and records every request it receives. Each test queues replies with On and calls
 * one client method. It then checks both the mapped result and what went over the wire, read back
 * through SentBody or the recorded Requests. The client is wired with a MemorySessionStore and a
 * session-expired callback that counts into _expiredCalls. That lets the refresh tests seed tokens
 * and check whether the session was given up. xUnit builds a new instance per test, so the server,
 * store and counter start fresh each time.
 */
using System.Text.Json;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace ZENSANIA.ServerPortal.Client.Api.Tests;

public sealed class KiotaEspApiClientTests
{
    /// <summary>
    /// One session reply reused three ways: nested under "session" for a plain login, and as the
    /// whole body of the two-factor and refresh replies.
    /// </summary>
    private const string SessionJson =
        """{"accessToken":"a1","accessTokenExpiresAt":"2030-01-01T00:00:00+00:00","refreshToken":"r1","user":{"username":"ann","displayName":"Ann Smith"}}""";
    /// <summary>
    /// Fixed ids let routes such as GET /api/punch-clock/days/{DayId} be queued and matched as
    /// literal strings, since Guid.ToString gives the same lowercase hyphenated form that appears
    /// in the request path.
    /// </summary>
    private static readonly Guid DayId = Guid.Parse("0b7a4a3e-2f1c-4d7e-9a51-6a0f3c2d1e10");
    private static readonly Guid EventId = Guid.Parse("5c1d2e3f-4a5b-4c6d-8e7f-901234567890");

    private readonly FakeEspServer _server = new();
    private readonly MemorySessionStore _store = new();
    /// <summary>
    /// Incremented by the onSessionExpired callback passed to Wire, so a test can assert how often
    /// the client gave up on the session.
    /// </summary>
    private int _expiredCalls;
    private readonly KiotaEspApiClient _api;

    /// <summary>
    /// Wire also returns the refresh coordinator; these tests drive refreshes only through the
    /// client, so only Api is kept.
    /// </summary>
    public KiotaEspApiClientTests() => _api = _server.Wire(_store, () => _expiredCalls++).Api;

    /// <summary>
    /// Uses the last request to the route, so a repeated call is checked by its latest body; Last
    /// throws if the route was never called.
    /// </summary>
    private JsonElement SentBody(string route) => JsonDocument.Parse(_server.Requests.Last(r => r.Route == route).Body).RootElement;

    [Fact]
    public async Task LoginReturnsTheSession()
    {
        // The $$ raw string takes {{...}} as interpolation, so SessionJson's own braces pass
        // through unchanged.
        _server.On("POST /api/auth/login", (200, $$"""{"session":{{SessionJson}}}"""));

        var attempt = await _api.LoginAsync("ann", "secret");

        Assert.False(attempt.RequiresTwoFactor);
        Assert.Equal("a1", attempt.Session!.AccessToken);
        Assert.Equal(new DateTimeOffset(2030, 1, 1, 0, 0, 0, TimeSpan.Zero), attempt.Session.ExpiresAt);
        Assert.Equal("r1", attempt.Session.RefreshToken);
        Assert.Equal("Ann Smith", attempt.Session.DisplayName);
        // The caller never passes a client name, yet the body must carry "Wpf", so the client adds
        // it on its own.
        Assert.Equal("Wpf", SentBody("POST /api/auth/login").GetProperty("client").GetString());
    }

    [Fact]
    public async Task LoginWithTwoFactorIsCompletedWithTheCode()
    {
        // A login that needs a second factor returns only a challenge token; the client must hand
        // it back with the code to get the session.
        _server.On("POST /api/auth/login", (200, """{"requiresTwoFactor":true,"challengeToken":"c1"}"""));
        _server.On("POST /api/auth/login/two-factor", (200, SessionJson));

        var attempt = await _api.LoginAsync("ann", "secret");
        var session = await _api.CompleteTwoFactorLoginAsync(attempt.ChallengeToken!, "123456");

        Assert.True(attempt.RequiresTwoFactor);
        Assert.Null(attempt.Session);
        Assert.Equal("a1", session.AccessToken);
        var sent = SentBody("POST /api/auth/login/two-factor");
        Assert.Equal("c1", sent.GetProperty("challengeToken").GetString());
        Assert.Equal("123456", sent.GetProperty("code").GetString());
    }

    [Fact]
    public async Task RefreshExchangesTheRefreshToken()
    {
        _server.On("POST /api/auth/refresh", (200, SessionJson));

        // "r0" differs from the "r1" in the reply, so the assertion below proves the sent token
        // rather than echoing the received one.
        var session = await _api.RefreshAsync("r0");

        Assert.Equal("a1", session!.AccessToken);
        Assert.Equal("r1", session.RefreshToken);
        Assert.Equal("r0", SentBody("POST /api/auth/refresh").GetProperty("refreshToken").GetString());
    }

    [Fact]
    public async Task LogoutRevokesTheRefreshToken()
    {
        // Logout replies 204 with no body; the test passes if the client accepts an empty reply
        // and sends the token.
        _server.On("POST /api/auth/logout", (204, null));

        await _api.LogoutAsync("r1");

        Assert.Equal("r1", SentBody("POST /api/auth/logout").GetProperty("refreshToken").GetString());
    }

    [Fact]
    public async Task PunchSendsTimeReasonDayAndLocation()
    {
        _server.On("POST /api/punch-clock/events", (200, $$"""{"punchEventID":"{{EventId}}","punchDayID":"{{DayId}}"}"""));
        // DateTimeOffset equality compares instants, so the check on occurredAt holds for the same
        // moment written in any offset.
        var at = new DateTimeOffset(2025, 3, 4, 17, 30, 0, TimeSpan.FromHours(1));

        var result = await _api.CreatePunchEventAsync(PunchEventType.SickLeave, at, "Doctor", DayId, 3);

        Assert.Equal(EventId, result.PunchEventId);
        Assert.Equal(DayId, result.PunchDayId);
        // The message is not in the reply; the client builds it from the event type's name
        // followed by " sent.".
        Assert.Equal("SickLeave sent.", result.Message);
        var sent = SentBody("POST /api/punch-clock/events");
        Assert.Equal("Doctor", sent.GetProperty("approvalReason").GetString());
        Assert.Equal(3, sent.GetProperty("location").GetInt32());
        var punch = sent.GetProperty("punchEvent");
        Assert.Equal("SickLeave", punch.GetProperty("eventType").GetString());
        Assert.Equal(at, punch.GetProperty("occurredAt").GetDateTimeOffset());
        Assert.Equal(DayId, punch.GetProperty("punchDayID").GetGuid());
        Assert.Equal("Wpf", punch.GetProperty("source").GetString());
    }

    [Fact]
    public async Task OwnStatusShowsTheUserAndWhetherADayIsKnown()
    {
        _server.On("GET /api/auth/me", (200, """{"username":"ann","displayName":"Ann Smith"}"""));

        // With no punch day read yet, the status text falls back to "No punch day yet"; the other
        // half of this rule is shown where a day is fetched first.
        var status = await _api.GetCurrentPunchStatusAsync();

        Assert.Equal("Ann Smith", status.UserDisplayName);
        Assert.Equal("No punch day yet", status.StatusText);
    }

    [Fact]
    public async Task LocationsDropIncompleteEntriesAndSortBySortOrderThenLabel()
    {
        _server.On("POST /api/customization/custom-values/list", (200, """
            {"value":[
              {"integer":1,"value":"zeta"},
              {"integer":2,"value":"Beta","sortOrder":1},
              {"value":"no key","sortOrder":0},
              {"integer":9,"value":" ","sortOrder":0},
              {"integer":5,"value":"alpha","sortOrder":1},
              {"integer":7,"value":"gamma","sortOrder":0,"defaultValue":true}]}
            """));

        // Expected order: entries without an integer key or with a blank label are dropped (ids 9
        // and "no key"). The rest sort by sortOrder, with a missing sortOrder after 1, so zeta
        // ends last. Ties sort by label, alpha before Beta, which an ordinal comparison would
        // reverse.
        var locations = await _api.GetPunchLocationsAsync();

        Assert.Equal(
            [new(7, "gamma", true), new(5, "alpha", false), new(2, "Beta", false), new(1, "zeta", false)],
            locations);
        // Single also proves the lookup took exactly one request.
        var query = _server.Requests.Single().Query;
        Assert.Contains($"productId={EspDefaults.PrimaryProductId}", query);
        Assert.Contains("type=PunchLocation", query);
    }

    [Fact]
    public async Task TeamStatusListIsRead()
    {
        _server.On("POST /api/punch-clock/status", (200, """[{"username":"ann","status":"Break","marker":"SickLeave"},{"username":"bob","status":"Out"}]"""));

        var list = await _api.GetPunchStatusListAsync();

        // The status reply is a bare JSON array, not wrapped in a value object as the locations
        // reply is.
        Assert.Equal(["ann", "bob"], list.Select(u => u.Username));
        Assert.Equal(PunchDayStatus.Break, list[0].Status);
        Assert.Equal(PunchDayMarker.SickLeave, list[0].Marker);
        // The list is read as JSON, so JSON has to be asked for.
        Assert.Contains("application/json", _server.Requests.Single().Accept);
    }

    [Fact]
    public async Task ApprovalSettingsAreRead()
    {
        _server.On("GET /api/punch-clock/approval-settings/me", (200, """{"hasSupervisor":true,"supervisorFullName":"Bob","thresholdMinutes":15}"""));

        var settings = await _api.GetMyApprovalSettingsAsync();

        Assert.True(settings.HasSupervisor);
        Assert.Equal("Bob", settings.SupervisorFullName);
        Assert.Equal(15, settings.ThresholdMinutes);
    }

    [Fact]
    public async Task MonthIsRequestedByYearAndMonth()
    {
        _server.On("POST /api/punch-clock/days/month", (200, $$"""{"year":2025,"month":3,"workedMinutes":600,"days":[{"punchDayID":"{{DayId}}","workedMinutes":600}]}"""));

        var month = await _api.GetMonthAsync(2025, 3);

        Assert.Equal(600, month.WorkedMinutes);
        // Assert.Single both checks that the month holds exactly one day and returns it for the id
        // comparison.
        Assert.Equal(DayId, Assert.Single(month.Days).PunchDayID);
        var sent = SentBody("POST /api/punch-clock/days/month");
        Assert.Equal(2025, sent.GetProperty("year").GetInt32());
        Assert.Equal(3, sent.GetProperty("month").GetInt32());
    }

    [Fact]
    public async Task DayIsReadWithItsEvents()
    {
        _server.On($"GET /api/punch-clock/days/{DayId}", (200, $$"""{"punchDayID":"{{DayId}}","note":"Site visit","events":[{"eventType":"ClockIn"}]}"""));

        var day = await _api.GetPunchDayAsync(DayId);

        Assert.Equal("Site visit", day!.Note);
        Assert.Equal(PunchEventType.ClockIn, Assert.Single(day.Events!)!.EventType);
    }

    [Fact]
    public async Task NoteIsSavedOnItsDay()
    {
        _server.On($"PUT /api/punch-clock/days/{DayId}/note", (204, null));

        await _api.SavePunchDayNoteAsync(DayId, "Site visit");

        Assert.Equal("Site visit", SentBody($"PUT /api/punch-clock/days/{DayId}/note").GetProperty("note").GetString());
    }

    [Theory]
    [InlineData(401, "Invalid user name or password.")]
    [InlineData(429, "Too many attempts. Please wait before trying again.")]
    [InlineData(0, "Cannot reach the ESP API. Check the API URL in Settings.")]
    public async Task FailedSignInExplainsWhyWithoutExpiringTheSession(int status, string message)
    {
        // Status 0 makes the fake throw HttpRequestException, standing for an unreachable host.
        _server.On("POST /api/auth/login", (status, null));

        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => _api.LoginAsync("ann", "wrong"));

        Assert.Equal(message, error.Message);
        // A 401 on sign-in means bad credentials, not an expired session, so the expired callback
        // must stay untouched.
        Assert.Equal(0, _expiredCalls);
    }

    [Theory]
    [InlineData("""{"title":"Day locked","detail":"The day is already approved."}""", "ESP API 400: The day is already approved.")]
    [InlineData("""{"title":"Day locked"}""", "ESP API 400: Day locked")]
    public async Task PunchErrorsShowTheServersProblemText(string problem, string message)
    {
        _server.On("POST /api/punch-clock/events", (400, problem));

        var error = await Assert.ThrowsAsync<InvalidOperationException>(
            () => _api.CreatePunchEventAsync(PunchEventType.ClockIn, DateTimeOffset.Now));

        Assert.Equal(message, error.Message);
    }

    [Fact]
    public async Task MissingDayGivesNullAndForgetsTheRememberedDay()
    {
        // The first read returns the day, and every later one gets 404, because the last queued
        // reply repeats.
        _server.On($"GET /api/punch-clock/days/{DayId}", (200, $$"""{"punchDayID":"{{DayId}}"}"""), (404, null));
        _server.On("GET /api/auth/me", (200, "{}"));

        await _api.GetPunchDayAsync(DayId);
        // Reading a day makes the client remember it, which switches the status text to "Punch day
        // open".
        Assert.Equal("Punch day open", (await _api.GetCurrentPunchStatusAsync()).StatusText);

        // A 404 yields null instead of an exception and clears the remembered day, so the status
        // falls back again.
        Assert.Null(await _api.GetPunchDayAsync(DayId));
        Assert.Equal("No punch day yet", (await _api.GetCurrentPunchStatusAsync()).StatusText);
    }

    [Fact]
    public async Task UnauthorizedCallIsRetriedOnceAfterARefresh()
    {
        // The stored token expires an hour ahead, so the refresh can only be triggered by the 401
        // reply, not by expiry.
        _store.Save(new LoginResult { AccessToken = "old", ExpiresAt = DateTimeOffset.UtcNow.AddHours(1), RefreshToken = "r1" });
        // The first call is refused with 401, and the retry after the refresh gets 200 (repeated
        // for any later call).
        _server.On("GET /api/auth/me", (401, null), (200, """{"displayName":"Ann Smith"}"""));
        _server.On("POST /api/auth/refresh", (200, """{"accessToken":"new","refreshToken":"r2"}"""));

        var status = await _api.GetCurrentPunchStatusAsync();

        Assert.Equal("Ann Smith", status.UserDisplayName);
        // The exact route order proves one refresh and a single retry, with no second refresh or
        // further attempt.
        Assert.Equal(
            ["GET /api/auth/me", "POST /api/auth/refresh", "GET /api/auth/me"],
            _server.Requests.Select(r => r.Route));
        // The retry must carry the refreshed access token, read back from the store the refresh
        // updated.
        Assert.Equal("Bearer new", _server.Requests[^1].Authorization);
        Assert.Equal(0, _expiredCalls);
    }

    [Fact]
    public async Task UnauthorizedCallExpiresTheSessionWhenTheRefreshFails()
    {
        _store.Save(new LoginResult { AccessToken = "old", ExpiresAt = DateTimeOffset.UtcNow.AddHours(1), RefreshToken = "r1" });
        // Both the call and the refresh fail with 401; the queued reply repeats, so any extra
        // attempt would also fail.
        _server.On("GET /api/auth/me", (401, null));
        _server.On("POST /api/auth/refresh", (401, null));

        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => _api.GetCurrentPunchStatusAsync());

        Assert.Equal("Your session expired. Please sign in again.", error.Message);
        // One call to /me shows the client does not retry when the refresh fails.
        Assert.Equal(1, _server.Count("GET /api/auth/me"));
        // The session-expired callback fires exactly once, when the refresh fails.
        Assert.Equal(1, _expiredCalls);
    }
}
