/*
 * Modal dialog asking why the user clocks out early: overtime reduction, sick leave or no reason;
 * each choice sets Choice and closes with a true result, while Cancel closes with false.
 */
using System.Windows;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class PunchClockEarlyClockOutWindow : EscapableFluentWindow
{
    /// <summary>
    /// Only meaningful on a true dialog result; the caller returns null otherwise.
    /// </summary>
    public PunchClockDialogs.EarlyClockOutChoice Choice { get; private set; } = PunchClockDialogs.EarlyClockOutChoice.WithoutReason;

    public PunchClockEarlyClockOutWindow()
    {
        this.InitializeComponent();
        Loaded += (_, _) => SizeToContent = System.Windows.SizeToContent.Height;
    }

    private void Cancel_OnClick(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
        this.Close();
    }

    private void Overtime_OnClick(object sender, RoutedEventArgs e)
    {
        this.Choice = PunchClockDialogs.EarlyClockOutChoice.OvertimeReduction;
        this.DialogResult = true;
        this.Close();
    }

    private void Sick_OnClick(object sender, RoutedEventArgs e)
    {
        this.Choice = PunchClockDialogs.EarlyClockOutChoice.SickLeave;
        this.DialogResult = true;
        this.Close();
    }

    private void WithoutReason_OnClick(object sender, RoutedEventArgs e)
    {
        // Shows an informational note first; the dialog still closes with WithoutReason once the
        // note is dismissed.
        PunchClockMessageWindow.ShowOk(
            this,
            "Clock out",
            "Clocking out without a reason is allowed. A short note still helps colleagues understand the day.");
        this.Choice = PunchClockDialogs.EarlyClockOutChoice.WithoutReason;
        this.DialogResult = true;
        this.Close();
    }
}
