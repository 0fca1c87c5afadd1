/*
 * Table-driven tests of the client's pure rules: punch clock time and balance arithmetic, header
 * and tray tones, status list mapping, filtering and search, the approval-reason warning, and
 * registering the app to start with Windows. Timelines are short specs such as "I08:00 B12:00"
 * that Events turns into punch events on today's date. Today builds local instants on the current
 * date, so each row stays valid whatever day the tests run.
 */
using System.Net;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.Tests;

public sealed class RuleTests
{
    /// <summary>
    /// Now is 14:00: an open clock-in at 08:00 gives 360 worked; an open break from 12:00 counts
    /// 120 pause up to now, leaving 240; a break ended at 12:30 takes 30 off 08:00-14:00, giving
    /// 330. The last row counts all of 08:00-13:00 as worked (300) with no pause, yet HasOpenBreak
    /// still reports the unended break.
    /// </summary>
    [Theory]
    [InlineData("", null, 0, 0, false)]
    [InlineData("I08:00", PunchDayStatus.In, 360, 0, false)]
    [InlineData("I08:00 B12:00", PunchDayStatus.Break, 240, 120, true)]
    [InlineData("I08:00 B12:00 E12:30", PunchDayStatus.In, 330, 30, false)]
    [InlineData("I08:00 B12:00 E12:30 O13:30", PunchDayStatus.Out, 300, 30, false)]
    [InlineData("I08:00 B12:00 O13:00", PunchDayStatus.Out, 300, 0, true)] // any clock-out closes the day
    public void Calculator_derives_status_and_times_from_the_timeline(string events, PunchDayStatus? status, int worked, int pause, bool openBreak)
    {
        var list = Events(events);
        // The first argument is null here, so each row's expected status follows from the events
        // alone; an empty timeline resolves to no status.
        var resolved = PunchClockCalculator.ResolveStatus(null, list);
        var live = PunchClockCalculator.CalculateLiveTimes(list, resolved, 480, null, Today(14, 0));

        Assert.Equal((status, worked, pause, openBreak), (resolved, live.WorkedMinutes, live.BreakMinutes, PunchClockCalculator.HasOpenBreak(list)));
    }

    /// <summary>
    /// Month totals include today, so today is removed first: (4800 − 300) − (5280 − 480) = −300;
    /// with nothing today the balance stays 4800 − 5280 = −480; in the third row today's 480 worked
    /// and 480 expected cancel, leaving 5000 − 4800 = 200.
    /// </summary>
    [Theory]
    [InlineData(4800, 5280, 300, 480, -300)]
    [InlineData(4800, 5280, 0, 0, -480)]
    [InlineData(5000, 4800, 480, 480, 200)]
    public void Start_of_day_balance_leaves_out_today(int worked, int expected, int todayWorked, int todayExpected, int balance) =>
        Assert.Equal(balance, PunchClockCalculator.CalculateStartOfDayBalanceMinutes(999, worked, expected, todayWorked, todayExpected));

    /// <summary>
    /// Worked time at or above expected is Success; 15 minutes short with a 15-minute threshold is
    /// still Neutral and 16 short is Warning; with the threshold at 0, 30 short is Neutral and 31
    /// short is Warning; without expected minutes the tone stays Neutral.
    /// </summary>
    [Theory]
    [InlineData(480, 480, 15, PunchClockHeaderTone.Success)]
    [InlineData(465, 480, 15, PunchClockHeaderTone.Neutral)]
    [InlineData(464, 480, 15, PunchClockHeaderTone.Warning)]
    [InlineData(450, 480, 0, PunchClockHeaderTone.Neutral)] // an unset threshold is 30 minutes
    [InlineData(449, 480, 0, PunchClockHeaderTone.Warning)]
    [InlineData(100, null, 15, PunchClockHeaderTone.Neutral)]
    public void Header_rates_worked_time_against_the_threshold(int worked, int? expected, int threshold, PunchClockHeaderTone tone) =>
        Assert.Equal(tone, PunchClockHeaderEvaluator.Evaluate(new PunchClockSnapshot { WorkedMinutes = worked, ExpectedMinutes = expected, ThresholdMinutes = threshold }).Worked.Tone);

