/*
 * Tray window for the status list that tells its view model when it is hidden and saves its
 * position and size through WindowNavigator as it moves or resizes.
 */
using System;
using System.Windows;
using ZENSANIA.ServerPortal.Client.Services;
using ZENSANIA.ServerPortal.Client.ViewModel;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class StatusWindow : TrayFluentWindow
{
    public StatusWindow()
    {
        InitializeComponent();
        IsVisibleChanged += OnIsVisibleChanged;
    }

    private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (!IsVisible && DataContext is StatusViewModel viewModel)
        {
            viewModel.OnHidden();
        }
    }

    private void OnLocationChanged(object sender, EventArgs e)
    {
        PersistBounds();
    }

    private void OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        PersistBounds();
    }

    private void PersistBounds()
    {
        // Skips saving while hidden or minimized, so those states don't overwrite the last normal
        // bounds.
        if (!IsVisible || WindowState == WindowState.Minimized)
        {
            return;
        }

        WindowNavigator.SaveStatusBounds(this);
    }
}
