/*
 * Base for messenger messages, optionally recording which object sent them.
 */
namespace ZENSANIA.ServerPortal.Client.Mvvm;

public class MessageBase
{
public object? Sender { get; protected set; }

public MessageBase()
{
}

public MessageBase(object sender)
{
Sender = sender;
}
}
