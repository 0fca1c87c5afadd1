/*
 * Derives a day's punch-clock figures and button states from its punch events and a
 * server-reported status. BuildTimeline sorts the events and folds them into the first clock-in,
 * the last clock-out, the total completed break time and any open break start. CalculateLiveTimes,
 * ResolveStatus and HasOpenBreak all read that fold. Durations come out as whole minutes, rounded
 * and floored at zero. The remaining helpers resolve configured defaults and test the core-hours
 * and early-leave conditions.
 */
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// Produced by GetActionAvailability. Any flag a status does not set stays false.
/// </summary>
public sealed class PunchClockActionAvailability
{
    public bool CanClockOut { get; init; }
    public bool CanEndBreak { get; init; }
    public bool CanPunchIn { get; init; }
    public bool CanStartBreak { get; init; }
    public bool IsClockOutVisible { get; init; }
    public bool IsEndBreakVisible { get; init; }
    public bool IsPunchInCentered { get; init; }
    public bool IsPunchInVisible { get; init; }
    public bool IsStartBreakVisible { get; init; }
    public bool PunchInRequiresConvertConfirm { get; init; }
}

public static class PunchClockCalculator
{
    public const int DefaultThresholdMinutes = 30;
    public static readonly TimeOnly DefaultCoreHoursEnd = new(18, 0);
    public static readonly TimeOnly DefaultCoreHoursStart = new(6, 0);

    public static PunchClockLiveTimes CalculateLiveTimes(
        IReadOnlyList<PunchEvent> events,
        PunchDayStatus? status,
        int? expectedMinutes,
        int? closedDayWorkedMinutes)
    {
        // Reads the local clock; the overload below takes an explicit now instead.
        return CalculateLiveTimes(events, status, expectedMinutes, closedDayWorkedMinutes, DateTimeOffset.Now);
    }

    public static PunchClockLiveTimes CalculateLiveTimes(
        IReadOnlyList<PunchEvent> events,
        PunchDayStatus? status,
        int? expectedMinutes,
        int? closedDayWorkedMinutes,
        DateTimeOffset now)
    {
        ArgumentNullException.ThrowIfNull(events);
        var timeline = BuildTimeline(events);
        var completedBreakMinutes = ToMinutes(timeline.CompletedBreak);
        // An open break adds time only while the status is Break.
        var openBreakDuration = GetOpenBreakDuration(status, timeline.OpenBreakStart, now);
        var breakMinutes = completedBreakMinutes + ToMinutes(openBreakDuration);

        // When Out, a server-supplied figure wins; otherwise the figure is clock-out minus
        // clock-in minus completed breaks. When In or on a break, it is the time since the first
        // clock-in minus all breaks. Example: in at 08:00, break 12:00–12:30, now 13:00 with
        // status In gives 300 − 30 = 270 minutes.
        var workedMinutes = status is PunchDayStatus.Out
            ? closedDayWorkedMinutes ?? ComputeClosedWorkedMinutes(timeline.ClockInAt, timeline.ClockOutAt, timeline.CompletedBreak)
            : timeline.ClockInAt is { } start
                ? ToMinutes(now - start - timeline.CompletedBreak - openBreakDuration)
                : 0;

        // Clamped at zero and null when there is no target. Example: 480 expected and 270 worked
        // gives 210.
        int? remainingMinutes = expectedMinutes is { } expected
            ? Math.Max(0, expected - workedMinutes)
            : null;

        return new PunchClockLiveTimes
        {
            WorkedMinutes = workedMinutes,
            BreakMinutes = breakMinutes,
            RemainingMinutes = remainingMinutes,
            ClockInAt = timeline.ClockInAt,
            ClockOutAt = timeline.ClockOutAt
        };
    }

