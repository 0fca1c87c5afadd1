/*
 * Tray-resident settings window that reloads its SettingsViewModel from the store each time it
 * becomes visible.
 */
using System.Windows;
using ZENSANIA.ServerPortal.Client.Mvvm;
using ZENSANIA.ServerPortal.Client.ViewModel;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class SettingsWindow : TrayFluentWindow
{
    public SettingsWindow()
    {
        InitializeComponent();
        IsVisibleChanged += OnIsVisibleChanged;
    }

    private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // Hiding does nothing, and nothing reloads unless the DataContext is a SettingsViewModel.
        if (IsVisible && DataContext is SettingsViewModel viewModel)
        {
            viewModel.ReloadFromStore();
        }
    }
}
