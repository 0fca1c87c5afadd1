/*
 * Carries one server-sent event's id, data and type, with the type defaulting to "message".
 */
namespace ZENSANIA.ServerPortal.Client.Services;

public sealed class SseMessage : EventArgs
{
    public string? Id { get; init; }
    public string Data { get; init; } = string.Empty;
    public string EventType { get; init; } = "message";
}
