// Stand-in for the ESP server: a small working replacement, written from the library's callers.
// This file holds the data file's users and locations and the in-memory state (sessions, punch
// days, events, notes), and the rules that compute every answer from them.
using System.Security.Cryptography;
using System.Text.Json;
using Microsoft.Kiota.Abstractions;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace EspServer;

public sealed record EspUser(
    string UserName,
    string Password,
    string DisplayName,
    string Email,
    string? TwoFactorCode,
    int ExpectedMinutesPerWorkday,
    TimeOnly? CoreHoursStart,
    TimeOnly? CoreHoursEnd,
    int? ThresholdMinutes,
    bool HasSupervisor,
    string? SupervisorName)
{
    // Ids exist only while the stand-in runs, as all of its state does.
    public Guid Id { get; } = Guid.NewGuid();
}

public sealed record EspLocation(int Key, string Label, int SortOrder, bool IsDefault);

public sealed record EspData(List<EspUser> Users, List<EspLocation> Locations);

/// <summary>An error the endpoints turn into a ProblemDetails body with this status.</summary>
public sealed class EspProblem(int status, string type, string title, string detail) : Exception(detail)
{
    public int Status { get; } = status;
    public string Type { get; } = type;
    public string Title { get; } = title;
    public string Detail { get; } = detail;
}

public sealed class EspState(EspData data, TimeSpan accessTokenLifetime)
{
    private const int MaxFailedAttempts = 5;
    private static readonly TimeSpan LockoutTime = TimeSpan.FromMinutes(1);

    private sealed class Session
    {
        public required EspUser User { get; init; }
        public AuthClientType? Client { get; init; }
        public string AccessToken { get; set; } = "";
        public DateTimeOffset AccessTokenExpiresAt { get; set; }
        public string RefreshToken { get; set; } = "";
    }

    // One lock for everything: the stand-in serves a handful of clients, so simplicity wins.
    private readonly object _lock = new();
    private readonly List<Session> _sessions = [];
    private readonly Dictionary<string, EspUser> _challenges = [];
    private readonly Dictionary<EspUser, (int Count, DateTimeOffset LastAt)> _failures = [];
    private readonly List<PunchDay> _days = [];

    public IReadOnlyList<EspLocation> Locations => data.Locations;

    public static EspData Load(string path) =>
        JsonSerializer.Deserialize<EspData>(File.ReadAllText(path), JsonSerializerOptions.Web)
        ?? throw new InvalidOperationException($"{path} holds no data.");

