/*
 * Exercises the punch clock session, the location catalog, the token store and the settings store
 * against FakeServer, each test getting a fresh temp folder. The constructor registers answers for
 * the month summary, today's day, the approval settings, the note PUT and the location list, and
 * ServerNote re-answers today's day, so a test can change what the server holds. The services
 * write drafts, locations, tokens and settings under Folder, so a second instance built on the
 * same folder shows what reached disk.
 */
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using ZENSANIA.ServerPortal.Client.Model;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.Tests;

public sealed class ServiceTests : TempFolderTest
{
    /// <summary>
    /// Today's punch day ID; the month answer names it, and the day and note routes are keyed by
    /// it.
    /// </summary>
    private readonly Guid _dayId = Guid.NewGuid();
    private readonly FakeServer _server = new();

    public ServiceTests()
    {
        // Today: 08:00-13:30 with a 30-minute break, closed; the month before today is 480 short.
        _server.Answer("POST /api/punch-clock/days/month",
            $$"""{"workedMinutes":4800,"expectedMinutes":5280,"balanceMinutes":-480,"days":[{"workDate":"{{At(0, 0)}}","punchDayID":"{{_dayId}}","status":"Out"}]}""");
        ServerNote("Saved");
        // A threshold of 0 and a missing coreHoursEnd are sent on purpose; the sync test expects
        // them to become 30 minutes and 18:00.
        _server.Answer("GET /api/punch-clock/approval-settings/me", """{"hasSupervisor":true,"thresholdMinutes":0,"coreHoursStart":"07:00:00"}""");
        _server.Answer($"PUT /api/punch-clock/days/{_dayId}/note", "{}");
        // Sort orders 1, 2 and 3 put Office (2), Home (5) and Lab (7) in that order, and Home
        // carries the default flag.
        _server.Answer("POST /api/customization/custom-values/list",
            """{"value":[{"integer":5,"value":"Home","sortOrder":2,"defaultValue":true},{"integer":2,"value":"Office","sortOrder":1},{"integer":7,"value":"Lab","sortOrder":3}]}""");
    }

    /// <summary>
    /// Local midnight plus the given time in the round-trip "O" format, so the JSON parses back to
    /// the same instant; At(0, 0) is today's work date.
    /// </summary>
    internal static string At(int hour, int minute) => new DateTimeOffset(DateTime.Today.AddHours(hour).AddMinutes(minute)).ToString("O");

    [Fact]
    public async Task Sync_builds_the_snapshot_and_shares_one_request()
    {
        var session = new PunchClockSession(_server.CreateClient(), Folder);
        var changed = 0;
        session.Changed += (_, _) => changed++;

        // The 10 ms delay in FakeServer keeps the first sync outstanding while the second starts;
        // one month request and one Changed event are expected.
        await Task.WhenAll(session.SyncAsync(), session.SyncAsync());

        var s = session.Snapshot;
        Assert.Single(_server.Requests, request => request.StartsWith("POST /api/punch-clock/days/month"));
        Assert.Equal(1, changed);
        // The balance leaves out today: (4800 − 300) − (5280 − 480) = −300, while 300 worked and
        // 30 pause match the 08:00-13:30 timeline with its 12:00-12:30 break.
        Assert.Equal((PunchDayStatus.Out, 300, 30, 480, -300), (s.Status, s.WorkedMinutes, s.BreakMinutes, s.ExpectedMinutes, s.StartOfDayBalanceMinutes));
        // 07:00 comes from the approval settings; 18:00 and 30 minutes stand in place of the
        // missing end and the zero threshold.
        Assert.Equal((new TimeOnly(7, 0), new TimeOnly(18, 0), 30, true), (s.CoreHoursStart, s.CoreHoursEnd, s.ThresholdMinutes, s.HasSupervisor));
        Assert.Equal((_dayId, 2, "Saved", false, 4), (s.PunchDayId, s.Location, s.Note, s.NoteIsDirty, s.Events.Count));
        Assert.Equal(DateTimeOffset.Parse(At(8, 0)), s.ClockInAt);
    }

