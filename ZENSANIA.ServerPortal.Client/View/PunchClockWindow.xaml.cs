/*
 * Keeps the punch clock window open while its note has unsaved edits, asks the view model to
 * resolve the note, and closes only once that succeeds. One flag marks a resolution in progress;
 * the other lets the follow-up Close through.
 */
using ViewModel = ZENSANIA.ServerPortal.Client.ViewModel;

namespace ZENSANIA.ServerPortal.Client.View;

public partial class PunchClockWindow : TrayFluentWindow
{
    private bool _allowClose;
    private bool _isResolvingOnClose;

    public PunchClockWindow()
    {
        this.InitializeComponent();
    }

    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
        if (_allowClose)
        {
            base.OnClosing(e);
            _allowClose = false;
            _isResolvingOnClose = false;
            return;
        }

        if (this.DataContext is not ViewModel.PunchClockViewModel viewModel || !viewModel.NoteIsDirty)
        {
            base.OnClosing(e);
            return;
        }

        // The close is cancelled first; repeated close requests while resolving are ignored.
        e.Cancel = true;
        if (_isResolvingOnClose)
        {
            return;
        }

        _isResolvingOnClose = true;
        // Deferred with BeginInvoke so the dialogs and the later Close run outside this Closing
        // handler.
        _ = Dispatcher.BeginInvoke(() => this.ResolveNoteThenCloseAsync(viewModel));
    }

    private async System.Threading.Tasks.Task ResolveNoteThenCloseAsync(ViewModel.PunchClockViewModel viewModel)
    {
        try
        {
            if (!await viewModel.ResolveDirtyNoteAsync())
            {
                // Resetting the flag lets a later close attempt ask again.
                _isResolvingOnClose = false;
                return;
            }

            _allowClose = true;
            Close();
        }
        catch (Exception ex)
        {
            _isResolvingOnClose = false;
            PunchClockMessageWindow.ShowOk(this, "Punch clock", ex.Message);
        }
    }
}