    /// <summary>
    /// Each row checks the three tones together: the early clock-in, longer pause and positive
    /// balance rate Success, while a missing clock-in with zero pause and zero balance rates
    /// Neutral throughout.
    /// </summary>
    [Theory]
    [InlineData(7, 30, 1, PunchClockHeaderTone.Success, PunchClockHeaderTone.Success, PunchClockHeaderTone.Success)]
    [InlineData(5, 10, -1, PunchClockHeaderTone.Warning, PunchClockHeaderTone.Warning, PunchClockHeaderTone.Danger)]
    [InlineData(null, 0, 0, PunchClockHeaderTone.Neutral, PunchClockHeaderTone.Neutral, PunchClockHeaderTone.Neutral)]
    public void Header_rates_clock_in_pause_and_balance(int? clockInHour, int pause, int balance, PunchClockHeaderTone clockIn, PunchClockHeaderTone pauseTone, PunchClockHeaderTone balanceTone)
    {
        var snapshot = new PunchClockSnapshot { ClockInAt = clockInHour is { } hour ? Today(hour, 0) : null, BreakMinutes = pause, StartOfDayBalanceMinutes = balance };
        var header = PunchClockHeaderEvaluator.Evaluate(snapshot);

        Assert.Equal((clockIn, pauseTone, balanceTone), (header.ClockIn.Tone, header.Pause.Tone, header.Balance.Tone));
    }

    /// <summary>
    /// Each status and marker pair falls into one filter category: a clock-out with a sick-leave or
    /// overtime-reduction marker counts as left early, a plain clock-out as clocked out, and no
    /// status as not clocked in.
    /// </summary>
    [Theory]
    [InlineData(PunchDayStatus.In, PunchDayMarker.None, nameof(StatusListFilter.ClockedIn), PunchClockHeaderTone.Success, "Clocked in")]
    [InlineData(PunchDayStatus.Break, null, nameof(StatusListFilter.OnBreak), PunchClockHeaderTone.Caution, "On break")]
    [InlineData(PunchDayStatus.Out, PunchDayMarker.SickLeave, nameof(StatusListFilter.LeftEarly), PunchClockHeaderTone.Warning, "Left early (sick leave)")]
    [InlineData(PunchDayStatus.Out, PunchDayMarker.OvertimeReduction, nameof(StatusListFilter.LeftEarly), PunchClockHeaderTone.Warning, "Left early (overtime reduction)")]
    [InlineData(PunchDayStatus.Out, PunchDayMarker.None, nameof(StatusListFilter.ClockedOut), PunchClockHeaderTone.Danger, "Clocked out")]
    [InlineData(null, null, nameof(StatusListFilter.NotClockedIn), PunchClockHeaderTone.Danger, "Not clocked in")]
    public void Status_rows_fall_into_one_category_each(PunchDayStatus? status, PunchDayMarker? marker, string category, PunchClockHeaderTone tone, string text)
    {
        var row = PunchStatusListCalculator.MapFromDto(new PunchUserStatusDto { Status = status, Marker = marker }, DateTimeOffset.Now);
        // A new filter lets every category through; the row's category is switched off by
        // reflection, so each category value must name a settable bool property of
        // StatusListFilter.
        var hidden = new StatusListFilter();
        typeof(StatusListFilter).GetProperty(category)!.SetValue(hidden, false);

        Assert.Equal((tone, text), (PunchStatusListCalculator.StatusTone(row.Status, row.Marker), PunchStatusListCalculator.FormatStatus(row.Status, row.Marker)));
        // A null filter and a default filter both keep the row; only the filter with the row's own
        // category switched off hides it.
        Assert.Equal((true, true, false), (
            PunchStatusListCalculator.MatchesStatus(row, null),
            PunchStatusListCalculator.MatchesStatus(row, new StatusListFilter()),
            PunchStatusListCalculator.MatchesStatus(row, hidden)));
        if (marker is PunchDayMarker.SickLeave)
        {
            Assert.Contains("sick leave", PunchStatusListCalculator.FormatStatusTooltip(row.Status, row.Marker));
        }
    }

