/*
 * Contract for passing messages between recipients by message type; ViewModelBase.Cleanup calls
 * Unregister with the view model itself.
 */
namespace ZENSANIA.ServerPortal.Client.Mvvm;

public interface IMessenger
{
    void Register<TMessage>(object recipient, Action<TMessage> action);

    void Send<TMessage>(TMessage message);

    void Unregister(object recipient);

    void Unregister<TMessage>(object recipient);
}
