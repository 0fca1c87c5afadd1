using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// One colleague's punch status as fetched at FetchedAt; the live times grow from there.
/// </summary>
public sealed class PunchStatusRow
{
    public DateTimeOffset? BreakEndAt { get; init; }
    public int BreakMinutes { get; init; }
    public DateTimeOffset? BreakStartAt { get; init; }
    public DateTimeOffset? ClockInAt { get; init; }
    public DateTimeOffset? ClockOutAt { get; init; }
    public string? Email { get; init; }
    public DateTimeOffset FetchedAt { get; init; }
    public string? FullName { get; init; }
    public PunchDayMarker? Marker { get; init; }
    public PunchDayStatus? Status { get; init; }
    public Guid UserId { get; init; }
    public string? Username { get; init; }
    public int WorkedMinutes { get; init; }
}
