/*
 * Exposes tray-menu commands, each forwarding to a WindowNavigator method. Each command is created
 * on first access and reused afterwards.
 */
using ZENSANIA.ServerPortal.Client.Mvvm;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.ViewModel;

public sealed class TrayViewModel : ViewModelBase
{
    private RelayCommand? _exit;
    private RelayCommand? _showPunchClock;

    private RelayCommand? _showSettings;

    private RelayCommand? _showStatus;

    public TrayViewModel()
    {
    }

    /// <summary>
    /// The ??= caches the command, so bindings get the same instance on every read.
    /// </summary>
    public RelayCommand Exit => _exit ??= new RelayCommand(WindowNavigator.Exit);

    public RelayCommand ShowPunchClock => _showPunchClock ??= new RelayCommand(WindowNavigator.ShowPunchClock);

    public RelayCommand ShowSettings => _showSettings ??= new RelayCommand(WindowNavigator.ShowSettings);

    public RelayCommand ShowStatus => _showStatus ??= new RelayCommand(WindowNavigator.ShowStatus);
}
