using System.IO;
using System.Text.Json;
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.Model;

/// <summary>
/// Loads today's punch day from the server and keeps the live times and the note draft between
/// loads. State changes under one lock, because syncs finish on pool threads while the UI thread
/// ticks and types; Changed is raised outside it.
/// </summary>
public sealed class PunchClockSession : IPunchClockSession
{
    private const string DraftFileName = "note-draft.json";
    private static readonly JsonSerializerOptions JsonOptions = new() { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };

    /// <summary>
    /// The status window polls at the same rhythm.
    /// </summary>
    private static readonly TimeSpan PollInterval = TimeSpan.FromMinutes(1);

    private readonly IEspApiClient _api;
    private readonly string _folder;
    private readonly Lock _gate = new();
    private NoteDraft? _draft;
    private DateTimeOffset? _nextPollAt;
    private string _savedNote = string.Empty;
    private int? _serverWorkedMinutes;
    private PunchClockSnapshot _snapshot;
    private Task? _sync;
    private DateOnly? _syncDate;

    public PunchClockSession(IEspApiClient api, string folder)
    {
        _api = api;
        _folder = folder;
        // A draft left by the last run is shown at once; the first sync drops it if the server's
        // note already matches it.
        _draft = ReadDraft();
        _snapshot = _draft is { } draft ? new PunchClockSnapshot { Note = draft.Note, NoteIsDirty = true } : new PunchClockSnapshot();
    }

    public event EventHandler? Changed;

    public PunchClockSnapshot Snapshot
    {
        get { lock (_gate) return _snapshot; }
    }

    private string DraftPath => Path.Combine(_folder, DraftFileName);

    private static DateOnly Today => DateOnly.FromDateTime(DateTime.Now);

    public void DiscardNoteDraft()
    {
        lock (_gate)
        {
            _draft = null;
            _snapshot = _snapshot with { Note = _savedNote, NoteIsDirty = false };
            WriteDraft();
        }

        OnChanged();
    }

    public async Task ReloadFromServerAsync()
    {
        DiscardNoteDraft();
        await SyncAsync().ConfigureAwait(false);
    }

    public void RefreshLiveTimes(DateTimeOffset now)
    {
        bool changed;
        bool syncDue;
        lock (_gate)
        {
            var snapshot = _snapshot;
            var live = PunchClockCalculator.CalculateLiveTimes(snapshot.Events, snapshot.Status, snapshot.ExpectedMinutes, _serverWorkedMinutes, now);
            // Only minute changes are visible, so most ticks raise nothing.
            changed = live.WorkedMinutes != snapshot.WorkedMinutes || live.BreakMinutes != snapshot.BreakMinutes;
            if (changed)
            {
                _snapshot = snapshot with { WorkedMinutes = live.WorkedMinutes, BreakMinutes = live.BreakMinutes };
            }

            // The poll runs only after a sync succeeded, so a signed-out or unreachable client does
            // not send a request every minute; any later successful sync starts it again. A new
            // date reloads once, so yesterday's day does not stay on screen.
            syncDue = now >= _nextPollAt || (_syncDate is { } date && date != DateOnly.FromDateTime(now.LocalDateTime));
        }

        if (changed)
        {
            OnChanged();
        }

        if (syncDue)
        {
            _ = SyncAsync();
        }
    }

    public async Task SaveNoteAsync()
    {
        Guid punchDayId;
        string note;
        lock (_gate)
        {
            punchDayId = _snapshot.PunchDayId
                ?? throw new InvalidOperationException("Today has no punch day yet. Clock in first, then save the activities.");
            note = _snapshot.Note;
        }

        await _api.SavePunchDayNoteAsync(punchDayId, note).ConfigureAwait(false);

        lock (_gate)
        {
            _savedNote = note;
            // Text typed while the request ran stays an unsaved draft.
            if (_draft is null || _draft.Note == note)
            {
                _draft = null;
                WriteDraft();
            }

            _snapshot = _snapshot with { Note = _draft?.Note ?? note, NoteIsDirty = _draft is not null };
        }

        OnChanged();
    }

    public void SetNoteDraft(string note)
    {
        lock (_gate)
        {
            // Typing back to the saved text leaves nothing unsaved.
            _draft = note == _savedNote ? null : new NoteDraft(Today, note);
            _snapshot = _snapshot with { Note = note, NoteIsDirty = _draft is not null };
            WriteDraft();
        }

        OnChanged();
    }

    public Task SyncAsync()
    {
        lock (_gate)
        {
            // Task.Run keeps the requests off the caller's thread and its lock-holding frame.
            if (_sync is null || _sync.IsCompleted)
            {
                _syncDate = Today;
                _sync = Task.Run(LoadTodayAsync);
            }

            return _sync;
        }
    }

