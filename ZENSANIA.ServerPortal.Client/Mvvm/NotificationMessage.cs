/*
 * A message carrying a text notification, with an optional sender passed to MessageBase.
 */
namespace ZENSANIA.ServerPortal.Client.Mvvm;

public class NotificationMessage : MessageBase
{
public string Notification { get; }

public NotificationMessage(string notification)
{
Notification = notification;
}

public NotificationMessage(object sender, string notification) : base(sender)
{
Notification = notification;
}
}
