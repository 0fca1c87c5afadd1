// A short example of the library: signs in to an ESP server (or the stand-in in stubs/EspServer),
// then runs one command a line from standard input.
//   dotnet run --project examples/EspExample -- http://localhost:5000 anna anna-pass
using EspExample;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Api.Kiota;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

if (args.Length != 3)
{
    Console.Error.WriteLine("Usage: EspExample BASE_URL USER_NAME PASSWORD");
    return 2;
}

var baseUrl = args[0].TrimEnd('/');
// This one store is read by the login code, the refresher and the token provider; every Save or
// successful TrySave raises SessionVersion, which lets TrySave turn down a write based on an older
// version.
var store = new InMemorySessionStore();
// Built as the app's AppCompositionRoot does. The auth client sends no bearer token, so renewing
// a session never depends on the token being renewed.
IEspAuthApi auth = new KiotaEspApiClient(new EspApiClient(
    new HttpClientRequestAdapter(new AnonymousAuthenticationProvider(), httpClient: NewHttpClient()) { BaseUrl = baseUrl }));
// The same refresher instance goes to the token provider and to the API client, so both work on
// the one store above.
var refresher = new TokenRefreshCoordinator(store, auth);
// The lambda only writes a line to the console; it does not leave the command loop.
var api = new KiotaEspApiClient(
    new EspApiClient(new HttpClientRequestAdapter(
        new BaseBearerTokenAuthenticationProvider(new TokenAccessTokenProvider(store, refresher)),
        httpClient: NewHttpClient()) { BaseUrl = baseUrl }),
    () => Console.WriteLine("The session has expired; start again to sign in."),
    refresher);

try
{
    // When the result carries no Session, the second step uses its ChallengeToken, which is taken
    // to be set in that case.
    var attempt = await auth.LoginAsync(args[1], args[2]);
    var session = attempt.Session;
    if (session is null)
    {
        Console.Write("Code: ");
        // End of input makes ReadLine return null, and an empty code is then sent.
        session = await auth.CompleteTwoFactorLoginAsync(attempt.ChallengeToken!, Console.ReadLine()?.Trim() ?? "");
    }

    // Commands below get their bearer token from the store, so it must be filled before the loop
    // starts.
    store.Save(session);
    Console.WriteLine($"Signed in as {session.DisplayName} ({session.Username}).");
}
catch (Exception exception)
{
    // Any failure while signing in ends the program with exit code 1; wrong arguments gave 2
    // above.
    Console.WriteLine(exception.Message);
    return 1;
}

