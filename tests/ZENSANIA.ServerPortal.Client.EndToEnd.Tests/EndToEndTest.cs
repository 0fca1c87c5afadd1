/*
 * Starts the real server in process on a loopback port and signs in through an anonymous Kiota
 * adapter. It then builds a second client that sends the returned access token as a bearer token,
 * records a clock-in at location 2 and reads the punch day back. The test passes only if the day
 * is In, carries location 2 and holds exactly that one event.
 */
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Xunit;
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Api.Kiota;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

namespace ZENSANIA.ServerPortal.Client.EndToEnd.Tests;

/// <summary>The join of library and server: the stand-in runs for real on a free loopback port.</summary>
public sealed class EndToEndTest
{
    [Fact]
    public async Task SignsInRecordsAPunchAndReadsTheDayBack()
    {
        // Port 0 lets the system pick a free port; Urls then holds the bound address.
        await using var server = EspServer.Program.Build(["--urls", "http://127.0.0.1:0"]);
        await server.StartAsync();
        // Single fails if the server reports more than one bound address.
        var baseUrl = server.Urls.Single();

        var auth = new KiotaEspApiClient(new EspApiClient(
            new HttpClientRequestAdapter(new AnonymousAuthenticationProvider()) { BaseUrl = baseUrl }));
        var attempt = await auth.LoginAsync("anna", "anna-pass");
        // FixedToken returns the sign-in token unchanged, and nothing refreshes it during the
        // test.
        var token = new FixedToken(attempt.Session!.AccessToken);
        var api = new KiotaEspApiClient(new EspApiClient(new HttpClientRequestAdapter(
            new BaseBearerTokenAuthenticationProvider(new TokenAccessTokenProvider(token))) { BaseUrl = baseUrl }));

        var punch = await api.CreatePunchEventAsync(PunchEventType.ClockIn, DateTimeOffset.Now, location: 2);
        var day = await api.GetPunchDayAsync(punch.PunchDayId);

        Assert.NotNull(day);
        Assert.Equal(PunchDayStatus.In, day.Status);
        Assert.Equal(2, day.Location);
        // Assert.Single fails unless the day holds exactly one event, whose ID must match the one
        // the create call returned.
        Assert.Equal(punch.PunchEventId, Assert.Single(day.Events!)!.PunchEventID);
    }

    private sealed class FixedToken(string value) : IAccessTokenSource
    {
        public string? AccessToken => value;
    }
}