    /// <summary>
    /// "BERG" is found in the full name, "aberg" in the email's local part and "Example.COM" in its
    /// domain, each despite the case difference; blank text keeps every row, and "carl" occurs in
    /// none of the three fields.
    /// </summary>
    [Theory]
    [InlineData("", true)]
    [InlineData("  ", true)]
    [InlineData("BERG", true)]
    [InlineData("aberg", true)]
    [InlineData("Example.COM", true)]
    [InlineData("carl", false)]
    public void Status_search_matches_name_user_name_and_email_ignoring_case(string text, bool matches)
    {
        var dto = new PunchUserStatusDto { FullName = "Anna Berg", Username = "ab01", Email = "aberg@example.com" };
        Assert.Equal(matches, PunchStatusListCalculator.MatchesSearch(PunchStatusListCalculator.MapFromDto(dto, DateTimeOffset.Now), text));
    }

    /// <summary>
    /// Gaps between the event and now: 20 and exactly 30 minutes need no reason; 31 minutes does
    /// once a threshold of 0 counts as 30; 16 minutes against 15 does; a 05:00 clock-in needs one
    /// despite a 10-minute gap. Without a supervisor nothing is required.
    /// </summary>
    [Theory]
    [InlineData(true, PunchEventType.ClockIn, "11:40", "12:00", 30, false)]
    [InlineData(true, PunchEventType.ClockOut, "11:30", "12:00", 30, false)]
    [InlineData(true, PunchEventType.ClockOut, "11:29", "12:00", 0, true)] // an unset threshold is 30 minutes
    [InlineData(true, PunchEventType.BreakEnd, "12:16", "12:00", 15, true)] // later than now counts too
    [InlineData(true, PunchEventType.ClockIn, "05:00", "05:10", 30, true)] // outside core hours 06-18
    [InlineData(true, PunchEventType.ClockOut, "05:00", "05:10", 30, false)] // core hours bind only clock-in
    [InlineData(false, PunchEventType.ClockIn, "05:00", "12:00", 30, false)]
    public void Warning_asks_for_a_reason_only_with_a_supervisor(bool supervisor, PunchEventType type, string occurredAt, string now, int threshold, bool required)
    {
        var result = PunchClockWarningEvaluator.Evaluate(new PunchClockWarningInput
        {
            OccurredAt = Today(occurredAt),
            Now = Today(now),
            EventType = type,
            ThresholdMinutes = threshold,
            HasSupervisor = supervisor,
            CoreHoursStart = new TimeOnly(6, 0),
            CoreHoursEnd = new TimeOnly(18, 0),
        });

        Assert.Equal(required, result.ApprovalReasonRequired);
        // The user message mentions supervisor approval exactly in the rows where a reason is
        // required.
        Assert.Equal(required, result.UserMessage.Contains("supervisor will be notified and must approve"));
    }

    [Theory]
    [InlineData("approval-reason-required", true)]
    [InlineData("validation-failed", false)]
    public async Task Warning_recognises_the_servers_demand_for_a_reason(string type, bool required)
    {
        var server = new FakeServer();
        // A 400 problem-details body whose type alone differs between the rows; only
        // approval-reason-required should count as the server demanding a reason.
        server.Answer("POST /api/punch-clock/events", $$"""{"type":"{{type}}","title":"Rejected","status":400}""", HttpStatusCode.BadRequest);

        // ThrowsAnyAsync accepts whatever exception type the Kiota client raises; that exception
        // is what the evaluator inspects.
        var error = await Assert.ThrowsAnyAsync<Exception>(() => server.CreateClient().CreatePunchEventAsync(PunchEventType.ClockIn));

        Assert.Equal(required, PunchClockWarningEvaluator.IsServerApprovalReasonRequired(error));
    }