    private async Task LoadTodayAsync()
    {
        var startedAt = DateTimeOffset.Now;
        var today = DateOnly.FromDateTime(startedAt.LocalDateTime);
        try
        {
            var month = await _api.GetMonthAsync(today.Year, today.Month).ConfigureAwait(false);
            // The date is compared as the server wrote it, so the client's offset cannot move a row
            // to another day. A row that has a punch day wins over other rows of the same date.
            var todayRows = (month.Days ?? []).Where(row => row.WorkDate is { } date && DateOnly.FromDateTime(date.Date) == today).ToList();
            var row = todayRows.FirstOrDefault(candidate => candidate.PunchDayID is { } id && id != Guid.Empty) ?? todayRows.FirstOrDefault();
            Guid? punchDayId = row?.PunchDayID is { } rowDayId && rowDayId != Guid.Empty ? rowDayId : null;
            PunchDay? day = punchDayId is { } dayId ? await _api.GetPunchDayAsync(dayId).ConfigureAwait(false) : null;
            var settings = await _api.GetMyApprovalSettingsAsync().ConfigureAwait(false);
            Apply(startedAt, today, month, row, day is null ? null : punchDayId, day, settings);
        }
        catch
        {
            lock (_gate)
            {
                _nextPollAt = null;
            }

            throw;
        }

        OnChanged();
    }

    private void Apply(
        DateTimeOffset startedAt,
        DateOnly today,
        PunchDaysMonthResultDto month,
        PunchDayMonthRowDto? row,
        Guid? punchDayId,
        PunchDay? day,
        PunchClockMyApprovalSettingsDto? settings)
    {
        IReadOnlyList<PunchEvent> events = day?.Events?.OfType<PunchEvent>().ToList() ?? [];
        var status = PunchClockCalculator.ResolveStatus(day?.Status ?? row?.Status, events);
        var expectedMinutes = day?.ExpectedMinutes ?? row?.ExpectedMinutes;
        var serverWorkedMinutes = day?.WorkedMinutes ?? row?.WorkedMinutes;
        var live = PunchClockCalculator.CalculateLiveTimes(events, status, expectedMinutes, serverWorkedMinutes, DateTimeOffset.Now);
        // When the server already left today out of the month's totals, there is no share of
        // today to take out again.
        var todayCounted = month.CurrentDayExcluded != true;
        var balance = PunchClockCalculator.CalculateStartOfDayBalanceMinutes(
            month.BalanceMinutes ?? 0,
            month.WorkedMinutes ?? 0,
            month.ExpectedMinutes ?? 0,
            todayCounted ? serverWorkedMinutes ?? 0 : 0,
            todayCounted ? expectedMinutes ?? 0 : 0);
        var savedNote = day?.Note ?? string.Empty;

        lock (_gate)
        {
            _savedNote = savedNote;
            // A draft of another day, or one the server's note has caught up with, is no longer
            // unsaved; any other draft survives the sync.
            if (_draft is { } draft && (draft.Date != today || draft.Note == savedNote))
            {
                _draft = null;
                WriteDraft();
            }

            _serverWorkedMinutes = serverWorkedMinutes;
            _nextPollAt = startedAt + PollInterval;
            _snapshot = new PunchClockSnapshot
            {
                BreakMinutes = live.BreakMinutes,
                ClockInAt = live.ClockInAt,
                CoreHoursEnd = PunchClockCalculator.ResolveCoreHoursEnd(settings?.CoreHoursEnd),
                CoreHoursStart = PunchClockCalculator.ResolveCoreHoursStart(settings?.CoreHoursStart),
                Events = events,
                ExpectedMinutes = expectedMinutes,
                HasSupervisor = settings?.HasSupervisor == true,
                Location = day?.Location ?? row?.Location,
                Note = _draft?.Note ?? savedNote,
                NoteIsDirty = _draft is not null,
                PunchDayId = punchDayId,
                StartOfDayBalanceMinutes = balance,
                Status = status,
                ThresholdMinutes = PunchClockCalculator.ResolveThresholdMinutes(settings?.ThresholdMinutes),
                WorkedMinutes = live.WorkedMinutes
            };
        }
    }

    private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// Only today's draft is restored; a malformed file counts as no draft.
    /// </summary>
    private NoteDraft? ReadDraft()
    {
        if (!File.Exists(DraftPath))
        {
            return null;
        }

        try
        {
            var draft = JsonSerializer.Deserialize<NoteDraft>(File.ReadAllText(DraftPath), JsonOptions);
            return draft?.Date == Today ? draft : null;
        }
        catch (JsonException)
        {
            return null;
        }
    }

    /// <summary>
    /// Mirrors _draft to the folder so an unsaved note survives a restart; no draft, no file.
    /// </summary>
    private void WriteDraft()
    {
        if (_draft is null)
        {
            if (File.Exists(DraftPath))
            {
                File.Delete(DraftPath);
            }

            return;
        }

        Directory.CreateDirectory(_folder);
        File.WriteAllText(DraftPath, JsonSerializer.Serialize(_draft, JsonOptions));
    }

    private sealed record NoteDraft(DateOnly Date, string Note);
}