    public AuthLoginAttemptDto Login(string? userName, string? password, AuthClientType? client)
    {
        lock (_lock)
        {
            var user = data.Users.FirstOrDefault(u => string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase));
            CheckAttempt(user, user?.Password == password, "Invalid user name or password.");
            if (user!.TwoFactorCode is null)
            {
                return new AuthLoginAttemptDto { Session = NewSession(user, client) };
            }

            var challenge = NewToken();
            _challenges[challenge] = user;
            return new AuthLoginAttemptDto { RequiresTwoFactor = true, ChallengeToken = challenge };
        }
    }

    public AuthLoginResponseDto CompleteTwoFactor(string? challengeToken, string? code, AuthClientType? client)
    {
        lock (_lock)
        {
            var user = challengeToken is null ? null : _challenges.GetValueOrDefault(challengeToken);
            CheckAttempt(user, user?.TwoFactorCode == code, "The authentication code is invalid.");
            // The challenge stays usable after a wrong code, so the user can type it again.
            _challenges.Remove(challengeToken!);
            return NewSession(user!, client);
        }
    }

    public AuthLoginResponseDto Refresh(string? refreshToken)
    {
        lock (_lock)
        {
            var session = _sessions.FirstOrDefault(s => s.RefreshToken == refreshToken)
                ?? throw Unauthorized("The refresh token is unknown, used or revoked.");
            // Single use: the old refresh token stops working as the new pair is issued.
            return Issue(session);
        }
    }

    public void Logout(string? refreshToken)
    {
        lock (_lock)
        {
            _sessions.RemoveAll(s => s.RefreshToken == refreshToken);
        }
    }

    /// <summary>The user of a valid bearer access token, else a 401 problem.</summary>
    public EspUser Authenticate(string? authorization)
    {
        var token = authorization?.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) == true
            ? authorization[7..].Trim()
            : null;
        lock (_lock)
        {
            var session = _sessions.FirstOrDefault(s => s.AccessToken == token);
            return session is not null && session.AccessTokenExpiresAt > DateTimeOffset.Now
                ? session.User
                : throw Unauthorized("A valid bearer access token is required.");
        }
    }

    public PunchEvent AddEvent(EspUser user, CreatePunchEventCommand command)
    {
        if (command.PunchEvent?.EventType is not { } type)
        {
            throw new EspProblem(400, "invalid-punch-event", "Invalid punch event", "The punch event type is missing.");
        }

        var now = DateTimeOffset.Now;
        var occurredAt = command.PunchEvent.OccurredAt ?? now;
        CheckApproval(user, type, occurredAt, now, command.ApprovalReason);
        lock (_lock)
        {
            var today = DateOnly.FromDateTime(now.LocalDateTime);
            var day = _days.FirstOrDefault(d => d.UserID == user.Id && DateOnly.FromDateTime(d.WorkDate!.Value.LocalDateTime) == today);
            if (day is null)
            {
                day = new PunchDay
                {
                    PunchDayID = Guid.NewGuid(),
                    UserID = user.Id,
                    WorkDate = new DateTimeOffset(today.ToDateTime(TimeOnly.MinValue, DateTimeKind.Local)),
                    Created = now,
                    CreatorID = user.Id,
                    Events = []
                };
                _days.Add(day);
            }

            // A clock-in on a clocked-out day turns the last clock-out into a break start, as the
            // app's dialog tells the user; the clock-in is stored as that break's end because the
            // app's timeline closes breaks only on BreakEnd.
            var stored = type;
            if (type == PunchEventType.ClockIn && Compute(day, now).Status == PunchDayStatus.Out &&
                day.Events!.Where(e => e!.EventType == PunchEventType.ClockOut).MaxBy(e => e!.OccurredAt) is { } clockOut)
            {
                clockOut.EventType = PunchEventType.BreakStart;
                stored = PunchEventType.BreakEnd;
            }

            var punchEvent = new PunchEvent
            {
                PunchEventID = Guid.NewGuid(),
                PunchDayID = day.PunchDayID,
                EventType = stored,
                OccurredAt = occurredAt,
                Source = command.PunchEvent.Source,
                Created = now,
                CreatorID = user.Id
            };
            day.Events!.Add(punchEvent);
            day.Location = command.Location ?? day.Location;
            if (!string.IsNullOrWhiteSpace(command.ApprovalReason))
            {
                day.HasPendingApproval = true;
                day.PendingApprovalReason = command.ApprovalReason;
            }

            day.Modified = now;
            day.ModifierID = user.Id;
            return punchEvent;
        }
    }

    public PunchDay GetDay(EspUser user, Guid punchDayId)
    {
        lock (_lock)
        {
            var day = _days.FirstOrDefault(d => d.PunchDayID == punchDayId && d.UserID == user.Id)
                ?? throw new EspProblem(404, "not-found", "Punch day not found.", $"No punch day {punchDayId} of yours exists.");
            var times = Compute(day, DateTimeOffset.Now);
            day.Status = times.Status;
            day.Marker = times.Marker;
            day.ClockInAt = times.ClockInAt;
            day.ClockOutAt = times.ClockOutAt;
            day.WorkedMinutes = times.WorkedMinutes;
            day.BreakMinutes = times.BreakMinutes;
            day.ExpectedMinutes = ExpectedMinutes(user, day.WorkDate!.Value);
            return day;
        }
    }

    public PunchDay SaveNote(EspUser user, Guid punchDayId, string? note)
    {
        lock (_lock)
        {
            var day = GetDay(user, punchDayId);
            day.Note = note;
            day.Modified = DateTimeOffset.Now;
            day.ModifierID = user.Id;
            return day;
        }
    }

    public PunchDaysMonthResultDto GetMonth(EspUser user, int year, int month)
    {
        lock (_lock)
        {
            var rows = _days
                .Where(d => d.UserID == user.Id && d.WorkDate!.Value.Year == year && d.WorkDate.Value.Month == month)
                .OrderBy(d => d.WorkDate)
                .Select(d => GetDay(user, d.PunchDayID!.Value))
                .Select(d => new PunchDayMonthRowDto
                {
                    PunchDayID = d.PunchDayID,
                    UserId = user.Id,
                    UserFullName = user.DisplayName,
                    WorkDate = d.WorkDate,
                    Kind = d.Marker == PunchDayMarker.SickLeave ? PunchDayMonthRowKind.Sickday : PunchDayMonthRowKind.Punch,
                    Status = d.Status,
                    Marker = d.Marker,
                    ClockInAt = d.ClockInAt,
                    ClockOutAt = d.ClockOutAt,
                    WorkedMinutes = d.WorkedMinutes,
                    BreakMinutes = d.BreakMinutes,
                    ExpectedMinutes = d.ExpectedMinutes,
                    Location = d.Location
                })
                .ToList();

            // Expected time counts the month's workdays up to today, so the balance is not
            // charged for days still to come.
            var today = DateOnly.FromDateTime(DateTime.Now);
            var expected = 0;
            for (var date = new DateOnly(year, month, 1); date.Month == month && date <= today; date = date.AddDays(1))
            {
                expected += ExpectedMinutes(user, date);
            }

            var worked = rows.Sum(r => r.WorkedMinutes ?? 0);
            return new PunchDaysMonthResultDto
            {
                Year = year,
                Month = month,
                Days = rows,
                WorkedMinutes = worked,
                ExpectedMinutes = expected,
                ExpectedMinutesPerWorkday = user.ExpectedMinutesPerWorkday,
                BalanceMinutes = worked - expected
            };
        }
    }

    public List<PunchUserStatusDto> GetTeamStatus(GetPunchStatusListRequestParameters filter)
    {
        var now = DateTimeOffset.Now;
        var today = DateOnly.FromDateTime(now.LocalDateTime);
        lock (_lock)
        {
            return data.Users
                .Select(user =>
                {
                    var day = _days.FirstOrDefault(d => d.UserID == user.Id && DateOnly.FromDateTime(d.WorkDate!.Value.LocalDateTime) == today);
                    var times = day is null ? null : Compute(day, now);
                    return new PunchUserStatusDto
                    {
                        UserId = user.Id,
                        Username = user.UserName,
                        FullName = user.DisplayName,
                        Email = user.Email,
                        Status = times?.Status,
                        Marker = times?.Marker,
                        ClockInAt = times?.ClockInAt,
                        ClockOutAt = times?.ClockOutAt,
                        BreakStartAt = times?.BreakStartAt,
                        BreakEndAt = times?.BreakEndAt,
                        WorkedMinutes = times?.WorkedMinutes ?? 0,
                        BreakMinutes = times?.BreakMinutes ?? 0,
                        Location = day?.Location
                    };
                })
                .Where(row => filter.Statuses is not { Count: > 0 } || filter.Statuses.Contains(row.Status))
                .Where(row => filter.UserIds is not { Count: > 0 } || filter.UserIds.Contains(row.UserId))
                .ToList();
        }
    }

    public static PunchClockMyApprovalSettingsDto GetApprovalSettings(EspUser user)
    {
        var start = CoreHoursStart(user);
        var end = CoreHoursEnd(user);
        return new PunchClockMyApprovalSettingsDto
        {
            CoreHoursStart = new Time(start.Hour, start.Minute, start.Second),
            CoreHoursEnd = new Time(end.Hour, end.Minute, end.Second),
            ThresholdMinutes = ThresholdMinutes(user),
            HasSupervisor = user.HasSupervisor,
            SupervisorFullName = user.HasSupervisor ? user.SupervisorName : null
        };
    }

    private sealed record DayTimes(
        PunchDayStatus Status,
        PunchDayMarker Marker,
        DateTimeOffset? ClockInAt,
        DateTimeOffset? ClockOutAt,
        DateTimeOffset? BreakStartAt,
        DateTimeOffset? BreakEndAt,
        int WorkedMinutes,
        int BreakMinutes);

    /// <summary>
    /// The app's timeline rules (PunchClockCalculator): first clock-in and last clock-out win, a
    /// break start without an end is open, a break end closes the open break; any clock-out means
    /// Out. An open day counts up to now, and an open break counts only while the status is Break.
    /// </summary>
    private static DayTimes Compute(PunchDay day, DateTimeOffset now)
    {
        DateTimeOffset? clockIn = null, clockOut = null, openBreak = null, breakStart = null, breakEnd = null;
        var completedBreak = TimeSpan.Zero;
        var marker = PunchDayMarker.None;
        foreach (var e in day.Events!.OrderBy(e => e!.OccurredAt).ThenBy(e => e!.EventType))
        {
            var at = e!.OccurredAt!.Value;
            switch (e.EventType)
            {
                case PunchEventType.ClockIn:
                    clockIn ??= at;
                    break;
                case PunchEventType.ClockOut:
                    clockOut = at;
                    break;
                case PunchEventType.BreakStart:
                    openBreak = breakStart = at;
                    breakEnd = null;
                    break;
                case PunchEventType.BreakEnd when openBreak is { } start:
                    completedBreak += at > start ? at - start : TimeSpan.Zero;
                    openBreak = null;
                    breakEnd = at;
                    break;
                case PunchEventType.SickLeave:
                    marker = PunchDayMarker.SickLeave;
                    break;
                case PunchEventType.OvertimeReduction:
                    marker = PunchDayMarker.OvertimeReduction;
                    break;
            }
        }

        // A day with no clock-in yet (e.g. only a sick-leave event) has nobody working: Out.
        var status = clockOut is not null || clockIn is null
            ? PunchDayStatus.Out
            : openBreak is not null ? PunchDayStatus.Break : PunchDayStatus.In;
        var openBreakTime = status == PunchDayStatus.Break && now > openBreak ? now - openBreak.Value : TimeSpan.Zero;
        var worked = clockIn is not { } begin ? TimeSpan.Zero
            : status == PunchDayStatus.Out ? (clockOut is { } end ? end - begin - completedBreak : TimeSpan.Zero)
            : now - begin - completedBreak - openBreakTime;
        return new DayTimes(status, marker, clockIn, clockOut, breakStart, breakEnd,
            ToMinutes(worked), ToMinutes(completedBreak + openBreakTime));
    }

    /// <summary>
    /// The app's approval rule: with a supervisor, an event more than the threshold away from now,
    /// or a clock-in outside core hours, needs a reason. The app looks for this problem type.
    /// </summary>
    private static void CheckApproval(EspUser user, PunchEventType type, DateTimeOffset occurredAt, DateTimeOffset now, string? reason)
    {
        if (!user.HasSupervisor || !string.IsNullOrWhiteSpace(reason))
        {
            return;
        }

        var threshold = ThresholdMinutes(user);
        var (start, end) = (CoreHoursStart(user), CoreHoursEnd(user));
        var time = occurredAt.LocalDateTime.ToString("HH:mm");
        var supervisor = user.SupervisorName ?? "your supervisor";
        string? why = Math.Abs((occurredAt - now).TotalMinutes) > threshold
            ? $"The time {time} is more than {threshold} minutes away from now."
            : type == PunchEventType.ClockIn && IsOutsideCoreHours(occurredAt, start, end)
                ? $"The clock-in at {time} is outside core hours ({start:HH:mm}–{end:HH:mm})."
                : null;
        if (why is not null)
        {
            throw new EspProblem(400, "approval-reason-required", "Approval reason required",
                $"{why} Give an approval reason; {supervisor} will be notified and must approve.");
        }
    }

    /// <summary>As the app's PunchClockCalculator.IsOutsideCoreHours: boundaries are inside, and a range ending before it starts wraps midnight.</summary>
    private static bool IsOutsideCoreHours(DateTimeOffset occurredAt, TimeOnly start, TimeOnly end)
    {
        var local = TimeOnly.FromDateTime(occurredAt.LocalDateTime);
        return end < start ? local < start && local > end : local < start || local > end;
    }

    // The app's defaults: 06:00–18:00 and 30 minutes when a value is missing or not positive.
    private static TimeOnly CoreHoursStart(EspUser user) => user.CoreHoursStart ?? new TimeOnly(6, 0);

    private static TimeOnly CoreHoursEnd(EspUser user) => user.CoreHoursEnd ?? new TimeOnly(18, 0);

    private static int ThresholdMinutes(EspUser user) => user.ThresholdMinutes is { } value && value >= 1 ? value : 30;

    private static int ExpectedMinutes(EspUser user, DateTimeOffset workDate) =>
        ExpectedMinutes(user, DateOnly.FromDateTime(workDate.LocalDateTime));

    private static int ExpectedMinutes(EspUser user, DateOnly date) =>
        date.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday ? 0 : user.ExpectedMinutesPerWorkday;

    // Rounded to the nearest minute and never negative, as the app shows them.
    private static int ToMinutes(TimeSpan time) => Math.Max(0, (int)Math.Round(time.TotalMinutes));

    /// <summary>
    /// Throws 429 while the user is locked out, and 401 (counting the failure) when the check
    /// failed; a success clears the count.
    /// </summary>
    private void CheckAttempt(EspUser? user, bool ok, string failure)
    {
        var now = DateTimeOffset.Now;
        var failed = user is null ? default : _failures.GetValueOrDefault(user);
        if (failed.Count >= MaxFailedAttempts && now - failed.LastAt < LockoutTime)
        {
            throw new EspProblem(429, "too-many-attempts", "Too many attempts", "Too many failed attempts. Wait a minute, then try again.");
        }

        if (user is not null && ok)
        {
            _failures.Remove(user);
            return;
        }

        if (user is not null)
        {
            // After a lockout has passed the count starts again from one.
            _failures[user] = (failed.Count >= MaxFailedAttempts ? 1 : failed.Count + 1, now);
        }

        throw Unauthorized(failure);
    }

    private AuthLoginResponseDto NewSession(EspUser user, AuthClientType? client)
    {
        var session = new Session { User = user, Client = client };
        _sessions.Add(session);
        return Issue(session);
    }

    private AuthLoginResponseDto Issue(Session session)
    {
        session.AccessToken = NewToken();
        session.AccessTokenExpiresAt = DateTimeOffset.Now + accessTokenLifetime;
        session.RefreshToken = NewToken();
        return new AuthLoginResponseDto
        {
            AccessToken = session.AccessToken,
            AccessTokenExpiresAt = session.AccessTokenExpiresAt,
            RefreshToken = session.RefreshToken,
            Client = session.Client,
            User = new AuthUserDto { Username = session.User.UserName, DisplayName = session.User.DisplayName }
        };
    }

    private static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(24));

    private static EspProblem Unauthorized(string detail) => new(401, "unauthorized", "Unauthorized", detail);
}
