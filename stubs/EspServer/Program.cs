// Stand-in for the ESP server: a small working replacement, written from the library's callers.
// It serves only the endpoints KiotaEspApiClient calls, and reads and writes bodies with the
// library's Kiota models and Kiota's JSON serialization, so wire names and enum values match.
// Start: dotnet run --project stubs/EspServer -- --urls http://localhost:5000
// Settings: --DataFile PATH (default espdata.json beside the program), --AccessTokenMinutes N (15).
using System.Text.Json;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace EspServer;

public static class Program
{
    private static readonly JsonParseNodeFactory ParseNodes = new();
    private static readonly JsonSerializationWriterFactory Writers = new();

    public static void Main(string[] args) => Build(args).Run();

    /// <summary>Builds the stand-in without starting it, so a test can host it in-process.</summary>
    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var state = new EspState(
            EspState.Load(app.Configuration["DataFile"] ?? Path.Combine(AppContext.BaseDirectory, "espdata.json")),
            TimeSpan.FromMinutes(app.Configuration.GetValue("AccessTokenMinutes", 15.0)));

        // Sign-in, two-factor, refresh and logout are the only calls without a bearer token.
        app.MapPost("/api/auth/login", Anonymous(async c =>
        {
            var body = await Read(c, AuthLoginRequestDto.CreateFromDiscriminatorValue);
            return state.Login(body.Username, body.Password, body.Client);
        }));
        app.MapPost("/api/auth/login/two-factor", Anonymous(async c =>
        {
            var body = await Read(c, AuthTwoFactorLoginRequestDto.CreateFromDiscriminatorValue);
            return state.CompleteTwoFactor(body.ChallengeToken, body.Code, body.Client);
        }));
        app.MapPost("/api/auth/refresh", Anonymous(async c =>
            state.Refresh((await Read(c, AuthRefreshRequestDto.CreateFromDiscriminatorValue)).RefreshToken)));
        app.MapPost("/api/auth/logout", Anonymous(async c =>
        {
            state.Logout((await Read(c, AuthRefreshRequestDto.CreateFromDiscriminatorValue)).RefreshToken);
            return null;
        }));

        app.MapGet("/api/auth/me", Authorized(state, (_, user) =>
            Task.FromResult<object?>(new AuthUserDto { Username = user.UserName, DisplayName = user.DisplayName })));
        app.MapPost("/api/punch-clock/events", Authorized(state, async (c, user) =>
            state.AddEvent(user, await Read(c, CreatePunchEventCommand.CreateFromDiscriminatorValue))));
        app.MapPost("/api/punch-clock/days/month", Authorized(state, async (c, user) =>
        {
            var body = await Read(c, GetPunchDaysMonthRequestParameters.CreateFromDiscriminatorValue);
            return state.GetMonth(user, body.Year ?? DateTime.Now.Year, body.Month ?? DateTime.Now.Month);
        }));
        app.MapGet("/api/punch-clock/days/{punchDayId:guid}", Authorized(state, (c, user) =>
            Task.FromResult<object?>(state.GetDay(user, DayId(c)))));
        app.MapPut("/api/punch-clock/days/{punchDayId:guid}/note", Authorized(state, async (c, user) =>
            state.SaveNote(user, DayId(c), (await Read(c, UpdatePunchDayNoteRequest.CreateFromDiscriminatorValue)).Note)));
        app.MapPost("/api/punch-clock/status", Authorized(state, async (c, _) =>
            state.GetTeamStatus(await Read(c, GetPunchStatusListRequestParameters.CreateFromDiscriminatorValue))));
        app.MapGet("/api/punch-clock/approval-settings/me", Authorized(state, (_, user) =>
            Task.FromResult<object?>(EspState.GetApprovalSettings(user))));
        // The locations are the data file's PunchLocation values; the stand-in knows no other type.
        app.MapPost("/api/customization/custom-values/list", Authorized(state, (c, _) =>
            Task.FromResult<object?>(new ApplyQueryResultOfListOfCustomValue
            {
                Value = c.Request.Query["type"] != nameof(CustomValueType.PunchLocation) ? [] : state.Locations
                    .Select(l => new CustomValue { Integer = l.Key, Value = l.Label, SortOrder = l.SortOrder, DefaultValue = l.IsDefault })
                    .ToList()
            })));
        return app;
    }

    private static Guid DayId(HttpContext context) => Guid.Parse((string)context.Request.RouteValues["punchDayId"]!);

    private static RequestDelegate Authorized(EspState state, Func<HttpContext, EspUser, Task<object?>> handle) =>
        Anonymous(context => handle(context, state.Authenticate(context.Request.Headers.Authorization)));

    /// <summary>
    /// Writes the handler's model (or list of models) as JSON, no body as 204, and an EspProblem
    /// as the library's ProblemDetails with its status.
    /// </summary>
    private static RequestDelegate Anonymous(Func<HttpContext, Task<object?>> handle) => async context =>
    {
        try
        {
            var result = await handle(context);
            if (result is null)
            {
                context.Response.StatusCode = StatusCodes.Status204NoContent;
                return;
            }

            await Write(context, StatusCodes.Status200OK, "application/json", result);
        }
        catch (EspProblem problem)
        {
            await Write(context, problem.Status, "application/problem+json", new ProblemDetails
            {
                Type = problem.Type,
                Title = problem.Title,
                Status = problem.Status,
                Detail = problem.Detail
            });
        }
    };

    private static async Task<T> Read<T>(HttpContext context, ParsableFactory<T> factory) where T : IParsable
    {
        try
        {
            var node = await ParseNodes.GetRootParseNodeAsync("application/json", context.Request.Body, context.RequestAborted);
            return node.GetObjectValue(factory) ?? throw new JsonException();
        }
        catch (JsonException)
        {
            throw new EspProblem(StatusCodes.Status400BadRequest, "invalid-body", "Invalid body", "The request body is not valid JSON.");
        }
    }

    private static async Task Write(HttpContext context, int status, string contentType, object body)
    {
        using var writer = Writers.GetSerializationWriter("application/json");
        if (body is IEnumerable<IParsable> list)
        {
            writer.WriteCollectionOfObjectValues(null, list);
        }
        else
        {
            writer.WriteObjectValue(null, (IParsable)body);
        }

        context.Response.StatusCode = status;
        context.Response.ContentType = contentType;
        await writer.GetSerializedContent().CopyToAsync(context.Response.Body);
    }
}
