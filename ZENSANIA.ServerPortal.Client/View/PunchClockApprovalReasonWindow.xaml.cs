/*
 * Modal dialog that shows a warning and collects an approval reason, refusing to confirm while the
 * box is empty or only whitespace.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class PunchClockApprovalReasonWindow : EscapableFluentWindow
{
    public PunchClockApprovalReasonWindow(string warningText)
    {
        this.InitializeComponent();
        this.WarningText.Text = warningText;
        this.ReasonBox.Focus();
    }

    /// <summary>
    /// Trimmed, so "  late  " comes back as "late".
    /// </summary>
    public string Reason => this.ReasonBox.Text.Trim();

    private void Cancel_OnClick(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
        this.Close();
    }

    private void Ok_OnClick(object sender, RoutedEventArgs e)
    {
        // Returns after the message, leaving the dialog open so the user can still enter a reason.
        if (string.IsNullOrWhiteSpace(this.ReasonBox.Text))
        {
            PunchClockMessageWindow.ShowOk(this, "Punch clock", "An approval reason is required.");
            return;
        }

        this.DialogResult = true;
        this.Close();
    }
}