    /// <summary>
    /// A tone is expected only when the feature is enabled and the user is signed in; the
    /// sick-leave event at 12:00 is what turns the Out status into left early (sick leave).
    /// </summary>
    [Theory]
    [InlineData(false, true, PunchDayStatus.In, "I08:00", null, "")]
    [InlineData(true, false, PunchDayStatus.In, "I08:00", null, "")]
    [InlineData(true, true, PunchDayStatus.In, "I08:00", PunchClockHeaderTone.Success, " — Clocked in")]
    [InlineData(true, true, PunchDayStatus.Out, "I08:00 S12:00 O12:00", PunchClockHeaderTone.Warning, " — Left early (sick leave)")]
    [InlineData(true, true, null, "", PunchClockHeaderTone.Danger, " — Not clocked in")]
    public void Tray_shows_the_status_tone_only_when_enabled_and_signed_in(bool enabled, bool signedIn, PunchDayStatus? status, string events, PunchClockHeaderTone? tone, string suffix)
    {
        var state = TrayStatusIconMapper.Map(enabled, signedIn, new PunchClockSnapshot { Status = status, Events = Events(events) });

        // The first field is expected to be true exactly in the rows with no tone, and the tooltip
        // is the default text plus the status suffix.
        Assert.Equal(new TrayStatusIconMapper.TrayStatusIconState(tone is null, tone, TrayStatusIconMapper.DefaultToolTip + suffix), state);
    }

    /// <summary>
    /// For each process path, the app's own exe, the dotnet host, or null, the registered command
    /// must be the quoted exe in the base directory, and Apply(false) must leave the key empty.
    /// </summary>
    [Theory]
    [InlineData("/opt/app/ZENSANIA.ServerPortal.Client.exe")]
    [InlineData("/usr/bin/dotnet")] // under "dotnet app.dll" the exe beside the assembly is registered
    [InlineData(null)]
    public void Startup_registers_the_quoted_exe_and_removes_it(string? processPath)
    {
        var runKey = new RunKey();
        // The delegates supply the process path and base directory, so no real process or registry
        // is needed; the ! only silences the nullable warning, and the null row really passes
        // null.
        var service = new WindowsStartupService(runKey, () => processPath!, () => "/opt/app/");

        service.Apply(true);
        Assert.Equal("\"/opt/app/ZENSANIA.ServerPortal.Client.exe\"", runKey.Values[WindowsStartupService.RunValueName]);
        service.Apply(false);
        Assert.Empty(runKey.Values);
    }

    /// <summary>
    /// Surrounding spaces are trimmed, and a path that is already quoted is not quoted a second
    /// time; the space inside the path is why quoting matters.
    /// </summary>
    [Theory]
    [InlineData(" /opt/my app/x.exe ", "\"/opt/my app/x.exe\"")]
    [InlineData("\"/opt/my app/x.exe\"", "\"/opt/my app/x.exe\"")]
    public void Startup_quotes_a_path_once(string path, string command) =>
        Assert.Equal(command, WindowsStartupService.QuoteCommand(path));

    /// <summary>
    /// DateTime.Today has local kind, so the resulting offset is the machine's local offset for
    /// that time.
    /// </summary>
    private static DateTimeOffset Today(int hour, int minute) => new(DateTime.Today.AddHours(hour).AddMinutes(minute));

    /// <summary>
    /// Parses a time such as "12:16" and places it on today's local date.
    /// </summary>
    private static DateTimeOffset Today(string time) => new(DateTime.Today.Add(TimeOnly.Parse(time).ToTimeSpan()));

    /// <summary>
    /// "I08:00 B12:00" is a clock-in at 08:00 and a break from 12:00; E ends a break, O clocks
    /// out, S is sick leave.
    /// </summary>
    private static List<PunchEvent> Events(string spec) => [.. spec.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(item => new PunchEvent
    {
        EventType = item[0] switch
        {
            'I' => PunchEventType.ClockIn,
            'B' => PunchEventType.BreakStart,
            'E' => PunchEventType.BreakEnd,
            'O' => PunchEventType.ClockOut,
            _ => PunchEventType.SickLeave
        },
        OccurredAt = Today(item[1..])
    })];

    /// <summary>
    /// Keeps SetValue and DeleteValue calls in a dictionary instead of the registry Run key.
    /// </summary>
    private sealed class RunKey : IWindowsRunKey
    {
        public Dictionary<string, string> Values { get; } = [];

        public void DeleteValue(string name) => Values.Remove(name);

        public void SetValue(string name, string value) => Values[name] = value;
    }
}
