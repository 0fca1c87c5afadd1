/*
 * Routes typed messages from senders to registered handlers in-process, with one shared instance
 * exposed by Default. Register files each handler under its message type. Send collects every list
 * whose type the message's runtime type can be assigned to, so a base-type or interface subscriber
 * also receives derived messages. A Send issued on a thread that is already delivering runs after
 * the current delivery finishes, in order.
 */
using System.Collections.Generic;

namespace ZENSANIA.ServerPortal.Client.Mvvm;

public class Messenger : IMessenger
{
private static readonly Lazy<Messenger> DefaultInstance = new(static () => new Messenger());
private readonly object _lock = new();
/// <summary>
/// Keyed by the TMessage given at registration, and guarded by _lock for every read and change.
/// </summary>
private readonly Dictionary<Type, List<Subscription>> _subscriptions = new();

// Nested Send calls on the same thread are queued and drained once the outermost Send finishes.
[ThreadStatic]
private static int _dispatchDepth;
[ThreadStatic]
private static Queue<Action>? _dispatchQueue;

public static IMessenger Default => DefaultInstance.Value;

public void Register<TMessage>(object recipient, Action<TMessage> action)
{
ArgumentNullException.ThrowIfNull(recipient);
ArgumentNullException.ThrowIfNull(action);

var type = typeof(TMessage);
lock (_lock)
{
if (!_subscriptions.TryGetValue(type, out var list))
{
list = [];
_subscriptions[type] = list;
}

list.Add(new Subscription
{
Recipient = recipient,
Action = message => action((TMessage)message)
});
}
}

public void Send<TMessage>(TMessage message)
{
if (message is null)
{
return;
}

List<Subscription> targets;
var runtimeType = message.GetType();
lock (_lock)
{
targets = _subscriptions
.Where(entry => entry.Key.IsAssignableFrom(runtimeType))
.SelectMany(entry => entry.Value)
.ToList();
}

// Snapshot targets at Send time so handlers that Register/Unregister during
// dispatch cannot mutate the list we're enumerating.
void Deliver()
{
foreach (var target in targets)
{
target.Action(message);
}
}

// A Send issued from inside a handler only queues its delivery. The outer call's drain loop below
// runs it, so handlers never re-enter each other.
if (_dispatchDepth > 0)
{
(_dispatchQueue ??= new Queue<Action>()).Enqueue(Deliver);
return;
}

_dispatchDepth++;
try
{
Deliver();
while (_dispatchQueue is { Count: > 0 } queue)
{
queue.Dequeue()();
}
}
finally
{
_dispatchDepth--;
}
}

public void Unregister(object recipient)
{
if (recipient is null)
{
return;
}

lock (_lock)
{
foreach (var list in _subscriptions.Values)
{
// Recipients are matched with Equals, so this removes every handler of that recipient under every
// message type.
list.RemoveAll(subscription => Equals(subscription.Recipient, recipient));
}
}
}

public void Unregister<TMessage>(object recipient)
{
if (recipient is null)
{
return;
}

lock (_lock)
{
// Only the exact registered type is searched, so a handler registered under a base type stays.
if (_subscriptions.TryGetValue(typeof(TMessage), out var list))
{
list.RemoveAll(subscription => Equals(subscription.Recipient, recipient));
}
}
}

private sealed class Subscription
{
public required Action<object> Action { get; init; }
public required object Recipient { get; init; }
}
}
