namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Represents the result of a successful punch request.
/// </summary>
public sealed class PunchActionResult
{
    /// <summary>
    /// Gets the identifier of the created punch event.
    /// </summary>
    public Guid PunchEventId { get; init; }

    /// <summary>
    /// Gets the identifier of the affected punch day.
    /// </summary>
    public Guid PunchDayId { get; init; }

    /// <summary>
    /// Gets the user-facing confirmation message.
    /// </summary>
    public string Message { get; init; } = string.Empty;
}