    /// <summary>
    /// Balance before today is (month worked − today worked) − (month expected − today expected).
    /// Example: 4000 worked with 200 today, against 4320 expected with 480 today, gives 3800 − 3840
    /// = −40.
    /// </summary>
    public static int CalculateStartOfDayBalanceMinutes(
        int monthBalanceMinutes,
        int monthWorkedMinutes,
        int monthExpectedMinutes,
        int todayWorkedMinutes = 0,
        int todayExpectedMinutes = 0)
    {
        var workedBeforeToday = monthWorkedMinutes - todayWorkedMinutes;
        var expectedBeforeToday = monthExpectedMinutes - todayExpectedMinutes;
        return workedBeforeToday - expectedBeforeToday;
    }

    /// <summary>
    /// Out offers punch-in only with a convert confirmation. A null status gets a centered
    /// punch-in. Any other enum value gets an all-false result.
    /// </summary>
    public static PunchClockActionAvailability GetActionAvailability(PunchDayStatus? status)
    {
        return status switch
        {
            PunchDayStatus.In => new PunchClockActionAvailability
            {
                CanStartBreak = true,
                CanClockOut = true,
                IsClockOutVisible = true,
                IsStartBreakVisible = true
            },
            PunchDayStatus.Break => new PunchClockActionAvailability
            {
                CanEndBreak = true,
                IsEndBreakVisible = true,
                CanClockOut = true,
                IsClockOutVisible = true
            },
            PunchDayStatus.Out => new PunchClockActionAvailability
            {
                CanPunchIn = true,
                PunchInRequiresConvertConfirm = true,
                IsPunchInVisible = true
            },
            null => new PunchClockActionAvailability
            {
                CanPunchIn = true,
                IsPunchInCentered = true
            },
            _ => new PunchClockActionAvailability()
        };
    }

    /// <summary>
    /// True while a break has started and not ended, so a clock-out must end it first.
    /// </summary>
    public static bool HasOpenBreak(IReadOnlyList<PunchEvent> events)
    {
        ArgumentNullException.ThrowIfNull(events);
        return BuildTimeline(events).OpenBreakStart is not null;
    }

