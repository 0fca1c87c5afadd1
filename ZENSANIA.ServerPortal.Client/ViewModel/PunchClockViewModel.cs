/*
 * Mirrors a shared punch-clock session into bindable properties and commands for the punch clock
 * UI, and sends punch events to the API. When the session raises Changed, the handler applies its
 * snapshot on the UI thread through the Snapshot setter, which raises every derived property and
 * re-evaluates all eleven commands. A punch command first runs its dialogs (time, conversion,
 * unsaved Activities, early clock-out, supervisor reason), then posts one or more events in order
 * and syncs the session. The location picker resolves its value from the user's pick, the
 * remembered location and the settings default. Cleanup detaches the three event handlers hooked
 * in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using ZENSANIA.ServerPortal.Client.Mvvm;
using ZENSANIA.ServerPortal.Client.Services;
using ZENSANIA.ServerPortal.Client.View;

namespace ZENSANIA.ServerPortal.Client.ViewModel;

/// <summary>Punch clock state backed by the shared background session.</summary>
public sealed class PunchClockViewModel : ViewModelBase
{
    private readonly IEspApiClient _api;
    private readonly IPunchLocationCatalog _locationCatalog;
    private readonly IPunchClockSession _session;
    private readonly SettingsStore _settings;
    /// <summary>
    /// The default location id seen when selection was last reset, so OnSettingsSaved can tell
    /// whether a save actually changed the default.
    /// </summary>
    private int? _appliedDefaultLocationId;
    /// <summary>
    /// The user's last non-null pick, passed first to ResolveSelection; it is cleared only when the
    /// settings default changes.
    /// </summary>
    private int? _chosenLocationId;
    private RelayCommand? _clockIn;
    private RelayCommand? _clockInAtTime;
    private RelayCommand? _clockOut;
    private RelayCommand? _clockOutAtTime;
    private RelayCommand? _discardNote;
    private RelayCommand? _endBreak;
    private RelayCommand? _endBreakAtTime;
    private bool _isBusy;
    /// <summary>
    /// Copied from each applied snapshot rather than computed here; the session owns the dirty
    /// tracking.
    /// </summary>
    private bool _noteIsDirty;
    private RelayCommand? _refresh;
    private RelayCommand? _saveNote;
    /// <summary>
    /// The resolved picker value, which can differ from _chosenLocationId when the catalog resolves
    /// the selection to something else.
    /// </summary>
    private int? _selectedLocationId;
    /// <summary>
    /// The last session snapshot applied on the UI thread; every derived display property reads
    /// from it.
    /// </summary>
    private PunchClockSnapshot _snapshot;
    private RelayCommand? _startBreak;
    private RelayCommand? _startBreakAtTime;
    private IReadOnlyList<PunchLocationOption> _locations = Array.Empty<PunchLocationOption>();
    private string _message = string.Empty;
    private string _note = string.Empty;
    private string _statusText = "Ready";

    public PunchClockViewModel(
        IEspApiClient api,
        IPunchClockSession session,
        IPunchLocationCatalog locationCatalog,
        SettingsStore settings)
    {
        _api = api;
        _session = session;
        _locationCatalog = locationCatalog;
        _settings = settings;
        // Initial state is written to fields directly, not through the Snapshot setter, so
        // construction raises no notifications. The note text is taken even from a dirty snapshot,
        // since no local edit exists yet to protect.
        _snapshot = session.Snapshot;
        _note = _snapshot.Note;
        _noteIsDirty = _snapshot.NoteIsDirty;
        // Recorded before ApplyLocations so a later save with the same default leaves the user's
        // pick alone.
        _appliedDefaultLocationId = settings.Current.DefaultPunchLocationId;
        // _chosenLocationId is still null here, so the first selection comes only from the
        // remembered location and the default.
        ApplyLocations();

        _session.Changed += OnSessionChanged;
        _locationCatalog.Changed += OnLocationsChanged;
        _settings.Saved += OnSettingsSaved;
        MessengerInstance.Register<NotificationMessage>(this, OnNotification);
    }

    /// <summary>
    /// For example, 95 break minutes shows as "1h 35m".
    /// </summary>
    public string BreakTimeText => FormatDuration(Snapshot.BreakMinutes);

    /// <summary>Clock in now.</summary>
    public RelayCommand ClockIn => _clockIn ??= new RelayCommand(() => ExecuteAsync(PunchEventType.ClockIn, false), CanClockIn);

    /// <summary>Ask for a clock-in time, then submit it.</summary>
    public RelayCommand ClockInAtTime => _clockInAtTime ??= new RelayCommand(() => ExecuteAsync(PunchEventType.ClockIn, true), CanClockIn);

    /// <summary>
    /// Shows a dash until there is a clock-in time.
    /// </summary>
    public string ClockInAtText => FormatTime(Snapshot.ClockInAt);

    /// <summary>Clock out now.</summary>
    public RelayCommand ClockOut => _clockOut ??= new RelayCommand(() => ExecuteAsync(PunchEventType.ClockOut, false), CanClockOut);

    /// <summary>Ask for a clock-out time, warn the supervisor, then submit.</summary>
    public RelayCommand ClockOutAtTime => _clockOutAtTime ??= new RelayCommand(() => ExecuteAsync(PunchEventType.ClockOut, true), CanClockOut);

    /// <summary>
    /// A null status (not clocked in yet) falls to the default arm and shows the dash.
    /// </summary>
    public string DayStatusText => Snapshot.Status switch
    {
        PunchDayStatus.In => "In",
        PunchDayStatus.Break => "Break",
        PunchDayStatus.Out => "Out",
        _ => "—",
    };

    /// <summary>
    /// Runs synchronously and is enabled only while a draft differs from the saved note and nothing
    /// is busy.
    /// </summary>
    public RelayCommand DiscardNote => _discardNote ??= new RelayCommand(DiscardNoteDraft, CanChangeNote);

    /// <summary>End an open break now.</summary>
    public RelayCommand EndBreak => _endBreak ??= new RelayCommand(() => ExecuteAsync(PunchEventType.BreakEnd, false), CanEndBreak);

    /// <summary>Ask for the return time, warn the supervisor, then submit.</summary>
    public RelayCommand EndBreakAtTime => _endBreakAtTime ??= new RelayCommand(() => ExecuteAsync(PunchEventType.BreakEnd, true), CanEndBreak);

    /// <summary>Today's events for a UI log, in attempt order with a local wall-clock `HH:mm` text each.</summary>
    public IReadOnlyList<PunchClockEventRow> EventRows => [.. Snapshot.Events
        .Where(punchEvent => punchEvent.OccurredAt.HasValue && punchEvent.EventType.HasValue)
        .Select(punchEvent => new PunchClockEventRow
        {
            TimeText = punchEvent.OccurredAt!.Value.ToLocalTime().ToString("HH:mm"),
            TypeText = FormatEventType(punchEvent.EventType!.Value),
        })];

    public IReadOnlyList<PunchEvent> Events => Snapshot.Events;

    /// <summary>
    /// Re-evaluated on every read; RaiseSnapshotProperties raises it whenever a snapshot is
    /// applied.
    /// </summary>
    public PunchClockHeaderIndicators HeaderIndicators =>
        PunchClockHeaderEvaluator.Evaluate(Snapshot);

    public bool IsBusy
    {
        get => _isBusy;
        private set
        {
            // Set returns false for an unchanged value, so command states are re-queried only on a
            // real transition.
            if (Set(ref _isBusy, value))
                RaiseActionCanExecuteChanged();
        }
    }

    /// <summary>
    /// The four visibility properties each ask the calculator again on every read; they are cheap
    /// views over Snapshot.Status.
    /// </summary>
    public bool IsClockOutVisible => PunchClockCalculator.GetActionAvailability(Snapshot.Status).IsClockOutVisible;

    public bool IsEndBreakVisible => PunchClockCalculator.GetActionAvailability(Snapshot.Status).IsEndBreakVisible;

    /// <summary>
    /// A null status means no punch day has started; the same test decides whether a clock-in
    /// carries the selected location.
    /// </summary>
    public bool IsNotClockedIn => Snapshot.Status is null;

    public bool IsOnBreak => Snapshot.Status is PunchDayStatus.Break;

    public bool IsPunchInVisible => PunchClockCalculator.GetActionAvailability(Snapshot.Status).IsPunchInVisible;

    public bool IsStartBreakVisible => PunchClockCalculator.GetActionAvailability(Snapshot.Status).IsStartBreakVisible;

    // Shown only before clock-in and when there is more than one location to choose from.
    public bool IsLocationPickerVisible => IsNotClockedIn && Locations.Count > 1;

    /// <summary>
    /// Shows the location stored on today's punch day, not the picker's current selection.
    /// </summary>
    public string LocationText => FormatLocation(Snapshot.Location);

    public IReadOnlyList<PunchLocationOption> Locations => _locations;

    public string Message
    {
        get => _message;
        private set => Set(ref _message, value);
    }

    public string Note
    {
        get => _note;
        set
        {
            // An unchanged value returns early so the session is not told about a draft it already
            // has.
            if (!Set(ref _note, value))
                return;
            // The session holds the draft and the last confirmed copy, so it owns
            // the dirty tracking.
            _session.SetNoteDraft(_note);
        }
    }

    public bool NoteIsDirty
    {
        get => _noteIsDirty;
        private set => Set(ref _noteIsDirty, value);
    }

    /// <summary>
    /// Fire-and-forget is acceptable because RefreshOnUiAsync catches its own failures.
    /// </summary>
    public RelayCommand Refresh => _refresh ??= new RelayCommand(() => _ = RefreshAsync(), CanRefresh);

    /// <summary>
    /// Same pattern as Refresh: SaveNoteAsync catches its own failures.
    /// </summary>
    public RelayCommand SaveNote => _saveNote ??= new RelayCommand(() => _ = SaveNoteAsync(), CanChangeNote);

    /// <summary>The office location the next clock-in is stamped with; set only changes the next punch.</summary>
    public int? SelectedLocationId
    {
        get => _selectedLocationId;
        // Routed through ChooseLocation so that only a real pick is remembered.
        set => ChooseLocation(value);
    }

    public PunchClockSnapshot Snapshot
    {
        get => _snapshot;
        private set
        {
            // The snapshot is stored before any notification so handlers reading derived
            // properties see the new state.
            _snapshot = value;
            // Never clobber edits still in progress just because a poll landed.
            if (!value.NoteIsDirty)
                _note = value.Note;
            // The dirty flag is always taken from the snapshot, while a local draft in _note is
            // kept; a Note notification is still raised.
            _noteIsDirty = value.NoteIsDirty;
            RaiseSnapshotProperties();
            // Command states are raised after the property notifications, since availability
            // depends on the new status.
            RaiseActionCanExecuteChanged();
        }
    }

    public RelayCommand StartBreak => _startBreak ??= new RelayCommand(() => ExecuteAsync(PunchEventType.BreakStart, false), CanStartBreak);

    /// <summary>Ask for the break start time, warn the supervisor, then submit.</summary>
    public RelayCommand StartBreakAtTime => _startBreakAtTime ??= new RelayCommand(() => ExecuteAsync(PunchEventType.BreakStart, true), CanStartBreak);

    /// <summary>
    /// For example, -75 minutes shows as "−1h 15m" and 90 minutes shows as "+1h 30m".
    /// </summary>
    public string StartOfDayBalanceText => FormatSignedDuration(Snapshot.StartOfDayBalanceMinutes);

    public string StatusText
    {
        get => _statusText;
        private set => Set(ref _statusText, value);
    }

    public string WorkedTimeText => FormatDuration(Snapshot.WorkedMinutes);

    /// <summary>
    /// Removes the three event subscriptions made in the constructor; without this the session,
    /// catalog and settings keep this view model reachable.
    /// </summary>
    public override void Cleanup()
    {
        _session.Changed -= OnSessionChanged;
        _locationCatalog.Changed -= OnLocationsChanged;
        _settings.Saved -= OnSettingsSaved;
        base.Cleanup();
    }

    /// <summary>Execute a punch step directly, outside the timesheet context menu.</summary>
    public Task ExecuteNowAsync(PunchEventType eventType) => ExecuteAsync(eventType, pickTime: false);

    /// <summary>
    /// Resolves unsaved Activities before a punch event (Save/Discard/Cancel confirmation).
    /// Returns false when the punch should be aborted (dialog dismissed, save cancelled/failed).
    /// </summary>
    public async Task<bool> ResolveDirtyNoteAsync()
    {
        // A clean note needs no prompt and never blocks the punch.
        if (!_noteIsDirty)
            return true;

        switch (PunchClockDialogs.ChooseActivitiesResolution())
        {
            case PunchClockDialogs.ActivitiesResolution.Discard:
                // Discard is synchronous, so busy state is not needed here.
                _session.DiscardNoteDraft();
                return true;
            case PunchClockDialogs.ActivitiesResolution.Save:
                // Busy while the save runs, so a second click cannot start another punch meanwhile.
                IsBusy = true;
                try
                {
                    // A save failure propagates to the caller after IsBusy is reset;
                    // ExecuteOnUiAsync reports it as an Activities save failure.
                    await _session.SaveNoteAsync();
                }
                finally
                {
                    IsBusy = false;
                }
                return true;
            default:
                // Cancel or dismissing the dialog aborts the punch.
                return false;
        }
    }

    /// <summary>
    /// Both steps run on the UI thread because they change bound collections and raise
    /// notifications.
    /// </summary>
    private void OnLocationsChanged(object? sender, EventArgs e) =>
        RunOnUiThread(() =>
        {
            ApplyLocations();
            RaisePropertyChanged(nameof(LocationText));
        });

    /// <summary>
    /// The sync runs unawaited; its result arrives through the session's Changed event.
    /// </summary>
    private void OnNotification(NotificationMessage message)
    {
        // Logging in proves the server is reachable: don't wait for the next poll.
        if (message.Notification == LoginViewModel.LoginSucceededNotification)
            _ = _session.SyncAsync();
    }

    /// <summary>
    /// The snapshot is read when the UI callback runs, not when the event fired, so the newest
    /// state is applied.
    /// </summary>
    private void OnSessionChanged(object? sender, EventArgs e) =>
        RunOnUiThread(() => Snapshot = _session.Snapshot);

    /// <summary>
    /// For example, if the default goes from 3 to 5, a pick of 7 is dropped and selection falls
    /// back to the remembered location or the default. A save that keeps 3 leaves 7 selected.
    /// </summary>
    private void OnSettingsSaved(object? sender, EventArgs e) =>
        RunOnUiThread(() =>
        {
            // Only a changed *default* resets the user's explicit pick; everything
            // else (a new remembered location) leaves the selection alone.
            if (_settings.Current.DefaultPunchLocationId != _appliedDefaultLocationId)
            {
                _appliedDefaultLocationId = _settings.Current.DefaultPunchLocationId;
                _chosenLocationId = null;
            }

            ApplyLocations();
        });

    /// <summary>
    /// The catalog decides among the explicit pick, the last used location and the default, in that
    /// argument order.
    /// </summary>
    private void ApplyLocations()
    {
        _locations = _locationCatalog.Locations;
        RaisePropertyChanged(nameof(Locations));
        RaisePropertyChanged(nameof(IsLocationPickerVisible));
        // Set is given the property name so the picker is notified only when the resolved id
        // changes.
        Set(ref _selectedLocationId,
            _locationCatalog.ResolveSelection(_chosenLocationId, _settings.Current.LastPunchLocationId, _settings.Current.DefaultPunchLocationId),
            nameof(SelectedLocationId));
    }

    private void ChooseLocation(int? locationId)
    {
        // An unchanged value stops here, so repeated bindings do not touch _chosenLocationId.
        if (!Set(ref _selectedLocationId, locationId, nameof(SelectedLocationId)))
            return;

        // Only an actual pick is remembered as the user's choice.
        if (locationId is not null)
            _chosenLocationId = locationId;
    }

    /// <summary>
    /// Every action guard combines the busy flag with availability derived from the current status.
    /// </summary>
    private bool CanClockIn() => !IsBusy && PunchClockCalculator.GetActionAvailability(Snapshot.Status).CanPunchIn;

    private bool CanClockOut() => !IsBusy && PunchClockCalculator.GetActionAvailability(Snapshot.Status).CanClockOut;

    private bool CanChangeNote() => !IsBusy && NoteIsDirty;

    private bool CanEndBreak() => !IsBusy && PunchClockCalculator.GetActionAvailability(Snapshot.Status).CanEndBreak;

    private bool CanRefresh() => !IsBusy;

    private bool CanStartBreak() => !IsBusy && PunchClockCalculator.GetActionAvailability(Snapshot.Status).CanStartBreak;

    /// <summary>Runs the punch on the UI thread: it exposes state-change events and touches ViewModel state.</summary>
    private Task ExecuteAsync(PunchEventType eventType, bool pickTime) =>
        RunOnUiThreadAsync(() => ExecuteOnUiAsync(eventType, pickTime));

    /// <summary>
    /// Steps must run in this order: pick time, confirm conversion, resolve Activities, choose
    /// early clock-out, evaluate the supervisor warning, and only then send. Every cancel before
    /// the send returns without setting IsBusy or touching the server.
    /// </summary>
    private async Task ExecuteOnUiAsync(PunchEventType eventType, bool pickTime)
    {
        // The current time is the default; the picker overwrites it only when pickTime is true.
        var occurredAt = DateTimeOffset.Now;
        if (pickTime && !PunchClockDialogs.TryPickTime(out occurredAt))
            return;   // cancelled the dialog

        // Availability is captured before the awaited Activities dialog, so it reflects the status
        // at the time of the click.
        var availability = PunchClockCalculator.GetActionAvailability(Snapshot.Status);

        if (eventType == PunchEventType.ClockIn &&
            availability.PunchInRequiresConvertConfirm &&
            !PunchClockDialogs.ConfirmConvertClockOutToBreak())
        {
            return;   // punch-in cancelled
        }

        // Unsaved Activities must be resolved before clocking out.
        if (eventType == PunchEventType.ClockOut)
        {
            // Nothing has been sent yet, so a failed save only reports and returns.
            try
            {
                if (!await ResolveDirtyNoteAsync())
                    return;
            }
            catch (Exception saveException)
            {
                StatusText = "Activities save failed";
                Message = saveException.Message;
                return;
            }
        }

        PunchEventType? earlyClockOutEvent = null;
        if (eventType == PunchEventType.ClockOut && PunchClockCalculator.IsEarlyClockOut(Snapshot.WorkedMinutes, Snapshot.ExpectedMinutes))
        {
            var earlyClockOutChoice = PunchClockDialogs.ChooseEarlyClockOut();
            if (earlyClockOutChoice is null)
                return;   // clock out cancelled

            // A choice that maps to neither event leaves earlyClockOutEvent null, and the clock-out then
            // goes through as a plain one.
            earlyClockOutEvent = earlyClockOutChoice.Value switch
            {
                PunchClockDialogs.EarlyClockOutChoice.OvertimeReduction => PunchEventType.OvertimeReduction,
                PunchClockDialogs.EarlyClockOutChoice.SickLeave => PunchEventType.SickLeave,
                _ => null,
            };
        }

        // The chosen time and the current time are passed separately, so the evaluator can compare
        // back-dated punches with now.
        var warning = PunchClockWarningEvaluator.Evaluate(new PunchClockWarningInput
        {
            OccurredAt = occurredAt,
            Now = DateTimeOffset.Now,
            EventType = eventType,
            ThresholdMinutes = Snapshot.ThresholdMinutes,
            HasSupervisor = Snapshot.HasSupervisor,
            CoreHoursStart = Snapshot.CoreHoursStart,
            CoreHoursEnd = Snapshot.CoreHoursEnd,
        });

        // A reason collected here is reused if the server asks for one, so no second prompt.
        string? approvalReason = null;
        // When a reason is required up front but the dialog is cancelled, nothing is sent.
        if (warning.ApprovalReasonRequired &&
            !PunchClockDialogs.TryCollectApprovalReason(warning.UserMessage, out approvalReason))
        {
            return;   // supervisor notification cancelled
        }

        // Busy is set only after every dialog, so cancelling a prompt never leaves the commands
        // disabled.
        IsBusy = true;
        Message = string.Empty;
        StatusText = $"Sending {FormatEventType(eventType)}…";

        try
        {
            // Taken from the live session snapshot, which can be newer than the view model's copy.
            var punchDayId = _session.Snapshot.PunchDayId;
            var steps = new List<PunchEventType>();
            // An early-clock-out event already in today's events is not added again, so a retry
            // after a partial failure does not duplicate it.
            if (earlyClockOutEvent is { } earlyEvent && !PunchClockCalculator.HasEventType(Snapshot.Events, earlyEvent))
                steps.Add(earlyEvent);
            // Clock-out while on a break ends that break first, emitted as its own EndBreak event.
            if (eventType == PunchEventType.ClockOut && PunchClockCalculator.HasOpenBreak(Snapshot.Events))
                steps.Add(PunchEventType.BreakEnd);
            // The requested event is always last. For example, an early clock-out as sick leave
            // during a break sends SickLeave, then BreakEnd, then ClockOut.
            steps.Add(eventType);

            // The selected location stamps only a first clock-in of the day.
            var location = eventType == PunchEventType.ClockIn && Snapshot.Status is null ? SelectedLocationId : null;

            // At first the reason goes only with the requested event. Once the server demands a
            // reason, every remaining step carries it.
            var sendReasonOnEveryStep = false;
            PunchActionResult? result = null;
            // The index advances only after a step succeeds, so a step rejected for a missing
            // reason is sent again.
            var index = 0;
            while (index < steps.Count)
            {
                var step = steps[index];
                // Trace: steps [BreakEnd, ClockOut] with reason "r". BreakEnd goes without a
                // reason. If the server rejects it for one, the flag is set and BreakEnd is
                // retried with "r", and then ClockOut also carries "r".
                var reasonForStep = sendReasonOnEveryStep || step == eventType ? approvalReason : null;
                try
                {
                    // Only the ClockIn step is stamped with the location; the other steps send
                    // null.
                    result = await _api.CreatePunchEventAsync(step, occurredAt, reasonForStep, punchDayId,
                        step == PunchEventType.ClockIn ? location : null);
                    index++;
                }
                catch (Exception reasonException) when (
                    PunchClockWarningEvaluator.IsServerApprovalReasonRequired(reasonException) &&
                    string.IsNullOrWhiteSpace(reasonForStep))
                {
                    // This catch handles only a missing reason on this step; a rejection that
                    // already carried a reason goes to the outer catch. A reason collected earlier
                    // is reused without a second prompt.
                    if (string.IsNullOrWhiteSpace(approvalReason))
                    {
                        // The server wants a reason that was not given: ask for one.
                        if (!PunchClockDialogs.TryCollectApprovalReason($"The server requires an approval reason for this punch; the supervisor will be notified and must approve.", out approvalReason))
                        {
                            // Cancelling the server-requested reason ends the punch; the finally
                            // block still clears IsBusy.
                            StatusText = $"{FormatEventType(eventType)} failed";
                            Message = reasonException.Message;
                            return;
                        }
                    }

                    // The index stays unchanged, so the loop resends the same step.
                    sendReasonOnEveryStep = true;   // the failed step is retried with the reason
                }
            }

            // The location is remembered only after every step succeeded.
            if (location is not null)
                RememberLocation(location.Value);

            // The server is authoritative: one full refresh beats optimistic math.
            await _session.SyncAsync();

            StatusText = $"{FormatEventType(eventType)} recorded";
            // Shows the server message from the last step sent, which is the requested event.
            Message = result?.Message ?? string.Empty;
        }
        catch (Exception ex)
        {
            // Any failure, including a rejection that already carried a reason, lands here.
            StatusText = $"{FormatEventType(eventType)} failed";
            Message = ex.Message;
            // Steps recorded before the failure must reach the snapshot, or a retry sends them again.
            _ = _session.SyncAsync();
        }
        finally
        {
            // Runs after every outcome, including an early return from the reason prompt, so the
            // commands are re-enabled.
            IsBusy = false;
        }
    }

    /// <summary>
    /// Unlike saving, discarding does not set IsBusy; failures are shown rather than thrown.
    /// </summary>
    private void DiscardNoteDraft()
    {
        try
        {
            _session.DiscardNoteDraft();
            StatusText = "Activities changes discarded";
            Message = string.Empty;
        }
        catch (Exception ex)
        {
            StatusText = "Discard failed";
            Message = ex.Message;
        }
    }

    /// <summary>
    /// The sign is dropped, and the hours part only appears from 60 minutes up: 125 gives "2h 05m",
    /// 45 gives "45m" and 0 gives "0m".
    /// </summary>
    private static string FormatDuration(int minutes)
    {
        var total = Math.Abs(minutes);
        var hours = total / 60;
        var mins = total % 60;
        return hours > 0 ? $"{hours}h {mins:D2}m" : $"{mins}m";
    }

    /// <summary>
    /// An event type without a friendly name falls back to its enum name.
    /// </summary>
    private static string FormatEventType(PunchEventType eventType) => eventType switch
    {
        PunchEventType.ClockIn => "Clock in",
        PunchEventType.BreakStart => "Start break",
        PunchEventType.BreakEnd => "End break",
        PunchEventType.ClockOut => "Clock out",
        PunchEventType.OvertimeReduction => "Overtime reduction",
        PunchEventType.SickLeave => "Sick leave",
        _ => eventType.ToString(),
    };

    /// <summary>
    /// An id the catalog cannot name shows as, for example, "Location 7"; a day with no location
    /// shows a dash.
    /// </summary>
    private string FormatLocation(int? locationId) => locationId is { } id
        ? _locationCatalog.FindName(id) ?? $"Location {id}"
        : "—";

    /// <summary>
    /// Uses a typographic minus sign and adds the sign outside FormatDuration, because
    /// FormatDuration drops it.
    /// </summary>
    private static string FormatSignedDuration(int minutes) => minutes switch
    {
        0 => "0m",
        > 0 => "+" + FormatDuration(minutes),
        _ => "−" + FormatDuration(minutes),
    };

    /// <summary>
    /// Converted to local time, so a UTC offset from the server shows as the user's wall-clock
    /// time.
    /// </summary>
    private static string FormatTime(DateTimeOffset? value) =>
        value is { } time ? time.ToLocalTime().ToString("HH:mm") : "—";

    private void RememberLocation(int locationId)
    {
        // An unchanged location skips the settings write.
        if (_settings.Current.LastPunchLocationId == locationId)
            return;

        try
        {
            // IO and access errors while saving are swallowed, so a settings write problem does
            // not turn a recorded punch into a reported failure.
            _settings.Current.LastPunchLocationId = locationId;
            _settings.Save();
        }
        catch (Exception ex) when (ex is System.IO.IOException or UnauthorizedAccessException)
        {
        }
    }

    /// <summary>
    /// Covers all eleven commands, because IsBusy and the snapshot status feed each of their
    /// guards.
    /// </summary>
    private void RaiseActionCanExecuteChanged()
    {
        ClockIn.RaiseCanExecuteChanged();
        ClockInAtTime.RaiseCanExecuteChanged();
        ClockOut.RaiseCanExecuteChanged();
        ClockOutAtTime.RaiseCanExecuteChanged();
        DiscardNote.RaiseCanExecuteChanged();
        EndBreak.RaiseCanExecuteChanged();
        EndBreakAtTime.RaiseCanExecuteChanged();
        StartBreak.RaiseCanExecuteChanged();
        StartBreakAtTime.RaiseCanExecuteChanged();
        Refresh.RaiseCanExecuteChanged();
        SaveNote.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Raises every property derived from Snapshot, including Note and NoteIsDirty, because the
    /// setter changes their fields directly.
    /// </summary>
    private void RaiseSnapshotProperties()
    {
        RaisePropertyChanged(nameof(Snapshot));
        RaisePropertyChanged(nameof(ClockInAtText));
        RaisePropertyChanged(nameof(BreakTimeText));
        RaisePropertyChanged(nameof(DayStatusText));
        RaisePropertyChanged(nameof(Events));
        RaisePropertyChanged(nameof(EventRows));
        RaisePropertyChanged("HasDay");
        RaisePropertyChanged(nameof(HeaderIndicators));
        RaisePropertyChanged(nameof(IsClockOutVisible));
        RaisePropertyChanged(nameof(IsPunchInVisible));
        RaisePropertyChanged(nameof(IsStartBreakVisible));
        RaisePropertyChanged(nameof(IsEndBreakVisible));
        RaisePropertyChanged(nameof(IsOnBreak));
        RaisePropertyChanged(nameof(IsNotClockedIn));
        RaisePropertyChanged(nameof(IsLocationPickerVisible));
        RaisePropertyChanged(nameof(LocationText));
        RaisePropertyChanged(nameof(Note));
        RaisePropertyChanged(nameof(NoteIsDirty));
        RaisePropertyChanged(nameof(StartOfDayBalanceText));
        RaisePropertyChanged(nameof(WorkedTimeText));
    }

    /// <summary>
    /// Exceptions are shown instead of rethrown, because SaveNote starts this method without
    /// awaiting it.
    /// </summary>
    private async Task SaveNoteAsync()
    {
        IsBusy = true;
        Message = string.Empty;
        StatusText = "Saving Activities…";
        try
        {
            await _session.SaveNoteAsync();
            StatusText = "Activities saved";
        }
        catch (Exception ex)
        {
            StatusText = "Save failed";
            Message = ex.Message;
        }
        finally
        {
            IsBusy = false;
        }
    }

    /// <summary>
    /// Marshals to the UI thread because the refresh changes bound state and IsBusy.
    /// </summary>
    private Task RefreshAsync() => RunOnUiThreadAsync(RefreshOnUiAsync);

    /// <summary>
    /// The session reloads before the catalog. If the catalog refresh fails, the status reads
    /// "Refresh failed" even though the session reload already ran.
    /// </summary>
    private async Task RefreshOnUiAsync()
    {
        IsBusy = true;
        Message = string.Empty;
        StatusText = "Refreshing…";
        try
        {
            await _session.ReloadFromServerAsync();
            await _locationCatalog.RefreshAsync();
            StatusText = "Refreshed";
            Message = "Server state replaced the local view.";
        }
        catch (Exception ex)
        {
            StatusText = "Refresh failed";
            Message = ex.Message;
        }
        finally
        {
            IsBusy = false;
        }
    }

    /// <summary>One row of the punch clock's today's-events log: a display time (local wall clock) and a friendly type name (server order).</summary>
    public sealed class PunchClockEventRow
    {
        /// <summary>
        /// Init-only; the values are set once when EventRows builds the row.
        /// </summary>
        public string TimeText { get; init; } = string.Empty;

        public string TypeText { get; init; } = string.Empty;
    }
}
