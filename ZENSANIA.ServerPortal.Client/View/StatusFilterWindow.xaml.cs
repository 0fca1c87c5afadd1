/*
 * Modal dialog with five checkboxes for the status list filter. The constructor copies a seed
 * filter into the checkboxes, ReadFilter builds a new filter from their states, and OK or Cancel
 * sets DialogResult before closing.
 */
using System.Windows;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class StatusFilterWindow : EscapableFluentWindow
{
    public StatusFilterWindow(StatusListFilter seed)
    {
        InitializeComponent();
        // A null seed starts from a default StatusListFilter.
        var start = seed ?? new StatusListFilter();
        ClockedInCheck.IsChecked = start.ClockedIn;
        OnBreakCheck.IsChecked = start.OnBreak;
        LeftEarlyCheck.IsChecked = start.LeftEarly;
        ClockedOutCheck.IsChecked = start.ClockedOut;
        NotClockedInCheck.IsChecked = start.NotClockedIn;

        Loaded += (_, _) =>
        {
            // Applied after loading so the window height fits its content.
            SizeToContent = SizeToContent.Height;
        };
    }

    public StatusListFilter ReadFilter() => new()
    {
        ClockedIn = ClockedInCheck.IsChecked == true,
        OnBreak = OnBreakCheck.IsChecked == true,
        LeftEarly = LeftEarlyCheck.IsChecked == true,
        ClockedOut = ClockedOutCheck.IsChecked == true,
        NotClockedIn = NotClockedInCheck.IsChecked == true,
    };

    private void Cancel_OnClick(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
        Close();
    }

    private void Ok_OnClick(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
        Close();
    }
}
