/*
 * Modal picker for an hour and minute of the current day, preselected to the current local time;
 * OK turns the selection into a local DateTimeOffset in OccurredAt.
 */
using System.Windows;
using System.Windows.Controls;
using System.Linq;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class PunchClockTimePickerWindow : EscapableFluentWindow
{
    public DateTimeOffset OccurredAt { get; private set; }

    public PunchClockTimePickerWindow()
    {
        this.InitializeComponent();
        // Items run in order from 0, so each combo's SelectedIndex equals the hour or minute it
        // shows.
        this.HourCombo.ItemsSource = Enumerable.Range(0, 24).Select(hour => hour.ToString("00")).ToArray();
        this.MinuteCombo.ItemsSource = Enumerable.Range(0, 60).Select(minute => minute.ToString("00")).ToArray();

        var now = DateTime.Now;
        this.HourCombo.SelectedIndex = now.Hour;
        this.MinuteCombo.SelectedIndex = now.Minute;
        Loaded += (_, _) => SizeToContent = System.Windows.SizeToContent.Height;
    }

    private void Cancel_OnClick(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
        this.Close();
    }

    private void Ok_OnClick(object sender, RoutedEventArgs e)
    {
        if (this.HourCombo.SelectedIndex < 0 || this.MinuteCombo.SelectedIndex < 0)
        {
            return;
        }

        // Today's date plus the picked time in local time, e.g. indexes 7 and 30 give 07:30 today
        // with the local UTC offset for that time.
        var localTime = DateTime.SpecifyKind(DateTime.Today.Add(new TimeSpan(this.HourCombo.SelectedIndex, this.MinuteCombo.SelectedIndex, 0)), DateTimeKind.Local);
        this.OccurredAt = new DateTimeOffset(localTime);
        this.DialogResult = true;
        this.Close();
    }
}
