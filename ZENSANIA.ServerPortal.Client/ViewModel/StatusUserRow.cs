/*
 * Wraps one PunchStatusRow for one line of the status list. Names, status texts and tooltips are
 * worked out from the current source each time they are read. The worked and break durations are
 * stored texts that ApplyLiveTimes recomputes through PunchStatusListCalculator.TickLiveTimes for
 * a given time. Tick refreshes only those durations; ReplaceSource swaps the row, raises change
 * notifications for every computed property and then recomputes the durations.
 */
using ZENSANIA.ServerPortal.Client.Mvvm;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.ViewModel;

public sealed class StatusUserRow : ObservableObject
{
    private PunchStatusRow _source;
    /// <summary>
    /// Placeholder only; the constructor overwrites both duration texts at once.
    /// </summary>
    private string _breakTimeText = "0m";
    private string _workedTimeText = "0m";

    public StatusUserRow(PunchStatusRow source, DateTimeOffset now)
    {
        ArgumentNullException.ThrowIfNull(source);
        _source = source;
        ApplyLiveTimes(now);
    }

    public string BreakTimeText
    {
        get => _breakTimeText;
        private set => Set(ref _breakTimeText, value);
    }

    public string BreakTimeTooltip
    {
        get
        {
            var start = FormatTime(_source.BreakStartAt);
            if (start is null)
            {
                return "No break today";
            }

            return _source.BreakEndAt is not null
                ? $"Break start {start}{Environment.NewLine}Break end {FormatTime(_source.BreakEndAt)}"
                : $"Break start {start}";
        }
    }

    public string DisplayName
    {
        get
        {
            // Falls back from FullName to Username and then to the UserId text, treating
            // whitespace as missing.
            if (string.IsNullOrWhiteSpace(_source.FullName))
            {
                return string.IsNullOrWhiteSpace(_source.Username) ? _source.UserId.ToString() : _source.Username;
            }

            return _source.FullName;
        }
    }

    public string NameTooltip
    {
        get
        {
            // The first tooltip line uses the same Username-or-UserId fallback, and the email goes
            // on a second line only when it is present.
            var account = string.IsNullOrWhiteSpace(_source.Username) ? _source.UserId.ToString() : _source.Username;
            if (string.IsNullOrWhiteSpace(_source.Email))
            {
                return account;
            }

            return account + Environment.NewLine + _source.Email;
        }
    }

    public PunchStatusRow Source => _source;

    public string StatusText =>
        PunchStatusListCalculator.FormatStatus(_source.Status, _source.Marker);

    public string StatusTooltip =>
        PunchStatusListCalculator.FormatStatusTooltip(_source.Status, _source.Marker);

    public string StatusTone =>
        PunchStatusListCalculator.StatusTone(_source.Status, _source.Marker).ToString();

    public Guid UserId => _source.UserId;

    public string WorkedTimeText
    {
        get => _workedTimeText;
        private set => Set(ref _workedTimeText, value);
    }

    public string WorkedTimeTooltip
    {
        get
        {
            var clockIn = FormatTime(_source.ClockInAt);
            if (_source.ClockOutAt is null)
            {
                return clockIn is null ? "No clock-in today" : $"Clock in {clockIn}";
            }

            return $"Clock in {clockIn}{Environment.NewLine}Clock out {FormatTime(_source.ClockOutAt)}";
        }
    }

    public void ReplaceSource(PunchStatusRow source, DateTimeOffset now)
    {
        ArgumentNullException.ThrowIfNull(source);
        _source = source;
        // These properties have no setters, so bindings would keep showing the old row's text
        // without these explicit notifications.
        RaisePropertyChanged(nameof(DisplayName));
        RaisePropertyChanged(nameof(NameTooltip));
        RaisePropertyChanged(nameof(StatusText));
        RaisePropertyChanged(nameof(StatusTooltip));
        RaisePropertyChanged(nameof(StatusTone));
        RaisePropertyChanged(nameof(WorkedTimeTooltip));
        RaisePropertyChanged(nameof(BreakTimeTooltip));
        ApplyLiveTimes(now);
    }

    public void Tick(DateTimeOffset now)
    {
        ApplyLiveTimes(now);
    }

    private void ApplyLiveTimes(DateTimeOffset now)
    {
        var live = PunchStatusListCalculator.TickLiveTimes(_source, now);
        WorkedTimeText = FormatDuration(live.WorkedMinutes);
        BreakTimeText = FormatDuration(live.BreakMinutes);
    }

    /// <summary>
    /// Takes the sign off and writes whole hours with zero-padded minutes. For example, 125 becomes
    /// "2h 05m", 45 becomes "45m" and -90 becomes "1h 30m".
    /// </summary>
    private static string FormatDuration(int minutes)
    {
        var abs = Math.Abs(minutes);
        var hours = abs / 60;
        var remainder = abs % 60;
        return hours > 0 ? $"{hours}h {remainder:D2}m" : $"{remainder}m";
    }

    /// <summary>
    /// Converts to local time and uses the culture's short time pattern. Null stays null so callers
    /// can pick their own fallback text.
    /// </summary>
    private static string? FormatTime(DateTimeOffset? value) =>
        value is { } time ? time.ToLocalTime().ToString("t") : null;
}
