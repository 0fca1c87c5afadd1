/*
 * Keeps an editable copy of the saved client settings for the settings window. The constructor and
 * ReloadFromStore copy SettingsStore.Current into backing fields, and the bound properties change
 * only those fields. SaveExecute checks the URL and applies the Windows startup choice before it
 * writes the fields back and saves, and Cancel throws edits away by reloading. The
 * default-location choices are rebuilt from the location catalog each time the catalog raises
 * Changed, and the current selection is kept. Clear state empties ClientStateStore and broadcasts
 * StateClearedNotification, while sign-out revokes the refresh token, clears the tokens and tries
 * to restart the application.
 */
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Mvvm;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.ViewModel;

public sealed class SettingsViewModel : ViewModelBase
{
    /// <summary>
    /// Sent through the messenger after the state store is cleared; StatusViewModel compares
    /// incoming notifications against this value to re-read its topmost and filter state.
    /// </summary>
    public const string StateClearedNotification = "StateCleared";

    private readonly IEspAuthApi _authApi;
    private readonly IPunchLocationCatalog _locationCatalog;
    private readonly SettingsStore _settingsStore;
    private readonly ClientStateStore _stateStore;
    private readonly TokenStore _tokenStore;
    private readonly WindowsStartupService _windowsStartup;

    private RelayCommand? _cancel;
    private RelayCommand? _clearState;
    private bool _promptClockInOnStart;
    private bool _promptClockOutOnExit;
    private RelayCommand? _save;
    private RelayCommand? _signOut;
    private string _apiBaseUrl = string.Empty;
    /// <summary>
    /// Starts with one option so SelectedDefaultLocation is never null, even before the constructor
    /// builds the real list.
    /// </summary>
    private IReadOnlyList<DefaultLocationOption> _defaultLocationOptions = [DefaultLocationOption.LastUsed];
    private string _message = string.Empty;
    private DefaultLocationOption _selectedDefaultLocation = DefaultLocationOption.LastUsed;
    private bool _startMinimized;
    private bool _startWithWindows;
    private TrayClickAction _trayDoubleClick;
    private TrayClickAction _trayLeftClick;
    private TrayClickAction _trayMiddleClick;
    private bool _useStatusTrayIcon;

    /// <summary>Actions offered for left, middle, and double tray clicks.</summary>
    public IReadOnlyList<TrayClickOption> TrayClickOptions { get; } = TrayClickOption.All;

    public SettingsViewModel(
        SettingsStore settingsStore,
        ClientStateStore stateStore,
        WindowsStartupService windowsStartup,
        TokenStore tokenStore,
        IEspAuthApi authApi,
        IPunchLocationCatalog locationCatalog)
    {
        _authApi = authApi;
        _locationCatalog = locationCatalog;
        _settingsStore = settingsStore;
        _stateStore = stateStore;
        _windowsStartup = windowsStartup;
        _tokenStore = tokenStore;
        _apiBaseUrl = settingsStore.Current.ApiBaseUrl;
        _promptClockInOnStart = settingsStore.Current.PromptClockInOnStart;
        _promptClockOutOnExit = settingsStore.Current.PromptClockOutOnExit;
        _startMinimized = settingsStore.Current.StartMinimized;
        _startWithWindows = settingsStore.Current.StartWithWindows;
        _trayDoubleClick = settingsStore.Current.TrayDoubleClick;
        _trayLeftClick = settingsStore.Current.TrayLeftClick;
        _trayMiddleClick = settingsStore.Current.TrayMiddleClick;
        _useStatusTrayIcon = settingsStore.Current.UseStatusTrayIcon;
        // Picks the option whose Id equals the stored id; a null id matches an option whose Id is
        // null.
        RebuildDefaultLocationOptions(settingsStore.Current.DefaultPunchLocationId);
        // The handler moves to the UI thread before rebuilding, because the event may be raised
        // from elsewhere.
        _locationCatalog.Changed += OnLocationsChanged;
    }

    public string ApiBaseUrl
    {
        get => _apiBaseUrl;
        set
        {
            if (Set(ref _apiBaseUrl, value))
            {
                // Save is enabled only for a non-blank URL, so its enabled state is re-checked
                // whenever the text actually changes.
                Save.RaiseCanExecuteChanged();
            }
        }
    }

