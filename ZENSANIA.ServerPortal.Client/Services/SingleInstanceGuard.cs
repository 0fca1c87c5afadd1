using System.Threading;
using Application = System.Windows.Application;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// One running client per Windows user. A second start wakes the running one, which shows itself,
/// and then quits.
/// </summary>
public sealed class SingleInstanceGuard
{
    // The user name keeps two users signed in on one machine from blocking each other.
    private static readonly string MutexName = "ZENSANIA.ServerPortal.Client.Instance." + Environment.UserName;
    private static readonly string SignalName = "ZENSANIA.ServerPortal.Client.Activate." + Environment.UserName;
    private static volatile bool _signalSuppressed;

    private Mutex? _mutex;
    private bool _ownsMutex;
    private EventWaitHandle? _signal;
    private RegisteredWaitHandle? _signalWait;

    /// <summary>
    /// Set while this instance is about to be replaced, so a start that signals meanwhile does not
    /// bring it back.
    /// </summary>
    public static void SuppressActivationSignal() => _signalSuppressed = true;

    public static void AllowActivationSignal() => _signalSuppressed = false;

    /// <summary>
    /// Waits up to <paramref name="replacementWait"/> for an instance that is restarting into this
    /// one to let go; returns false, after waking the running instance, when it does not.
    /// </summary>
    public bool TryStart(TimeSpan replacementWait)
    {
        _mutex = new Mutex(false, MutexName);
        try
        {
            _ownsMutex = _mutex.WaitOne(replacementWait);
        }
        catch (AbandonedMutexException)
        {
            // An instance that crashed left the mutex behind; this wait still acquired it.
            _ownsMutex = true;
        }

        _signal = new EventWaitHandle(false, EventResetMode.AutoReset, SignalName);
        if (!_ownsMutex)
        {
            _signal.Set();
            return false;
        }

        _signalWait = ThreadPool.RegisterWaitForSingleObject(_signal, (_, _) => OnSignal(), null, Timeout.Infinite, false);
        return true;
    }

    public void Dispose()
    {
        _signalWait?.Unregister(null);
        _signal?.Dispose();
        // Released here rather than at process end, so a restarting instance gets it at once.
        if (_ownsMutex)
        {
            _mutex?.ReleaseMutex();
        }

        _mutex?.Dispose();
    }

    private static void OnSignal()
    {
        if (_signalSuppressed)
        {
            return;
        }

        Application.Current?.Dispatcher.BeginInvoke(() =>
        {
            if (AppCompositionRoot.GetRequiredService<TokenStore>().HasToken)
                WindowNavigator.ShowStatus();
            else
                WindowNavigator.ShowLogin();
        });
    }
}