    [Fact]
    public async Task Note_draft_survives_sync_and_restart_and_is_saved_or_discarded()
    {
        // Without a sync first, SaveNoteAsync throws InvalidOperationException.
        await Assert.ThrowsAsync<InvalidOperationException>(new PunchClockSession(_server.CreateClient(), Folder).SaveNoteAsync);
        var session = new PunchClockSession(_server.CreateClient(), Folder);
        await session.SyncAsync();

        session.SetNoteDraft("Draft");
        // A later sync keeps the unsaved draft rather than taking the server's note.
        await session.SyncAsync();
        Assert.Equal(("Draft", true), (session.Snapshot.Note, session.Snapshot.NoteIsDirty));
        // A new session on the same folder sees the draft without syncing, so drafts are kept on
        // disk.
        var restarted = new PunchClockSession(_server.CreateClient(), Folder).Snapshot;
        Assert.Equal(("Draft", true), (restarted.Note, restarted.NoteIsDirty));

        session.DiscardNoteDraft();
        Assert.Equal(("Saved", false), (session.Snapshot.Note, session.Snapshot.NoteIsDirty));

        session.SetNoteDraft("Done");
        await session.SaveNoteAsync();
        Assert.Equal(("Done", false), (session.Snapshot.Note, session.Snapshot.NoteIsDirty));
        Assert.Contains($$"""PUT /api/punch-clock/days/{{_dayId}}/note {"note":"Done"}""", _server.Requests);
        // After the save, a new session on the folder finds no draft and, having not synced, an
        // empty note.
        Assert.Equal("", new PunchClockSession(_server.CreateClient(), Folder).Snapshot.Note);
    }

    [Fact]
    public async Task Reload_drops_the_draft_and_takes_the_server_state()
    {
        var session = new PunchClockSession(_server.CreateClient(), Folder);
        await session.SyncAsync();
        session.SetNoteDraft("Draft");
        // The server's note changes after the draft was made, so reload must take the new note and
        // drop the draft.
        ServerNote("Changed on the server");

        await session.ReloadFromServerAsync();

        Assert.Equal(("Changed on the server", false), (session.Snapshot.Note, session.Snapshot.NoteIsDirty));
        // The draft is gone from disk too, not only from memory.
        Assert.False(new PunchClockSession(_server.CreateClient(), Folder).Snapshot.NoteIsDirty);
    }

    [Fact]
    public async Task Locations_refresh_into_memory_and_file_and_load_from_it()
    {
        var catalog = new PunchLocationCatalog(_server.CreateClient(), Folder);
        var changed = 0;
        catalog.Changed += (_, _) => changed++;

        await catalog.RefreshAsync();
        var loaded = new PunchLocationCatalog(_server.CreateClient(), Folder);
        loaded.Load();

        // IDs come out as 2, 5, 7, the sortOrder order, not the order of the JSON.
        Assert.Equal([2, 5, 7], catalog.Locations.Select(location => location.Id));
        // One refresh raises Changed once, and FindName gives null for an ID the list lacks.
        Assert.Equal((1, "Home", null), (changed, catalog.FindName(5), catalog.FindName(9)));
        Assert.Equal(catalog.Locations, loaded.Locations);
    }

    /// <summary>
    /// Row 2: 9 is not offered but last 2 is; row 3: last 9 is not offered, so the settings' 7
    /// wins; row 5: no flag, so the first comes out as 2, Atrium, although Home comes first in the
    /// JSON.
    /// </summary>
    [Theory]
    [InlineData(7, 2, 5, true, 7)]          // the user's pick comes first
    [InlineData(9, 2, 5, true, 2)]          // a pick no longer offered falls to the last location
    [InlineData(null, 9, 7, true, 7)]       // then the default from the settings
    [InlineData(null, null, null, true, 5)] // then the location flagged default
    [InlineData(null, 9, null, false, 2)]   // then the first one
    public async Task Location_selection_resolves_in_order(int? chosen, int? last, int? defaultId, bool flagged, int expected)
    {
        // This list has no default entry, so resolution can fall through to the first location.
        if (!flagged)
        {
            _server.Answer("POST /api/customization/custom-values/list", """{"value":[{"integer":5,"value":"Home"},{"integer":2,"value":"Atrium"}]}""");
        }

        var catalog = new PunchLocationCatalog(_server.CreateClient(), Folder);
        // Before RefreshAsync the catalog holds no locations, so nothing resolves.
        Assert.Null(catalog.ResolveSelection(chosen, last, defaultId));
        await catalog.RefreshAsync();

        Assert.Equal(expected, catalog.ResolveSelection(chosen, last, defaultId));
    }

