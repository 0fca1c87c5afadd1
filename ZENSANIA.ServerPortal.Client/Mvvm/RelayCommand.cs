/*
 * Adapts parameterless delegates to WPF's ICommand; the command parameter is ignored by both
 * CanExecute and Execute.
 */
using System.Windows.Input;
using System.Windows.Threading;
using Application = System.Windows.Application;

namespace ZENSANIA.ServerPortal.Client.Mvvm;

public class RelayCommand : ICommand
{
private readonly Func<bool>? _canExecute;
private readonly Action _execute;

public event EventHandler? CanExecuteChanged;

public RelayCommand(Action execute) : this(execute, null)
{
}

public RelayCommand(Action execute, Func<bool>? canExecute)
{
_execute = execute ?? throw new ArgumentNullException(nameof(execute));
_canExecute = canExecute;
}

public bool CanExecute(object? parameter)
{
// Without a predicate, the command is always enabled.
return _canExecute is null || _canExecute();
}

public void Execute(object? parameter)
{
_execute();
}

/// <summary>
/// Callers invoke this when their predicate's inputs change; the event is raised synchronously on
/// the UI thread.
/// </summary>
public void RaiseCanExecuteChanged()
{
void Raise() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
var dispatcher = Application.Current?.Dispatcher;
if (dispatcher is null || dispatcher.CheckAccess())
{
Raise();
}
else
{
dispatcher.Invoke(Raise, DispatcherPriority.Normal);
}
}
}
