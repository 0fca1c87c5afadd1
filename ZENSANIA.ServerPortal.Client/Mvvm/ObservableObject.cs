/*
 * Base for bindable objects: Set stores a changed value and raises PropertyChanged, which is
 * delivered on the WPF dispatcher thread when an application exists.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Threading;
using Application = System.Windows.Application;

namespace ZENSANIA.ServerPortal.Client.Mvvm;

public abstract class ObservableObject : INotifyPropertyChanged
{
public event PropertyChangedEventHandler? PropertyChanged;

protected virtual void RaisePropertyChanged([CallerMemberName] string? propertyName = null)
{
var handler = PropertyChanged;
if (handler is null)
{
return;
}

var args = new PropertyChangedEventArgs(propertyName);
var dispatcher = Application.Current?.Dispatcher;
if (dispatcher is null || dispatcher.CheckAccess())
{
handler(this, args);
}
else
{
// Invoke blocks the calling thread until the UI-thread handlers finish.
dispatcher.Invoke(() => handler(this, args), DispatcherPriority.Normal);
}
}

protected virtual void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
{
// Only a plain property access such as () => Name raises the event; fields and other expression
// shapes are ignored silently.
if (propertyExpression?.Body is not MemberExpression member)
{
return;
}

if (member.Member is not PropertyInfo property)
{
return;
}

RaisePropertyChanged(property.Name);
}

protected bool Set<T>(ref T field, T newValue, [CallerMemberName] string? propertyName = null)
{
// Equal values return false and raise no event, so setting the same value again does nothing.
if (Equals(field, newValue))
{
return false;
}

field = newValue;
RaisePropertyChanged(propertyName);
return true;
}
}