    public RelayCommand Cancel => _cancel ??= new RelayCommand(CancelExecute);

    public RelayCommand ClearState => _clearState ??= new RelayCommand(ClearStateExecute);

    public IReadOnlyList<DefaultLocationOption> DefaultLocationOptions
    {
        get => _defaultLocationOptions;
        private set => Set(ref _defaultLocationOptions, value);
    }

    public string Message
    {
        get => _message;
        private set => Set(ref _message, value);
    }

    public bool PromptClockInOnStart
    {
        get => _promptClockInOnStart;
        set => Set(ref _promptClockInOnStart, value);
    }

    public bool PromptClockOutOnExit
    {
        get => _promptClockOutOnExit;
        set => Set(ref _promptClockOutOnExit, value);
    }

    /// <summary>
    /// Created on first use. The CanExecute check only rejects blank text; SaveExecute does the
    /// full URL check.
    /// </summary>
    public RelayCommand Save =>
        _save ??= new RelayCommand(SaveExecute, () => !string.IsNullOrWhiteSpace(ApiBaseUrl));

    public DefaultLocationOption SelectedDefaultLocation
    {
        get => _selectedDefaultLocation;
        set
        {
            // Null assignments are dropped so the selection stays non-null, since SaveExecute and
            // OnLocationsChanged read its Id with no null check.
            if (value is not null)
            {
                Set(ref _selectedDefaultLocation, value);
            }
        }
    }

    /// <summary>
    /// Starts the async sign-out without awaiting it, and is enabled only while the token store
    /// holds a token.
    /// </summary>
    public RelayCommand SignOut => _signOut ??= new RelayCommand(
        () => _ = SignOutAsync(),
        () => _tokenStore.HasToken);

    public bool StartMinimized
    {
        get => _startMinimized;
        set => Set(ref _startMinimized, value);
    }

    public bool StartWithWindows
    {
        get => _startWithWindows;
        set => Set(ref _startWithWindows, value);
    }

    public TrayClickAction TrayDoubleClick
    {
        get => _trayDoubleClick;
        set => Set(ref _trayDoubleClick, value);
    }

    public TrayClickAction TrayLeftClick
    {
        get => _trayLeftClick;
        set => Set(ref _trayLeftClick, value);
    }

    public TrayClickAction TrayMiddleClick
    {
        get => _trayMiddleClick;
        set => Set(ref _trayMiddleClick, value);
    }

    public bool UseStatusTrayIcon
    {
        get => _useStatusTrayIcon;
        set => Set(ref _useStatusTrayIcon, value);
    }

    /// <summary>
    /// Goes through the public setters so bindings receive each reset value and Save's enabled
    /// state is updated through ApiBaseUrl. It then clears any message and re-checks SignOut
    /// against the token store's current state.
    /// </summary>
    public void ReloadFromStore()
    {
        ApiBaseUrl = _settingsStore.Current.ApiBaseUrl;
        PromptClockInOnStart = _settingsStore.Current.PromptClockInOnStart;
        PromptClockOutOnExit = _settingsStore.Current.PromptClockOutOnExit;
        StartMinimized = _settingsStore.Current.StartMinimized;
        StartWithWindows = _settingsStore.Current.StartWithWindows;
        TrayDoubleClick = _settingsStore.Current.TrayDoubleClick;
        TrayLeftClick = _settingsStore.Current.TrayLeftClick;
        TrayMiddleClick = _settingsStore.Current.TrayMiddleClick;
        UseStatusTrayIcon = _settingsStore.Current.UseStatusTrayIcon;
        RebuildDefaultLocationOptions(_settingsStore.Current.DefaultPunchLocationId);
        Message = string.Empty;
        SignOut.RaiseCanExecuteChanged();
    }

    private void OnLocationsChanged(object? sender, EventArgs e)
    {
        // Rebuilds with the current selection's Id so an unsaved choice survives the refresh; if
        // Build no longer yields an option with that Id, First throws.
        RunOnUiThread(() => RebuildDefaultLocationOptions(SelectedDefaultLocation.Id));
    }

    private void CancelExecute()
    {
        // Reloads before hiding, so the next time the window opens it shows the saved values and
        // not the abandoned edits.
        ReloadFromStore();
        WindowNavigator.HideSettings();
    }

