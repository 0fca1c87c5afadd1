/*
 * Checks the token refresher that FakeEspServer wires to a MemorySessionStore: concurrent callers
 * share one refresh request, a session saved while a refresh is outstanding survives it, renewals
 * are spaced at least 30 seconds apart, and an API call refreshes first when the token has under
 * two minutes left. Tests that need requests to overlap set Hold to an uncompleted task and
 * complete it only after the callers have started.
 */
namespace ZENSANIA.ServerPortal.Client.Api.Tests;

public sealed class TokenRefreshTests
{
    /// <summary>
    /// The same "METHOD /path" key registers the canned answer and counts the refresh requests that
    /// arrived.
    /// </summary>
    private const string Refresh = "POST /api/auth/refresh";

    private readonly FakeEspServer _server = new();
    private readonly MemorySessionStore _store = new();

    /// <summary>
    /// Goes through Save, so each sign-in also raises SessionVersion by one; the refresh token is
    /// always r1.
    /// </summary>
    private void SignIn(string accessToken, DateTimeOffset expiresAt) =>
        _store.Save(new LoginResult { AccessToken = accessToken, ExpiresAt = expiresAt, RefreshToken = "r1" });

    /// <summary>
    /// With $$ single braces stay literal JSON and {{...}} interpolates; the O format writes the
    /// expiry as a round-trip ISO 8601 string, and every answer issues refresh token r2.
    /// </summary>
    private void RefreshReturns(string accessToken, DateTimeOffset expiresAt) =>
        _server.On(Refresh, (200, $$"""{"accessToken":"{{accessToken}}","accessTokenExpiresAt":"{{expiresAt:O}}","refreshToken":"r2"}"""));

    [Fact]
    public async Task ConcurrentCallersSpendTheRefreshTokenOnce()
    {
        // RunContinuationsAsynchronously keeps SetResult from running the awaiting continuations
        // inline on the test thread.
        var hold = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        _server.Hold = hold.Task;
        SignIn("old", DateTimeOffset.UtcNow.AddMinutes(1));
        RefreshReturns("new", DateTimeOffset.UtcNow.AddHours(1));
        var refresher = _server.Wire(_store).Refresher;

        // ToList starts all three calls before the hold is released, so they are outstanding
        // together rather than one after another.
        var callers = Enumerable.Range(0, 3).Select(_ => refresher.TryRefreshAsync()).ToList();
        hold.SetResult();

        // All three callers report success, although only one refresh request may reach the
        // server.
        Assert.All(await Task.WhenAll(callers), Assert.True);
        Assert.Equal(1, _server.Count(Refresh));
        Assert.Equal("new", _store.AccessToken);
    }

    [Fact]
    public async Task SessionSavedDuringTheRefreshIsKept()
    {
        var hold = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        _server.Hold = hold.Task;
        SignIn("old", DateTimeOffset.UtcNow.AddMinutes(1));
        RefreshReturns("refreshed", DateTimeOffset.UtcNow.AddHours(1));
        var refresher = _server.Wire(_store).Refresher;

        // Started but not awaited; while it is held, SignIn writes a newer session and raises the
        // version from before the refresh.
        var renewal = refresher.TryRefreshAsync();
        SignIn("signed-in-again", DateTimeOffset.UtcNow.AddHours(2));
        hold.SetResult();

        // The refresh still reports success, but the token from the later sign-in stays in the
        // store rather than being overwritten by "refreshed".
        Assert.True(await renewal);
        Assert.Equal("signed-in-again", _store.AccessToken);
    }

    [Fact]
    public async Task NothingIsRefreshedWithin30SecondsOfARenewal()
    {
        var clock = new ManualClock();
        // The server keeps granting a token that expires inside the two-minute window.
        SignIn("old", clock.Now.AddMinutes(1));
        RefreshReturns("new", clock.Now.AddMinutes(1));
        // The clock is handed to the wiring, so the refresher's notion of now moves only when the
        // test moves ManualClock.
        var refresher = _server.Wire(_store, clock: clock).Refresher;

        await refresher.EnsureFreshAsync();
        // At 29 seconds the granted token is again inside the two-minute window, yet no second
        // request goes out.
        clock.Now += TimeSpan.FromSeconds(29);
        await refresher.EnsureFreshAsync();
        Assert.Equal(1, _server.Count(Refresh));

        // At exactly 30 seconds the next renewal is let through, so the 30-second bound is
        // inclusive.
        clock.Now += TimeSpan.FromSeconds(1);
        await refresher.EnsureFreshAsync();
        Assert.Equal(2, _server.Count(Refresh));
    }

    /// <summary>
    /// 90 seconds left is inside the two-minute window, so the call carries the refreshed token;
    /// 150 seconds is outside it, so the old token is sent unchanged.
    /// </summary>
    [Theory]
    [InlineData(90, "Bearer new")]
    [InlineData(150, "Bearer old")]
    public async Task CallsRefreshFirstInsideTheTwoMinuteWindow(int secondsLeft, string sentAuthorization)
    {
        SignIn("old", DateTimeOffset.UtcNow.AddSeconds(secondsLeft));
        RefreshReturns("new", DateTimeOffset.UtcNow.AddHours(1));
        _server.On("GET /api/auth/me", (200, "{}"));

        await _server.Wire(_store).Api.GetCurrentPunchStatusAsync();

        // Requests[^1] is the last request the server saw, the API call itself, which comes after
        // any refresh.
        Assert.Equal(sentAuthorization, _server.Requests[^1].Authorization);
    }

    /// <summary>
    /// Time source that the test advances by hand; only GetUtcNow is overridden.
    /// </summary>
    private sealed class ManualClock : TimeProvider
    {
        /// <summary>
        /// A fixed starting instant keeps every run on the same times.
        /// </summary>
        public DateTimeOffset Now { get; set; } = new(2025, 3, 4, 10, 0, 0, TimeSpan.Zero);

        public override DateTimeOffset GetUtcNow() => Now;
    }
}
