/*
 * Turns one punch-clock snapshot into four header indicators, each a tone with an optional
 * tooltip. Evaluate passes each snapshot field group to its own private rule; the rules don't
 * depend on one another, so their order doesn't matter. The clock-in and worked-time rules hand
 * the window check and threshold to PunchClockCalculator, then pick Success, Warning or the shared
 * Neutral instance. Missing data, such as no clock-in or no expected minutes, yields Neutral
 * rather than a warning.
 */
namespace ZENSANIA.ServerPortal.Client.Services;

public static class PunchClockHeaderEvaluator
{
    public const int MinimumBreakMinutes = 30;

    public static PunchClockHeaderIndicators Evaluate(PunchClockSnapshot snapshot)
    {
        ArgumentNullException.ThrowIfNull(snapshot);

        return new PunchClockHeaderIndicators
        {
            ClockIn = EvaluateClockIn(snapshot.ClockInAt, snapshot.CoreHoursStart, snapshot.CoreHoursEnd),
            Worked = EvaluateWorked(snapshot.WorkedMinutes, snapshot.ExpectedMinutes, snapshot.ThresholdMinutes),
            Pause = EvaluatePause(snapshot.BreakMinutes),
            Balance = EvaluateBalance(snapshot.StartOfDayBalanceMinutes),
        };
    }

    /// <summary>
    /// Only the sign counts: +1 gives Success, −1 gives Danger, and exactly 0 stays Neutral.
    /// </summary>
    private static PunchClockHeaderIndicator EvaluateBalance(int startOfDayBalanceMinutes)
    {
        if (startOfDayBalanceMinutes > 0)
        {
            return new PunchClockHeaderIndicator { Tone = PunchClockHeaderTone.Success };
        }

        if (startOfDayBalanceMinutes < 0)
        {
            return new PunchClockHeaderIndicator { Tone = PunchClockHeaderTone.Danger };
        }

        return PunchClockHeaderIndicator.Neutral;
    }

    private static PunchClockHeaderIndicator EvaluateClockIn(
        DateTimeOffset? clockInAt,
        TimeOnly coreHoursStart,
        TimeOnly coreHoursEnd)
    {
        // With no clock-in there is nothing to judge, so the core-hours window is never consulted.
        if (clockInAt is not { } value)
        {
            return PunchClockHeaderIndicator.Neutral;
        }

        if (!PunchClockCalculator.IsOutsideCoreHours(value, coreHoursStart, coreHoursEnd))
        {
            return new PunchClockHeaderIndicator { Tone = PunchClockHeaderTone.Success };
        }

        string window = FormatCoreHoursWindow(coreHoursStart, coreHoursEnd);
        return new PunchClockHeaderIndicator
        {
            Tone = PunchClockHeaderTone.Warning,
            Tooltip = $"This clock-in time is outside normal working hours ({window}) and needs to be approved.",
        };
    }

    /// <summary>
    /// Three bands: 30 or more is Success, 1 to 29 is Warning, and 0 or below is Neutral because no
    /// break was recorded.
    /// </summary>
    private static PunchClockHeaderIndicator EvaluatePause(int breakMinutes)
    {
        if (breakMinutes >= MinimumBreakMinutes)
        {
            return new PunchClockHeaderIndicator { Tone = PunchClockHeaderTone.Success };
        }

        if (breakMinutes > 0)
        {
            return new PunchClockHeaderIndicator
            {
                Tone = PunchClockHeaderTone.Warning,
                Tooltip = $"A break was taken, but it is shorter than {MinimumBreakMinutes} minutes.",
            };
        }

        return PunchClockHeaderIndicator.Neutral;
    }

    private static PunchClockHeaderIndicator EvaluateWorked(
        int workedMinutes,
        int? expectedMinutes,
        int thresholdMinutes)
    {
        // Without a daily target there is nothing to compare against, so the result is Neutral.
        if (expectedMinutes is not { } expected)
        {
            return PunchClockHeaderIndicator.Neutral;
        }

        if (workedMinutes >= expected)
        {
            return new PunchClockHeaderIndicator { Tone = PunchClockHeaderTone.Success };
        }

        // The raw threshold is resolved by the calculator first, and the resolved value is also
        // the number shown in the tooltip. For example, with 480 expected and 15 resolved, 470
        // worked stays Neutral, while 460 is below 465 and warns.
        int threshold = PunchClockCalculator.ResolveThresholdMinutes(thresholdMinutes);
        if (workedMinutes < expected - threshold)
        {
            return new PunchClockHeaderIndicator
            {
                Tone = PunchClockHeaderTone.Warning,
                Tooltip = $"Worked time is more than {threshold} minutes below the daily target.",
            };
        }

        return PunchClockHeaderIndicator.Neutral;
    }

    /// <summary>
    /// HH:mm with the invariant culture gives 24-hour times such as 08:00–16:30 whatever the user's
    /// locale.
    /// </summary>
    private static string FormatCoreHoursWindow(TimeOnly coreHoursStart, TimeOnly coreHoursEnd) =>
        $"{coreHoursStart.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture)}–{coreHoursEnd.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture)}";
}

public sealed class PunchClockHeaderIndicator
{
    public PunchClockHeaderTone Tone { get; init; }

    /// <summary>
    /// The tone's enum name as a string, such as "Warning".
    /// </summary>
    public string ToneKey => Tone.ToString();

    public string? Tooltip { get; init; }

    /// <summary>
    /// The same instance is returned every time, with the enum's default tone and no tooltip;
    /// init-only properties keep it from being changed after construction.
    /// </summary>
    public static PunchClockHeaderIndicator Neutral { get; } = new();
}

public sealed class PunchClockHeaderIndicators
{
    /// <summary>
    /// Each slot starts as Neutral, so an indicator left unset is never null.
    /// </summary>
    public PunchClockHeaderIndicator ClockIn { get; init; } = PunchClockHeaderIndicator.Neutral;

    public PunchClockHeaderIndicator Worked { get; init; } = PunchClockHeaderIndicator.Neutral;

    public PunchClockHeaderIndicator Pause { get; init; } = PunchClockHeaderIndicator.Neutral;

    public PunchClockHeaderIndicator Balance { get; init; } = PunchClockHeaderIndicator.Neutral;
}

public sealed class PunchClockLiveTimes
{
    public DateTimeOffset? ClockInAt { get; init; }

    public DateTimeOffset? ClockOutAt { get; init; }

    public int WorkedMinutes { get; init; }

    public int BreakMinutes { get; init; }

    /// <summary>
    /// Being nullable lets an unknown remainder be told apart from zero minutes left.
    /// </summary>
    public int? RemainingMinutes { get; init; }
}