    private void ClearStateExecute()
    {
        // The store is cleared before the notification goes out, so listeners that re-read it see
        // the cleared values.
        _stateStore.Clear();
        MessengerInstance.Send(new NotificationMessage(this, StateClearedNotification));
        Message = "Saved window positions, always-on-top, and the status filter were cleared. "
            + "The status window will open near the tray next time.";
    }

    private void RebuildDefaultLocationOptions(int? defaultId)
    {
        var locations = DefaultLocationOption.Build(_locationCatalog.Locations, defaultId);
        DefaultLocationOptions = locations;
        // Sets the field directly and reports the public property name, which notifies the view
        // without going through the setter's null guard. First throws InvalidOperationException
        // when no built option has the requested Id.
        Set(ref _selectedDefaultLocation, locations.First(option => option.Id == defaultId), nameof(SelectedDefaultLocation));
    }

    /// <summary>
    /// Returns without a call when there is no refresh token. The logout request is cancelled after
    /// 5 seconds and that cancellation is swallowed; any other exception from LogoutAsync reaches
    /// SignOutAsync.
    /// </summary>
    private async Task RevokeSessionAsync()
    {
        var refreshToken = _tokenStore.RefreshToken;
        if (refreshToken is null)
        {
            return;
        }

        try
        {
            using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(5));
            // ConfigureAwait(true) resumes on the captured context, so SignOutAsync can go on to
            // update Message and windows.
            await _authApi.LogoutAsync(refreshToken, timeout.Token).ConfigureAwait(true);
        }
        catch (OperationCanceledException)
        {
            // Timed out; local sign-out still completes.
        }
    }

    private void SaveExecute()
    {
        if (!Uri.TryCreate(ApiBaseUrl.Trim(), UriKind.Absolute, out var apiUri)
            || apiUri.Scheme != Uri.UriSchemeHttp && apiUri.Scheme != Uri.UriSchemeHttps)
        {
            Message = "Enter a valid http(s) URL, for example http://localhost:5000.";
            return;
        }

        try
        {
            // Runs before any setting is written, so when it throws the store is left unchanged
            // and the window stays open showing the error.
            _windowsStartup.Apply(StartWithWindows);
        }
        catch (Exception ex)
        {
            Message = $"Could not update Windows startup: {ex.Message}";
            return;
        }

        _settingsStore.Current.ApiBaseUrl = apiUri.ToString().TrimEnd('/');
        _settingsStore.Current.DefaultPunchLocationId = SelectedDefaultLocation.Id;
        _settingsStore.Current.PromptClockInOnStart = PromptClockInOnStart;
        _settingsStore.Current.PromptClockOutOnExit = PromptClockOutOnExit;
        _settingsStore.Current.StartMinimized = StartMinimized;
        _settingsStore.Current.StartWithWindows = StartWithWindows;
        _settingsStore.Current.TrayDoubleClick = TrayDoubleClick;
        _settingsStore.Current.TrayLeftClick = TrayLeftClick;
        _settingsStore.Current.TrayMiddleClick = TrayMiddleClick;
        _settingsStore.Current.UseStatusTrayIcon = UseStatusTrayIcon;
        _settingsStore.Save();
        // Copies the normalized URL back into the field so the text box shows the form that was
        // saved.
        ApiBaseUrl = _settingsStore.Current.ApiBaseUrl;
        Message = string.Empty;
        WindowNavigator.HideSettings();
    }

    /// <summary>
    /// The clock-out prompt runs while the tokens still exist. Next the server session is revoked
    /// and then the local tokens are cleared. The single-instance activation signal is suppressed
    /// before the restart and allowed again only when the launch fails; in that case this instance
    /// stays open and shows the login window, and otherwise it shuts down.
    /// </summary>
    private async Task SignOutAsync()
    {
        await PunchReminders.PromptClockOutBeforeExitAsync().ConfigureAwait(true);

        await RevokeSessionAsync().ConfigureAwait(true);

        _tokenStore.Clear();
        SignOut.RaiseCanExecuteChanged();

        SingleInstanceGuard.SuppressActivationSignal();
        if (!ApplicationRestart.TryLaunch())
        {
            SingleInstanceGuard.AllowActivationSignal();
            Message = "Could not restart the client. Sign in again from the login window.";
            WindowNavigator.HideSettings();
            WindowNavigator.ShowLogin();
            return;
        }

        WindowNavigator.Shutdown();
    }
}
