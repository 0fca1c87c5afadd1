/*
 * Runs the status window, which lists the punch status of users fetched from the API, filtered by
 * search text and the saved status filter, and shows the signed-in user's own status from
 * IPunchClockSession. RefreshAsync syncs the session, fetches the list and rebuilds _allUsers, and
 * ApplyFilter derives Users from those rows; a change to the rows, the search text or the filter
 * passes through it. A one-minute DispatcherTimer runs from OnShown until OnHidden, and a session
 * change updates the own status and re-ticks row durations on the UI thread. Messenger
 * notifications start a refresh after login and re-read the topmost and filter state after a state
 * clear.
 */
using ZENSANIA.ServerPortal.Client.View;
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using ZENSANIA.ServerPortal.Client.Mvvm;
using ZENSANIA.ServerPortal.Client.Services;
using System.Windows.Threading;

namespace ZENSANIA.ServerPortal.Client.ViewModel;

public sealed class StatusViewModel : ViewModelBase
{
    private readonly IEspApiClient _api;
    private readonly IPunchClockSession _session;
    private readonly ClientStateStore _stateStore;
    private readonly TokenStore _tokenStore;
    /// <summary>
    /// Holds every fetched row; Users is a filtered copy that is rebuilt from it.
    /// </summary>
    private readonly List<StatusUserRow> _allUsers = [];
    private bool _isBusy;
    private bool _isTopmost;
    private RelayCommand? _openFilter;
    private RelayCommand? _openPunchClock;
    private RelayCommand? _openSettings;
    private DispatcherTimer? _pollTimer;
    private RelayCommand? _refresh;
    private string _message = string.Empty;
    private string _ownStatusText = "Unknown";
    private string _ownStatusTone = "Danger";
    private string _ownStatusTooltip = "Not clocked in";
    private string _searchText = string.Empty;
    private IReadOnlyList<StatusUserRow> _users = [];

    public StatusViewModel(
        IEspApiClient api,
        TokenStore tokenStore,
        IPunchClockSession session,
        ClientStateStore stateStore)
    {
        _api = api;
        _tokenStore = tokenStore;
        _session = session;
        _stateStore = stateStore;
        // Read straight into the field, so building the view model does not save the store through
        // the IsTopmost setter.
        _isTopmost = _stateStore.Current.StatusWindowTopmost;
        _session.Changed += OnSessionChanged;
        ApplyTokenState();
        ApplyOwnStatus(_session.Snapshot);
        MessengerInstance.Register<NotificationMessage>(this, OnNotification);
    }

    public bool IsBusy
    {
        get => _isBusy;
        private set
        {
            if (Set(ref _isBusy, value))
            {
                // Keeps the Refresh command disabled for as long as a refresh is running.
                Refresh.RaiseCanExecuteChanged();
            }
        }
    }

    /// <summary>
    /// A missing filter counts as inactive.
    /// </summary>
    public bool IsFilterActive => _stateStore.Current.StatusListFilter?.IsActive == true;

    public bool IsTopmost
    {
        get => _isTopmost;
        set
        {
            if (!Set(ref _isTopmost, value))
            {
                return;
            }

            // Each real change is saved at once; assigning the same value returns before saving.
            _stateStore.Current.StatusWindowTopmost = value;
            _stateStore.Save();
        }
    }

    public string Message
    {
        get => _message;
        private set => Set(ref _message, value);
    }

    public RelayCommand OpenFilter => _openFilter ??= new RelayCommand(EditFilter);

    public RelayCommand OpenPunchClock =>
        _openPunchClock ??= new RelayCommand(WindowNavigator.ShowPunchClock);

    public RelayCommand OpenSettings =>
        _openSettings ??= new RelayCommand(WindowNavigator.ShowSettings);

    public string OwnStatusText
    {
        get => _ownStatusText;
        private set => Set(ref _ownStatusText, value);
    }

    public string OwnStatusTone
    {
        get => _ownStatusTone;
        private set => Set(ref _ownStatusTone, value);
    }

    public string OwnStatusTooltip
    {
        get => _ownStatusTooltip;
        private set => Set(ref _ownStatusTooltip, value);
    }

    public RelayCommand Refresh => _refresh ??= new RelayCommand(
        () => _ = RefreshAsync(),
        () => !IsBusy);

    public string SearchText
    {
        get => _searchText;
        set
        {
            if (Set(ref _searchText, value))
            {
                ApplyFilter();
            }
        }
    }

    public IReadOnlyList<StatusUserRow> Users
    {
        get => _users;
        private set => Set(ref _users, value);
    }

    public override void Cleanup()
    {
        StopPollTimer();
        _session.Changed -= OnSessionChanged;
        base.Cleanup();
    }

    public void OnHidden()
    {
        StopPollTimer();
    }

    public void OnShown()
    {
        StartPollTimer();
        // Refreshes right away instead of waiting for the first timer tick a minute later.
        _ = RefreshAsync();
    }

    private void OnNotification(NotificationMessage message)
    {
        if (message.Notification == LoginViewModel.LoginSucceededNotification)
        {
            _ = RefreshAsync();
            return;
        }

        if (message.Notification == SettingsViewModel.StateClearedNotification)
        {
            ApplyTopmostFromStore();
            RaisePropertyChanged(nameof(IsFilterActive));
            ApplyFilter();
        }
    }