Console.WriteLine("Commands: punch TYPE [HH:mm] [reason] [location], status, team, locations, settings, month [YYYY MM], day ID, note ID TEXT, logout");
// The loop runs until standard input ends. Each command's exception is caught at the bottom, so
// one bad line does not stop the session.
while (Console.ReadLine() is { } line)
{
    // Runs of spaces are dropped, so "  status " still reads as the single word "status".
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        // A blank line gives null and does nothing. Command words match in any letter case.
        switch (words.FirstOrDefault()?.ToLowerInvariant())
        {
            case null:
                break;
            case "punch" when words.Length > 1:
                // An unknown TYPE makes Enum.Parse throw, and the message is printed below. The
                // remaining words are copied into a list because PunchAsync removes items from it.
                await PunchAsync(Enum.Parse<PunchEventType>(words[1], ignoreCase: true), words[2..].ToList());
                break;
            case "status":
                var status = await api.GetCurrentPunchStatusAsync();
                Console.WriteLine($"{status.UserDisplayName}: {status.StatusText}");
                break;
            case "team":
                foreach (var row in await api.GetPunchStatusListAsync())
                {
                    Console.WriteLine($"{row.FullName} ({row.Username}): {row.Status?.ToString() ?? "not punched"} {row.Marker}, in {Time(row.ClockInAt)}, " +
                        $"out {Time(row.ClockOutAt)}, break from {Time(row.BreakStartAt)} to {Time(row.BreakEndAt)}, " +
                        $"worked {row.WorkedMinutes} min, break {row.BreakMinutes} min, location {row.Location}");
                }

                break;
            case "locations":
                foreach (var location in await api.GetPunchLocationsAsync())
                {
                    Console.WriteLine($"{location.Id} {location.Name}{(location.IsDefault ? " (default)" : "")}");
                }

                break;
            case "settings":
                var settings = await api.GetMyApprovalSettingsAsync();
                Console.WriteLine($"Core hours {settings.CoreHoursStart}-{settings.CoreHoursEnd}, threshold {settings.ThresholdMinutes} min, " +
                    $"supervisor: {(settings.HasSupervisor == true ? settings.SupervisorFullName : "none")}");
                break;
            case "month":
                var now = DateTime.Now;
                // Year and month are read only when both are given. "month" with a single number
                // falls back to the current year and month.
                var month = await api.GetMonthAsync(
                    words.Length > 2 ? int.Parse(words[1]) : now.Year,
                    words.Length > 2 ? int.Parse(words[2]) : now.Month);
                Console.WriteLine($"{month.Year}-{month.Month:00}: worked {month.WorkedMinutes} min, expected {month.ExpectedMinutes} min, balance {month.BalanceMinutes} min");
                // A missing Days list prints no rows.
                foreach (var row in month.Days ?? [])
                {
                    Console.WriteLine($"  {row.WorkDate:yyyy-MM-dd} {row.PunchDayID} {row.Status} {row.Marker}, in {Time(row.ClockInAt)}, " +
                        $"out {Time(row.ClockOutAt)}, worked {row.WorkedMinutes} min, break {row.BreakMinutes} min");
                }

                break;
            case "day" when words.Length == 2:
                // An id that is not a GUID throws, and the message is printed below.
                var day = await api.GetPunchDayAsync(Guid.Parse(words[1]));
                if (day is null)
                {
                    Console.WriteLine("No such punch day.");
                    break;
                }

                Console.WriteLine($"{day.WorkDate:yyyy-MM-dd}: {day.Status} {day.Marker}, worked {day.WorkedMinutes} of {day.ExpectedMinutes} min, " +
                    $"break {day.BreakMinutes} min, location {day.Location}, note \"{day.Note}\", approval reason \"{day.PendingApprovalReason}\"");
                foreach (var punchEvent in day.Events ?? [])
                {
                    Console.WriteLine($"  {Time(punchEvent?.OccurredAt)} {punchEvent?.EventType}");
                }

                break;
            case "note" when words.Length > 2:
                // The note's words are joined again with single spaces, so repeated spaces in the
                // text are lost.
                await api.SavePunchDayNoteAsync(Guid.Parse(words[1]), string.Join(' ', words[2..]));
                Console.WriteLine("Note saved.");
                break;
            case "logout":
                // An empty string is sent when no refresh token is stored; the program then
                // returns 0 without going back to the loop.
                await auth.LogoutAsync(store.RefreshToken ?? "");
                Console.WriteLine("Signed out.");
                return 0;
            default:
                Console.WriteLine("Unknown command or missing argument.");
                break;
        }
    }
    catch (Exception exception)
    {
        Console.WriteLine(exception.Message);
    }
}

// Reaching the end of input also exits with 0.
return 0;

// After TYPE: an optional HH:mm (today), then the reason's words, then an optional location key.
async Task PunchAsync(PunchEventType type, List<string> rest)
{
    var occurredAt = DateTimeOffset.Now;
    // For "punch ClockIn 08:15 late bus 3" this takes 08:15 today, leaving "late bus 3". Without a
    // valid HH:mm, the first word stays part of the reason.
    if (rest.Count > 0 && TimeOnly.TryParseExact(rest[0], "HH:mm", out var time))
    {
        // ToDateTime gives an unspecified kind, so the DateTimeOffset gets the local offset.
        occurredAt = new DateTimeOffset(DateOnly.FromDateTime(DateTime.Now).ToDateTime(time));
        rest.RemoveAt(0);
    }

    // A trailing whole number is always read as the location key, so "late bus 3" gives location 3
    // and reason "late bus". A reason that ends in a number loses that number.
    int? location = rest.Count > 0 && int.TryParse(rest[^1], out var key) ? key : null;
    if (location is not null)
    {
        rest.RemoveAt(rest.Count - 1);
    }

    // With no words left the reason is an empty string.
    var result = await api.CreatePunchEventAsync(type, occurredAt, string.Join(' ', rest), null, location);
    Console.WriteLine($"{result.Message} Event {result.PunchEventId}, day {result.PunchDayId}.");
}

// Missing times show as "-"; others are shown in local time.
static string Time(DateTimeOffset? at) => at?.ToLocalTime().ToString("HH:mm") ?? "-";

// A 30-second timeout, like the app's "esp" HTTP client.
static HttpClient NewHttpClient() => new() { Timeout = TimeSpan.FromSeconds(30) };
