/*
 * Reusable modal message box with either one or two fixed buttons or a generated column of choice
 * buttons. The static Show methods build the window, attach the owner only when it is loaded, run
 * it modally and map the dialog result: true for OK, Yes or a picked choice, false or null
 * otherwise.
 */
using System.Windows;
using Wpf.Ui.Controls;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class PunchClockMessageWindow : EscapableFluentWindow
{
    /// <summary>
    /// Index of the clicked choice button; stays null when the dialog is closed any other way.
    /// </summary>
    private int? SelectedChoice { get; set; }

    public PunchClockMessageWindow(string title, string message, string primaryText, string? secondaryText)
    {
        this.InitializeComponent();
        Title = title;
        TitleBar.Title = title;
        MessageText.Text = message;
        PrimaryButton.Content = primaryText;
        // A null or blank secondary text hides the second button, which is how ShowOk gets a
        // single OK button.
        if (string.IsNullOrWhiteSpace(secondaryText))
        {
            SecondaryButton.Visibility = Visibility.Collapsed;
        }
        else
        {
            SecondaryButton.Content = secondaryText;
        }

        Loaded += (_, _) => SizeToContent = System.Windows.SizeToContent.Height;
    }

    /// <summary>
    /// Chains to the public constructor with cancelText as the secondary button, so a null
    /// cancelText leaves no cancel button, then hides the primary button and adds one button per
    /// choice.
    /// </summary>
    private PunchClockMessageWindow(string title, string message, IReadOnlyList<string> choices, int highlightedIndex, string? cancelText)
        : this(title, message, string.Empty, cancelText)
    {
        PrimaryButton.Visibility = Visibility.Collapsed;
        ChoicePanel.Visibility = Visibility.Visible;
        for (var index = 0; index < choices.Count; index++)
        {
            var button = new Button
            {
                Content = choices[index],
                Tag = index,
                Margin = new Thickness(0, 0, 0, 8),
                HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch,
                Appearance = index == highlightedIndex ? Wpf.Ui.Controls.ControlAppearance.Primary : Wpf.Ui.Controls.ControlAppearance.Secondary
            };
            button.Click += Choice_OnClick;
            this.ChoicePanel.Children.Add(button);
        }
    }

    public static int? ShowChoice(
        Window? owner,
        string title,
        string message,
        IReadOnlyList<string> choices,
        int highlightedIndex,
        string? cancelText)
    {
        var window = new PunchClockMessageWindow(title, message, choices, highlightedIndex, cancelText);
        if (owner?.IsLoaded == true)
        {
            window.Owner = owner;
        }

        // Returns the clicked index, for example 1 for the second choice, or null on cancel.
        return window.ShowDialog() == true ? window.SelectedChoice : null;
    }

    public static void ShowOk(Window? owner, string title, string message)
    {
        var window = new PunchClockMessageWindow(title, message, "OK", null);
        if (owner?.IsLoaded == true)
        {
            window.Owner = owner;
        }

        _ = window.ShowDialog();
    }

    public static bool ShowYesNo(Window? owner, string title, string message)
    {
        var window = new PunchClockMessageWindow(title, message, "Yes", "No");
        if (owner?.IsLoaded == true)
        {
            window.Owner = owner;
        }

        return window.ShowDialog() == true;
    }

    private void Choice_OnClick(object sender, RoutedEventArgs e)
    {
        // Tag holds the boxed index stored when the button was built.
        SelectedChoice = (int)((Button)sender).Tag;
        DialogResult = true;
        Close();
    }

    private void Primary_OnClick(object sender, RoutedEventArgs e)
    {
        this.DialogResult = true;
        this.Close();
    }

    private void Secondary_OnClick(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
        this.Close();
    }
}