    private void OnPollTimerTick(object? sender, EventArgs e)
    {
        // Skips the tick while a refresh is running, so polls never overlap with one another or
        // with a manual refresh.
        if (IsBusy)
        {
            return;
        }

        _ = RefreshAsync();
    }

    private void OnSessionChanged(object? sender, EventArgs e)
    {
        // The session may raise Changed from elsewhere, so the status and row updates are moved
        // onto the UI thread.
        RunOnUiThread(() =>
        {
            ApplyOwnStatus(_session.Snapshot);
            TickUsers(DateTimeOffset.Now);
        });
    }

    private void ApplyFilter()
    {
        var filter = _stateStore.Current.StatusListFilter;
        // A row is kept only when it matches both the search text and the status filter. Each call
        // builds a new list, so the binding receives a new reference.
        Users = [.. _allUsers.Where(row =>
            PunchStatusListCalculator.MatchesSearch(row.Source, SearchText)
            && PunchStatusListCalculator.MatchesStatus(row.Source, filter))];
    }

    private void ApplyOwnStatus(PunchClockSnapshot snapshot)
    {
        // The day marker is worked out from the session's events and passed to all three
        // formatters, so text, tone and tooltip agree.
        var marker = PunchStatusListCalculator.ResolveMarker(snapshot.Events);
        OwnStatusText = PunchStatusListCalculator.FormatStatus(snapshot.Status, marker);
        OwnStatusTone = PunchStatusListCalculator.StatusTone(snapshot.Status, marker).ToString();
        OwnStatusTooltip = PunchStatusListCalculator.FormatStatusTooltip(snapshot.Status, marker);
    }

    /// <summary>
    /// Acts only when there is no token and puts the own status back to its signed-out values; with
    /// a token it leaves the status unchanged.
    /// </summary>
    private void ApplyTokenState()
    {
        if (_tokenStore.HasToken)
        {
            return;
        }

        OwnStatusText = PunchStatusListCalculator.FormatStatus(null, PunchDayMarker.None);
        OwnStatusTone = "Danger";
        OwnStatusTooltip = PunchStatusListCalculator.FormatStatusTooltip(null, PunchDayMarker.None);
    }

    private void ApplyTopmostFromStore()
    {
        // Writes the field directly so the setter does not save the store again, then notifies the
        // view.
        _isTopmost = _stateStore.Current.StatusWindowTopmost;
        RaisePropertyChanged(nameof(IsTopmost));
    }

    private void EditFilter()
    {
        // When the dialog returns false, the saved filter and the list stay unchanged.
        if (!StatusFilterDialog.TryEdit(_stateStore.Current.StatusListFilter, out var updated))
        {
            return;
        }

        _stateStore.Current.StatusListFilter = updated;
        _stateStore.Save();
        RaisePropertyChanged(nameof(IsFilterActive));
        ApplyFilter();
    }

    private async Task RefreshAsync()
    {
        IsBusy = true;
        Message = string.Empty;
        try
        {
            // Checks for a token before any network call; without one it clears the list, shows a
            // sign-in hint and opens the login window.
            ApplyTokenState();
            if (!_tokenStore.HasToken)
            {
                Message = "Sign in to load punch-clock status.";
                _allUsers.Clear();
                ApplyFilter();
                WindowNavigator.ShowLogin();
                return;
            }

            await _session.SyncAsync().ConfigureAwait(true);
            ApplyOwnStatus(_session.Snapshot);

            // Captured before the request and used both to map the rows and as the start time for
            // their durations.
            var fetchedAt = DateTimeOffset.Now;
            var dtos = await _api.GetPunchStatusListAsync().ConfigureAwait(true);
            var rows = dtos.Select(dto => PunchStatusListCalculator.MapFromDto(dto, fetchedAt)).ToList();
            ReplaceUsers(rows, fetchedAt);
        }
        catch (Exception ex)
        {
            // Shows the exception text and keeps the rows from the last successful refresh;
            // finally then clears IsBusy.
            Message = ex.Message;
        }
        finally
        {
            IsBusy = false;
        }
    }

    private void ReplaceUsers(IReadOnlyList<PunchStatusRow> rows, DateTimeOffset now)
    {
        _allUsers.Clear();
        foreach (var row in rows)
        {
            _allUsers.Add(new StatusUserRow(row, now));
        }

        ApplyFilter();
    }

    private void StartPollTimer()
    {
        if (_pollTimer is not null)
        {
            return;
        }

        // Fires once a minute, which matches the whole-minute durations the rows show.
        _pollTimer = new DispatcherTimer { Interval = TimeSpan.FromMinutes(1) };
        _pollTimer.Tick += OnPollTimerTick;
        _pollTimer.Start();
    }

    private void StopPollTimer()
    {
        if (_pollTimer is null)
        {
            return;
        }

        _pollTimer.Tick -= OnPollTimerTick;
        _pollTimer.Stop();
        _pollTimer = null;
    }

    private void TickUsers(DateTimeOffset now)
    {
        // Ticks every row, including rows the filter hides, so they are current when they
        // reappear.
        foreach (var row in _allUsers)
        {
            row.Tick(now);
        }
    }
}
