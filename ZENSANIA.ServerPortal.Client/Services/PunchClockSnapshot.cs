using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// Today's punch-clock state as the session last built it. It never changes once published, so
/// the UI thread can read it while the session builds the next one on another thread.
/// </summary>
public sealed record PunchClockSnapshot
{
    public int BreakMinutes { get; init; }
    public DateTimeOffset? ClockInAt { get; init; }
    public TimeOnly CoreHoursEnd { get; init; } = PunchClockCalculator.DefaultCoreHoursEnd;
    public TimeOnly CoreHoursStart { get; init; } = PunchClockCalculator.DefaultCoreHoursStart;
    public IReadOnlyList<PunchEvent> Events { get; init; } = [];
    public int? ExpectedMinutes { get; init; }
    public bool HasSupervisor { get; init; }
    public int? Location { get; init; }

    /// <summary>
    /// The unsaved draft while NoteIsDirty, otherwise the note last saved on the server.
    /// </summary>
    public string Note { get; init; } = string.Empty;
    public bool NoteIsDirty { get; init; }

    /// <summary>
    /// Null until today has a punch day on the server, i.e. before the first clock-in.
    /// </summary>
    public Guid? PunchDayId { get; init; }
    public int StartOfDayBalanceMinutes { get; init; }
    public PunchDayStatus? Status { get; init; }
    public int ThresholdMinutes { get; init; } = PunchClockCalculator.DefaultThresholdMinutes;
    public int WorkedMinutes { get; init; }
}