    [Fact]
    public void Token_store_saves_loads_and_clears()
    {
        var store = new TokenStore(Folder);
        // Save and Clear each add one to SessionVersion, hence version + 2 at the end.
        var version = store.SessionVersion;
        store.Save(Login("access"));
        var loaded = new TokenStore(Folder);
        loaded.Load();

        Assert.Equal((true, "access", "refresh-access"), (loaded.HasToken, loaded.AccessToken, loaded.RefreshToken));
        Assert.Equal(store.AccessTokenExpiresAt, loaded.AccessTokenExpiresAt);
        store.Clear();
        loaded.Load();
        Assert.Equal((false, false), (store.HasToken, loaded.HasToken));
        Assert.Equal(version + 2, store.SessionVersion);
    }

    [Fact]
    public void Token_store_TrySave_refuses_a_session_that_moved_on()
    {
        var store = new TokenStore(Folder);
        store.Save(Login("first"));
        var versionBeforeRefresh = store.SessionVersion;
        // Clear counts as a write, so a refresh begun before it is refused and the store stays
        // empty; the current version is accepted.
        store.Clear();

        Assert.False(store.TrySave(Login("refreshed"), versionBeforeRefresh));
        Assert.False(store.HasToken);
        Assert.True(store.TrySave(Login("refreshed"), store.SessionVersion));
        Assert.Equal("refreshed", store.AccessToken);
    }

    [Fact]
    public void Settings_save_raises_Saved_and_loads_back()
    {
        var store = new SettingsStore(Folder);
        store.Load();
        var saved = 0;
        store.Saved += (_, _) => saved++;
        // Load on an empty folder yields default settings, including this API base URL.
        Assert.Equal("http://localhost:5000", store.Current.ApiBaseUrl);

        store.Current.TrayLeftClick = TrayClickAction.OpenPunchClock;
        store.Current.DefaultPunchLocationId = 5;
        store.Save();
        var loaded = new SettingsStore(Folder);
        loaded.Load();

        Assert.Equal((1, TrayClickAction.OpenPunchClock, 5), (saved, loaded.Current.TrayLeftClick, loaded.Current.DefaultPunchLocationId));
    }

    /// <summary>
    /// Every login shares one expiry, and its refresh token is derived from its access token, so
    /// loaded values can be checked against both.
    /// </summary>
    private static LoginResult Login(string token) =>
        new() { AccessToken = token, ExpiresAt = DateTimeOffset.UnixEpoch.AddDays(1), RefreshToken = $"refresh-{token}" };

    /// <summary>
    /// Today's day is closed with 300 of 480 minutes worked at location 2, and its events span
    /// 08:00-13:30 with a 30-minute break.
    /// </summary>
    private void ServerNote(string note) => _server.Answer($"GET /api/punch-clock/days/{_dayId}",
        $$"""
        {"punchDayID":"{{_dayId}}","status":"Out","expectedMinutes":480,"workedMinutes":300,"location":2,"note":"{{note}}","events":[
          {"eventType":"ClockIn","occurredAt":"{{At(8, 0)}}"},{"eventType":"BreakStart","occurredAt":"{{At(12, 0)}}"},
          {"eventType":"BreakEnd","occurredAt":"{{At(12, 30)}}"},{"eventType":"ClockOut","occurredAt":"{{At(13, 30)}}"}]}
        """);
}
