/*
 * Drives a two-step sign-in: credentials first, then a two-factor code when the auth API returns a
 * challenge. LoginAsync either stores the challenge and switches to the code step, or hands the
 * session to CompleteLoginAsync. That method saves tokens and username, clears the form, swaps
 * windows, broadcasts success, then syncs the punch clock. Errors surface through Message.
 */
using System;
using System.Threading.Tasks;
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Mvvm;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.ViewModel;

public sealed class LoginViewModel : ViewModelBase
{
    public const string LoginSucceededNotification = "LoginSucceeded";

    private readonly IEspAuthApi _authApi;
    private readonly IPunchClockSession _session;
    private readonly SettingsStore _settingsStore;
    private readonly TokenStore _tokenStore;

    private RelayCommand? _backToCredentials;
    private string? _challengeToken;
    private bool _isBusy;
    private bool _isTwoFactorStep;
    private RelayCommand? _login;
    private string _message = string.Empty;
    private RelayCommand? _openSettings;
    private string _password = string.Empty;
    private string _twoFactorCode = string.Empty;
    private string _username = string.Empty;

    public LoginViewModel(IEspAuthApi authApi, SettingsStore settingsStore, TokenStore tokenStore, IPunchClockSession session)
    {
        _authApi = authApi;
        _settingsStore = settingsStore;
        _tokenStore = tokenStore;
        _session = session;
        // Prefills the last username, which CompleteLoginAsync saves trimmed after each successful
        // sign-in.
        _username = _settingsStore.Current.LastUsername;
    }

    public RelayCommand BackToCredentials => _backToCredentials ??= new RelayCommand(
        ResetSecondFactor,
        () => !IsBusy);

    public bool IsBusy
    {
        get => _isBusy;
        private set
        {
            // Set returns false for an unchanged value, so command states refresh only on a real
            // change.
            if (!Set(ref _isBusy, value))
            {
                return;
            }

            Login.RaiseCanExecuteChanged();
            BackToCredentials.RaiseCanExecuteChanged();
        }
    }

    public bool IsCredentialStep => !IsTwoFactorStep;

    public bool IsTwoFactorStep
    {
        get => _isTwoFactorStep;
        private set
        {
            if (!Set(ref _isTwoFactorStep, value))
            {
                return;
            }

            // IsCredentialStep and SubmitText are derived from this flag, so their change
            // notifications must be raised here by hand.
            RaisePropertyChanged(nameof(IsCredentialStep));
            RaisePropertyChanged(nameof(SubmitText));
            Login.RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// The returned task is discarded, but LoginAsync catches every exception into Message, so
    /// failures are still shown.
    /// </summary>
    public RelayCommand Login => _login ??= new RelayCommand(() => _ = LoginAsync(), CanLogin);

    public string Message
    {
        get => _message;
        private set => Set(ref _message, value);
    }

    public RelayCommand OpenSettings => _openSettings ??= new RelayCommand(WindowNavigator.ShowSettings);

    public string Password
    {
        get => _password;
        set
        {
            if (Set(ref _password, value))
            {
                Login.RaiseCanExecuteChanged();
            }
        }
    }

    public string SubmitText => IsTwoFactorStep ? "Verify" : "Sign in";

    public string TwoFactorCode
    {
        get => _twoFactorCode;
        set
        {
            if (Set(ref _twoFactorCode, value))
            {
                Login.RaiseCanExecuteChanged();
            }
        }
    }

    public string Username
    {
        get => _username;
        set
        {
            if (Set(ref _username, value))
            {
                Login.RaiseCanExecuteChanged();
            }
        }
    }

    /// <summary>Returns from the 2FA prompt to the password step, discarding the challenge.</summary>
    public void ResetSecondFactor()
    {
        _challengeToken = null;
        // Goes through the setter so the UI and Login's enabled state update; the flag change then
        // turns the button text back to "Sign in".
        TwoFactorCode = string.Empty;
        IsTwoFactorStep = false;
        Message = string.Empty;
    }

    private bool CanLogin()
    {
        if (IsBusy)
        {
            return false;
        }

        // Example: on the code step with TwoFactorCode "  " the command is disabled even if
        // username and password are filled.
        return IsTwoFactorStep
            ? !string.IsNullOrWhiteSpace(TwoFactorCode)
            : !string.IsNullOrWhiteSpace(Username) && !string.IsNullOrWhiteSpace(Password);
    }

    private async Task CompleteLoginAsync(LoginResult session)
    {
        _tokenStore.Save(session);
        _settingsStore.Current.LastUsername = Username.Trim();
        _settingsStore.Save();
        Password = string.Empty;
        ResetSecondFactor();

        WindowNavigator.HideLogin();
        // With StartMinimized set, the app stays in the tray after sign-in instead of opening the
        // status window.
        if (!_settingsStore.Current.StartMinimized)
        {
            WindowNavigator.ShowStatus();
        }

        MessengerInstance.Send(new NotificationMessage(this, LoginSucceededNotification));
        // Sync the punch clock session, then offer a clock-in reminder; failures are ignored.
        try
        {
            await _session.SyncAsync();
            await PunchReminders.TryPromptClockInAsync();
        }
        catch (Exception)
        {
        }
    }

    private async Task LoginAsync()
    {
        IsBusy = true;
        Message = string.Empty;
        try
        {
            if (IsTwoFactorStep)
            {
                // A missing challenge token is sent as an empty string; the code is trimmed,
                // unlike the password.
                var result = await _authApi.CompleteTwoFactorLoginAsync(_challengeToken ?? string.Empty, TwoFactorCode.Trim());
                await CompleteLoginAsync(result);
            }
            else
            {
                var attempt = await _authApi.LoginAsync(Username.Trim(), Password);
                // Enters the code step only when 2FA is requested with a non-blank challenge
                // token; otherwise a session is required, and its absence becomes "Sign in
                // failed." via the catch.
                if (attempt.RequiresTwoFactor && !string.IsNullOrWhiteSpace(attempt.ChallengeToken))
                {
                    _challengeToken = attempt.ChallengeToken;
                    TwoFactorCode = string.Empty;
                    IsTwoFactorStep = true;
                }
                else
                {
                    var session = attempt.Session ?? throw new InvalidOperationException("Sign in failed.");
                    await CompleteLoginAsync(session);
                }
            }
        }
        catch (Exception exception)
        {
            // Catches failures from the API and from CompleteLoginAsync's steps before its own
            // try, showing the exception text.
            Message = exception.Message;
        }
        finally
        {
            // Cleared on every path, re-enabling the commands.
            IsBusy = false;
        }
    }
}