    /// <summary>
    /// Scans every event, including those without a timestamp, and stops at the first match.
    /// </summary>
    public static bool HasEventType(IReadOnlyList<PunchEvent> events, PunchEventType eventType)
    {
        ArgumentNullException.ThrowIfNull(events);
        foreach (var punchEvent in events)
        {
            if (punchEvent.EventType == eventType)
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsEarlyClockOut(int workedMinutes, int? expectedMinutes)
    {
        // False whenever no expected minutes are known.
        return expectedMinutes is { } expected && workedMinutes < expected;
    }

    public static bool IsOutsideCoreHours(DateTimeOffset occurredAt, TimeOnly coreHoursStart, TimeOnly coreHoursEnd)
    {
        var localTime = TimeOnly.FromDateTime(occurredAt.LocalDateTime);
        // An end before the start means the core window spans midnight. Outside is then the gap
        // between end and start. Example: 22:00–06:00 makes 12:00 outside.
        if (coreHoursEnd < coreHoursStart)
        {
            return localTime < coreHoursStart && localTime > coreHoursEnd;
        }

        // Both bounds count as inside. Example: with the 06:00–18:00 defaults, 18:00 is inside and
        // 18:01 is outside.
        return localTime < coreHoursStart || localTime > coreHoursEnd;
    }

    public static TimeOnly ResolveCoreHoursEnd(TimeOnly? coreHoursEnd)
    {
        return coreHoursEnd ?? DefaultCoreHoursEnd;
    }

    public static TimeOnly ResolveCoreHoursStart(TimeOnly? coreHoursStart)
    {
        return coreHoursStart ?? DefaultCoreHoursStart;
    }

    /// <summary>
    /// Local events take precedence over the server in a fixed order. Any clock-out means Out, even
    /// if a later clock-in exists. Next, an open break means Break, and then a clock-in means In.
    /// The server status is used only when no usable event decides.
    /// </summary>
    public static PunchDayStatus? ResolveStatus(PunchDayStatus? serverStatus, IReadOnlyList<PunchEvent> events)
    {
        ArgumentNullException.ThrowIfNull(events);
        var timeline = BuildTimeline(events);
        if (timeline.ClockOutAt is not null)
        {
            return PunchDayStatus.Out;
        }

        if (timeline.OpenBreakStart is not null)
        {
            return PunchDayStatus.Break;
        }

        if (timeline.ClockInAt is not null)
        {
            return PunchDayStatus.In;
        }

        return serverStatus;
    }

    public static int ResolveThresholdMinutes(int? thresholdMinutes)
    {
        // Null, zero or negative values fall back to 30.
        return thresholdMinutes is not { } value || value < 1 ? DefaultThresholdMinutes : value;
    }

    private static EventTimeline BuildTimeline(IReadOnlyList<PunchEvent> events)
    {
        if (events is not { Count: > 0 })
        {
            // A null or empty list yields no clock-in, no clock-out, no open break and zero break
            // time.
            return default;
        }

        // Events lacking a time or a type are dropped. Events with the same timestamp are ordered
        // by enum value.
        var orderedEvents = events
            .Where(punchEvent => punchEvent.OccurredAt is not null && punchEvent.EventType is not null)
            .OrderBy(punchEvent => punchEvent.OccurredAt)
            .ThenBy(punchEvent => punchEvent.EventType)
            .ToList();

        DateTimeOffset? clockInAt = null;
        DateTimeOffset? clockOutAt = null;
        DateTimeOffset? openBreakStart = null;
        var completedBreak = TimeSpan.Zero;

        foreach (var punchEvent in orderedEvents)
        {
            switch (punchEvent.EventType)
            {
                case PunchEventType.ClockIn:
                    // Only the first clock-in is kept.
                    clockInAt ??= punchEvent.OccurredAt;
                    break;
                case PunchEventType.ClockOut:
                    // Each clock-out overwrites the previous one, so the last one wins.
                    clockOutAt = punchEvent.OccurredAt;
                    break;
                case PunchEventType.BreakStart:
                    // A second BreakStart without an end replaces the open start, and the earlier
                    // span is not counted.
                    openBreakStart = punchEvent.OccurredAt;
                    break;
                case PunchEventType.BreakEnd:
                    // A BreakEnd with no open break is ignored.
                    if (openBreakStart is { } breakStart)
                    {
                        // OccurredAt is non-null here because of the filter above.
                        var breakDuration = punchEvent.OccurredAt!.Value - breakStart;
                        // Zero or negative spans add nothing but still close the break.
                        if (breakDuration > TimeSpan.Zero)
                        {
                            completedBreak += breakDuration;
                        }

                        openBreakStart = null;
                    }

                    break;
            }
        }

        return new EventTimeline(clockInAt, clockOutAt, completedBreak, openBreakStart);
    }

    private static int ComputeClosedWorkedMinutes(DateTimeOffset? clockInAt, DateTimeOffset? clockOutAt, TimeSpan completedBreak)
    {
        // Without both a clock-in and a clock-out, the day counts as zero minutes.
        if (clockInAt is not { } start || clockOutAt is not { } end)
        {
            return 0;
        }

        return ToMinutes(end - start - completedBreak);
    }

    private static TimeSpan GetOpenBreakDuration(PunchDayStatus? status, DateTimeOffset? openBreakStart, DateTimeOffset now)
    {
        if (status is not PunchDayStatus.Break || openBreakStart is not { } start)
        {
            return TimeSpan.Zero;
        }

        var duration = now - start;
        // A break start later than now counts as zero.
        return duration > TimeSpan.Zero ? duration : TimeSpan.Zero;
    }

    private static int ToMinutes(TimeSpan duration)
    {
        // Math.Round defaults to rounding halves to even. So 90 seconds gives 2 minutes and 150
        // seconds also gives 2. Negative spans give 0.
        return Math.Max(0, (int)Math.Round(duration.TotalMinutes));
    }

    /// <summary>
    /// The folded result of BuildTimeline; default means no usable events.
    /// </summary>
    private readonly record struct EventTimeline(
        DateTimeOffset? ClockInAt,
        DateTimeOffset? ClockOutAt,
        TimeSpan CompletedBreak,
        DateTimeOffset? OpenBreakStart);
}
