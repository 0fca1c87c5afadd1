using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// Sorts a punch status into the five categories of <see cref="StatusListFilter"/> and gives each
/// its text, tooltip and tone, for the status list, the own status and the tray.
/// </summary>
public static class PunchStatusListCalculator
{
    private enum Category
    {
        ClockedIn,
        OnBreak,
        LeftEarly,
        ClockedOut,
        NotClockedIn
    }

    public static string FormatStatus(PunchDayStatus? status, PunchDayMarker? marker) => Categorize(status, marker) switch
    {
        Category.ClockedIn => "Clocked in",
        Category.OnBreak => "On break",
        Category.LeftEarly => $"Left early ({FormatMarker(marker)})",
        Category.ClockedOut => "Clocked out",
        _ => "Not clocked in"
    };

    public static string FormatStatusTooltip(PunchDayStatus? status, PunchDayMarker? marker) => Categorize(status, marker) switch
    {
        Category.ClockedIn => "Clocked in and working",
        Category.OnBreak => "Clocked in and on a break",
        Category.LeftEarly => $"Clocked out before the end of the day: {FormatMarker(marker)}",
        Category.ClockedOut => "Clocked out for today",
        _ => "Not clocked in today"
    };

    public static PunchStatusRow MapFromDto(PunchUserStatusDto dto, DateTimeOffset fetchedAt) => new()
    {
        BreakEndAt = dto.BreakEndAt,
        BreakMinutes = dto.BreakMinutes ?? 0,
        BreakStartAt = dto.BreakStartAt,
        ClockInAt = dto.ClockInAt,
        ClockOutAt = dto.ClockOutAt,
        Email = dto.Email,
        FetchedAt = fetchedAt,
        FullName = dto.FullName,
        Marker = dto.Marker,
        Status = dto.Status,
        UserId = dto.UserId ?? Guid.Empty,
        Username = dto.Username,
        WorkedMinutes = dto.WorkedMinutes ?? 0
    };

    /// <summary>
    /// Blank text matches every row; otherwise any of name, user name and e-mail must contain it,
    /// ignoring case.
    /// </summary>
    public static bool MatchesSearch(PunchStatusRow row, string searchText)
    {
        if (string.IsNullOrWhiteSpace(searchText))
        {
            return true;
        }

        var term = searchText.Trim();
        return new[] { row.FullName, row.Username, row.Email }
            .Any(text => text?.Contains(term, StringComparison.OrdinalIgnoreCase) == true);
    }

    /// <summary>
    /// No filter shows every row; otherwise the flag of the row's category decides.
    /// </summary>
    public static bool MatchesStatus(PunchStatusRow row, StatusListFilter? filter) => filter is null || Categorize(row.Status, row.Marker) switch
    {
        Category.ClockedIn => filter.ClockedIn,
        Category.OnBreak => filter.OnBreak,
        Category.LeftEarly => filter.LeftEarly,
        Category.ClockedOut => filter.ClockedOut,
        _ => filter.NotClockedIn
    };

    /// <summary>
    /// Reads the marker from the day's own events, for the user's status before the server's
    /// list has one. Sick leave wins if both are present.
    /// </summary>
    public static PunchDayMarker ResolveMarker(IReadOnlyList<PunchEvent> events)
    {
        if (PunchClockCalculator.HasEventType(events, PunchEventType.SickLeave))
        {
            return PunchDayMarker.SickLeave;
        }

        return PunchClockCalculator.HasEventType(events, PunchEventType.OvertimeReduction)
            ? PunchDayMarker.OvertimeReduction
            : PunchDayMarker.None;
    }

    public static PunchClockHeaderTone StatusTone(PunchDayStatus? status, PunchDayMarker? marker) => Categorize(status, marker) switch
    {
        Category.ClockedIn => PunchClockHeaderTone.Success,
        Category.OnBreak => PunchClockHeaderTone.Caution,
        Category.LeftEarly => PunchClockHeaderTone.Warning,
        _ => PunchClockHeaderTone.Danger
    };

    /// <summary>
    /// Adds the minutes since the row was fetched to whichever time is running: worked while in,
    /// break while on a break.
    /// </summary>
    public static PunchClockLiveTimes TickLiveTimes(PunchStatusRow row, DateTimeOffset now)
    {
        var elapsed = Math.Max(0, (int)Math.Round((now - row.FetchedAt).TotalMinutes));
        return new PunchClockLiveTimes
        {
            BreakMinutes = row.BreakMinutes + (row.Status is PunchDayStatus.Break ? elapsed : 0),
            ClockInAt = row.ClockInAt,
            ClockOutAt = row.ClockOutAt,
            WorkedMinutes = row.WorkedMinutes + (row.Status is PunchDayStatus.In ? elapsed : 0)
        };
    }

    private static Category Categorize(PunchDayStatus? status, PunchDayMarker? marker) => status switch
    {
        PunchDayStatus.In => Category.ClockedIn,
        PunchDayStatus.Break => Category.OnBreak,
        PunchDayStatus.Out when marker is not (null or PunchDayMarker.None) => Category.LeftEarly,
        PunchDayStatus.Out => Category.ClockedOut,
        _ => Category.NotClockedIn
    };

    private static string FormatMarker(PunchDayMarker? marker) =>
        marker is PunchDayMarker.SickLeave ? "sick leave" : "overtime reduction";
}
