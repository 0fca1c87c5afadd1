/*
 * Modal prompt that records whether pending activities should be discarded or saved; the caller
 * reads Resolution after ShowDialog returns.
 */
using System.Windows;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class PunchClockActivitiesPromptWindow : EscapableFluentWindow
{
    /// <summary>
    /// Stays Cancel unless a button is clicked, so closing the window any other way reads as
    /// cancel.
    /// </summary>
    public PunchClockDialogs.ActivitiesResolution Resolution { get; private set; } = PunchClockDialogs.ActivitiesResolution.Cancel;

    public PunchClockActivitiesPromptWindow()
    {
        this.InitializeComponent();
        Loaded += (_, _) => SizeToContent = System.Windows.SizeToContent.Height;
    }

    private void Discard_OnClick(object sender, RoutedEventArgs e)
    {
        this.Resolution = PunchClockDialogs.ActivitiesResolution.Discard;
        this.DialogResult = true;
    }

    private void Save_OnClick(object sender, RoutedEventArgs e)
    {
        this.Resolution = PunchClockDialogs.ActivitiesResolution.Save;
        this.DialogResult = true;
    }
}
