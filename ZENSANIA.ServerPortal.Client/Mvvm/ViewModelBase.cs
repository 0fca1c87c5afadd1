using System.Windows.Threading;
using Application = System.Windows.Application;

namespace ZENSANIA.ServerPortal.Client.Mvvm;

public abstract class ViewModelBase : ObservableObject
{
    protected IMessenger MessengerInstance => Messenger.Default;

    /// <summary>
    /// Session and catalog events arrive on worker threads; the work runs on the UI thread, inline
    /// when already there or when there is no application (tests).
    /// </summary>
    protected void RunOnUiThread(Action action)
    {
        var dispatcher = Application.Current?.Dispatcher;
        if (dispatcher is null || dispatcher.CheckAccess())
        {
            action();
        }
        else
        {
            dispatcher.Invoke(action, DispatcherPriority.Normal);
        }
    }

    protected Task RunOnUiThreadAsync(Func<Task> action)
    {
        var dispatcher = Application.Current?.Dispatcher;
        if (dispatcher is null || dispatcher.CheckAccess())
        {
            return action();
        }

        // Unwrapped, so the caller's task ends when the work does, not when it was started.
        return dispatcher.InvokeAsync(action, DispatcherPriority.Normal).Task.Unwrap();
    }

    public virtual void Cleanup()
    {
        MessengerInstance.Unregister(this);
    }
}
