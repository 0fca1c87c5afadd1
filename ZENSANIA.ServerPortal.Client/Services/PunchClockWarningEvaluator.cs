using System.Globalization;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// Decides before sending whether a punch needs the supervisor's approval, by the rule the server
/// applies, so the reason can be asked for up front instead of after a rejection.
/// </summary>
public static class PunchClockWarningEvaluator
{
    /// <summary>
    /// The ProblemDetails type the server answers with when a punch lacks the reason it requires.
    /// </summary>
    private const string ApprovalReasonRequiredType = "approval-reason-required";

    /// <summary>
    /// Only users with a supervisor need approval: a punch time more than the threshold away from
    /// now, or a clock-in outside core hours.
    /// </summary>
    public static PunchClockWarningResult Evaluate(PunchClockWarningInput input)
    {
        ArgumentNullException.ThrowIfNull(input);
        if (!input.HasSupervisor)
        {
            return PunchClockWarningResult.None;
        }

        var threshold = PunchClockCalculator.ResolveThresholdMinutes(input.ThresholdMinutes);
        var reasons = new List<string>();
        if ((input.OccurredAt - input.Now).Duration() > TimeSpan.FromMinutes(threshold))
        {
            reasons.Add($"The time is more than {threshold} minutes away from now.");
        }

        if (input.EventType == PunchEventType.ClockIn
            && PunchClockCalculator.IsOutsideCoreHours(input.OccurredAt, input.CoreHoursStart, input.CoreHoursEnd))
        {
            reasons.Add($"The clock-in is outside core hours ({input.CoreHoursStart.ToString("HH:mm", CultureInfo.InvariantCulture)}–{input.CoreHoursEnd.ToString("HH:mm", CultureInfo.InvariantCulture)}).");
        }

        return reasons.Count == 0
            ? PunchClockWarningResult.None
            : new PunchClockWarningResult(true, string.Join(" ", reasons) + " Your supervisor will be notified and must approve it.");
    }

    /// <summary>
    /// The API client wraps server errors, so the whole inner-exception chain is searched.
    /// </summary>
    public static bool IsServerApprovalReasonRequired(Exception exception)
    {
        for (Exception? inner = exception; inner is not null; inner = inner.InnerException)
        {
            if (inner is ProblemDetails { Type: ApprovalReasonRequiredType })
            {
                return true;
            }
        }

        return false;
    }
}

public sealed class PunchClockWarningInput
{
    public TimeOnly CoreHoursEnd { get; init; }
    public TimeOnly CoreHoursStart { get; init; }
    public PunchEventType EventType { get; init; }
    public bool HasSupervisor { get; init; }
    public DateTimeOffset Now { get; init; }
    public DateTimeOffset OccurredAt { get; init; }
    public int ThresholdMinutes { get; init; }
}

/// <param name="UserMessage">Why approval is needed, shown above the reason box; empty when none is.</param>
public sealed record PunchClockWarningResult(bool ApprovalReasonRequired, string UserMessage)
{
    public static PunchClockWarningResult None { get; } = new(false, string.Empty);
}
