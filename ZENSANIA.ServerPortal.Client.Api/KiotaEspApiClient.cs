/*
 * Wraps the generated ESP client so a desktop client can sign in, handle two-factor challenges,
 * renew and end sessions, send punch events and read punch days, months, locations, approval
 * settings and team status. Every punch-clock and profile call goes through WithRefreshAsync,
 * which on a 401 asks the token refresher once and retries; the auth calls skip that path because
 * they run before or outside a session. Failures are converted by MapException into
 * InvalidOperationException with user-facing text, and a plain 401 also fires the session-expired
 * callback. The instance keeps one shared value, the last known punch day id, which
 * CreatePunchEventAsync and GetPunchDayAsync set, GetPunchDayAsync clears and
 * GetCurrentPunchStatusAsync reads.
 */
using System.Collections.Generic;
using ZENSANIA.ServerPortal.Client.Api.Kiota;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;

namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>ESP API client backed by the Kiota-generated SDK.</summary>
public sealed class KiotaEspApiClient : IEspApiClient, IEspAuthApi
{
    /// <summary>
    /// Status-code keys, including Kiota's 4XX and 5XX range keys, that make error bodies
    /// deserialize as ProblemDetails exceptions, whose Detail or Title TryGetProblemText later
    /// reads. Only the punch-event post passes this table.
    /// </summary>
    private static readonly Dictionary<string, ParsableFactory<IParsable>> ErrorMappings = new()
    {
        ["400"] = ProblemDetails.CreateFromDiscriminatorValue,
        ["401"] = ProblemDetails.CreateFromDiscriminatorValue,
        ["403"] = ProblemDetails.CreateFromDiscriminatorValue,
        ["404"] = ProblemDetails.CreateFromDiscriminatorValue,
        ["4XX"] = ProblemDetails.CreateFromDiscriminatorValue,
        ["5XX"] = ProblemDetails.CreateFromDiscriminatorValue
    };

    /// <summary>
    /// Used by ToLoginResult when the server gives no access-token expiry, so the expiry becomes
    /// the current UTC time plus one day.
    /// </summary>
    private static readonly TimeSpan FallbackAccessTokenLifetime = TimeSpan.FromDays(1);

    private readonly EspApiClient _client;
    /// <summary>
    /// Invoked by MapException when a 401 is mapped and the caller supplied no message of its own.
    /// </summary>
    private readonly Action? _onSessionExpired;
    /// <summary>
    /// When null, WithRefreshAsync makes no retry and a 401 goes straight to MapException.
    /// </summary>
    private readonly ITokenRefresher? _refresher;
    /// <summary>
    /// Guid.Empty means no punch day is known; the value lives only in this instance and is never
    /// loaded from the server on its own.
    /// </summary>
    private Guid _currentPunchDayId;

    public KiotaEspApiClient(
        EspApiClient client,
        Action? onSessionExpired = null,
        ITokenRefresher? refresher = null)
    {
        _client = client;
        _onSessionExpired = onSessionExpired;
        _refresher = refresher;
    }

    /// <summary>
    /// Completes the second step of a login that LoginAsync answered with a challenge token. A 401
    /// here means a wrong code, so it maps to the supplied message and does not fire the
    /// session-expired callback.
    /// </summary>
    public async Task<LoginResult> CompleteTwoFactorLoginAsync(
        string challengeToken,
        string code,
        CancellationToken cancellationToken = default)
    {
        try
        {
            var response = await _client.Api.Auth.Login.TwoFactor.PostAsync(
                    new AuthTwoFactorLoginRequestDto
                    {
                        ChallengeToken = challengeToken,
                        Code = code,
                        Client = AuthClientType.Wpf
                    },
                    cancellationToken: cancellationToken)
                .ConfigureAwait(false);

            // This exception is not an ApiException, so MapException returns it unchanged and the
            // caller sees this exact message.
            if (response is null || string.IsNullOrWhiteSpace(response.AccessToken))
            {
                throw new InvalidOperationException("Login response did not include an access token.");
            }

            return ToLoginResult(response);
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Verification failed.", "The authentication code is invalid.");
        }
    }

    /// <summary>
    /// Stamps the event with local time now and leaves reason, punch day and location unset.
    /// </summary>
    public Task<PunchActionResult> CreatePunchEventAsync(
        PunchEventType eventType,
        CancellationToken cancellationToken = default)
    {
        return CreatePunchEventAsync(
            eventType,
            DateTimeOffset.Now,
            approvalReason: null,
            punchDayId: null,
            location: null,
            cancellationToken);
    }

    public async Task<PunchActionResult> CreatePunchEventAsync(
        PunchEventType eventType,
        DateTimeOffset occurredAt,
        string? approvalReason = null,
        Guid? punchDayId = null,
        int? location = null,
        CancellationToken cancellationToken = default)
    {
        try
        {
            // A blank reason is sent as null and a Guid.Empty day id as null, so an empty id is
            // never posted.
            var command = new CreatePunchEventCommand
            {
                ApprovalReason = string.IsNullOrWhiteSpace(approvalReason) ? null : approvalReason,
                PunchEvent = new PunchEvent
                {
                    PunchDayID = punchDayId is { } dayId && dayId != Guid.Empty ? dayId : null,
                    EventType = eventType,
                    OccurredAt = occurredAt,
                    Source = PunchEventSource.Wpf
                },
                Location = location
            };

            // The command object is built once outside the lambda, so a retry after token refresh
            // posts the same event.
            var response = await WithRefreshAsync(
                    () => _client.PostPunchEventAsync(command, ErrorMappings, cancellationToken),
                    cancellationToken)
                .ConfigureAwait(false);

            // Only a non-empty day id from the server replaces the remembered one.
            if (response?.PunchDayID is { } punchDayGuid && punchDayGuid != Guid.Empty)
            {
                _currentPunchDayId = punchDayGuid;
            }

            // If the response has no usable day id, the last remembered id is reported instead;
            // with no earlier punch this is Guid.Empty, and a null response also gives Guid.Empty
            // for the event id.
            return new PunchActionResult
            {
                PunchEventId = response?.PunchEventID ?? Guid.Empty,
                PunchDayId = response?.PunchDayID is { } dayGuid && dayGuid != Guid.Empty
                    ? dayGuid
                    : _currentPunchDayId,
                Message = $"{eventType} sent."
            };
        }
        catch (Exception exception)
        {
            throw MapException(exception, $"Could not record {eventType}.");
        }
    }

    /// <summary>
    /// Only the user name comes from the server; the status text depends solely on punch days seen
    /// by this instance, so a fresh instance reports no punch day until a punch or day lookup
    /// succeeds.
    /// </summary>
    public async Task<PunchStatusSnapshot> GetCurrentPunchStatusAsync(
        CancellationToken cancellationToken = default)
    {
        try
        {
            var me = await WithRefreshAsync(
                    () => _client.Api.Auth.Me.GetAsync(cancellationToken: cancellationToken),
                    cancellationToken)
                .ConfigureAwait(false);

            return new PunchStatusSnapshot
            {
                StatusText = _currentPunchDayId == Guid.Empty ? "No punch day yet" : "Punch day open",
                UserDisplayName = me?.DisplayName ?? me?.Username
            };
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Could not load status.");
        }
    }

    public async Task<IReadOnlyList<PunchLocationOption>> GetPunchLocationsAsync(
        CancellationToken cancellationToken = default)
    {
        try
        {
            var result = await WithRefreshAsync(
                    () => _client.Api.Customization.CustomValues.List.PostAsync(
                        new QuerySettings(),
                        config =>
                        {
                            // Limits the list to punch-location custom values of the primary
                            // product.
                            config.QueryParameters.ProductId = EspDefaults.PrimaryProductId;
                            config.QueryParameters.Type = CustomValueType.PunchLocation;
                        },
                        cancellationToken),
                    cancellationToken)
                .ConfigureAwait(false);

            // Entries missing an integer or text are dropped, then sorted by SortOrder with
            // missing orders last through int.MaxValue and ties broken by text ignoring case. For
            // example, orders 2, none and 1 come out as 1, 2, none.
            return (result?.Value ?? [])
                .Where(value => value.Integer is not null && !string.IsNullOrWhiteSpace(value.Value))
                .OrderBy(value => value.SortOrder ?? int.MaxValue)
                .ThenBy(value => value.Value, StringComparer.CurrentCultureIgnoreCase)
                .Select(value => new PunchLocationOption(
                    value.Integer!.Value,
                    value.Value!,
                    value.DefaultValue ?? false))
                .ToList();
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Could not load the punch locations.");
        }
    }

    public async Task<PunchDaysMonthResultDto> GetMonthAsync(
        int year,
        int month,
        CancellationToken cancellationToken = default)
    {
        try
        {
            var result = await WithRefreshAsync(
                    () => _client.Api.PunchClock.Days.Month.PostAsync(
                        new GetPunchDaysMonthRequestParameters
                        {
                            Year = year,
                            Month = month
                        },
                        cancellationToken: cancellationToken),
                    cancellationToken)
                .ConfigureAwait(false);

            // A null body becomes an empty result so callers never receive null.
            result ??= new PunchDaysMonthResultDto();
            return result;
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Could not load the month.");
        }
    }

    public async Task<PunchClockMyApprovalSettingsDto> GetMyApprovalSettingsAsync(
        CancellationToken cancellationToken = default)
    {
        try
        {
            // A null body becomes default settings rather than null.
            return await WithRefreshAsync(
                    () => _client.Api.PunchClock.ApprovalSettings.Me.GetAsync(
                        cancellationToken: cancellationToken),
                    cancellationToken)
                .ConfigureAwait(false)
                ?? new PunchClockMyApprovalSettingsDto();
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Could not load approval settings.");
        }
    }

    public async Task<PunchDay?> GetPunchDayAsync(
        Guid punchDayId,
        CancellationToken cancellationToken = default)
    {
        try
        {
            var result = await WithRefreshAsync(
                    () => _client.Api.PunchClock.Days[punchDayId].GetAsync(
                        cancellationToken: cancellationToken),
                    cancellationToken)
                .ConfigureAwait(false);

            // An empty response is handled like a 404: the remembered day is forgotten if it is
            // this one.
            if (result is null)
            {
                ClearPunchDayIfMatch(punchDayId);
                return null;
            }

            // Remembers the day id the server returned, or the requested id when the response
            // carries none.
            _currentPunchDayId = result.PunchDayID is { } resultId && resultId != Guid.Empty
                ? resultId
                : punchDayId;
            return result;
        }
        catch (Exception exception) when (IsNotFound(exception))
        {
            // A 404 is not an error for this method; it returns null after clearing the remembered
            // day if it matches.
            ClearPunchDayIfMatch(punchDayId);
            return null;
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Could not load the punch day.");
        }
    }

    public async Task<IReadOnlyList<PunchUserStatusDto>> GetPunchStatusListAsync(
        CancellationToken cancellationToken = default)
    {
        try
        {
            // Sent with default parameters; a null response becomes an empty list.
            var body = new GetPunchStatusListRequestParameters();
            return await WithRefreshAsync(
                        () => _client.Api.PunchClock.Status.PostAsync(
                            body,
                            cancellationToken: cancellationToken),
                        cancellationToken)
                    .ConfigureAwait(false)
                ?? new List<PunchUserStatusDto>();
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Could not load team punch status.");
        }
    }

    /// <summary>
    /// Returns either a full session or a two-factor challenge; any other response is an error. A
    /// 401 maps to the invalid-credentials message without firing the session-expired callback.
    /// </summary>
    public async Task<LoginAttempt> LoginAsync(
        string username,
        string password,
        CancellationToken cancellationToken = default)
    {
        try
        {
            var response = await _client.Api.Auth.Login
                .PostAsync(
                    new AuthLoginRequestDto
                    {
                        Username = username,
                        Password = password,
                        Client = AuthClientType.Wpf
                    },
                    cancellationToken: cancellationToken)
                .ConfigureAwait(false);

            var session = response?.Session;
            if (session is not null)
            {
                return new LoginAttempt { Session = ToLoginResult(session) };
            }

            // A challenge counts only when the flag is true and a non-blank challenge token came
            // with it.
            if (response?.RequiresTwoFactor == true && !string.IsNullOrWhiteSpace(response.ChallengeToken))
            {
                return new LoginAttempt
                {
                    RequiresTwoFactor = true,
                    ChallengeToken = response.ChallengeToken
                };
            }

            // Passed through MapException unchanged, since it is not an API or network exception.
            throw new InvalidOperationException("Login response did not include a session.");
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Sign in failed.", "Invalid user name or password.");
        }
    }

    /// <summary>
    /// Logout is best effort: every failure except cancellation is swallowed, so the caller can
    /// clear its local session regardless.
    /// </summary>
    public async Task LogoutAsync(string refreshToken, CancellationToken cancellationToken = default)
    {
        try
        {
            await _client.Api.Auth.Logout
                .PostAsync(
                    new AuthRefreshRequestDto { RefreshToken = refreshToken },
                    cancellationToken: cancellationToken)
                .ConfigureAwait(false);
        }
        catch (Exception exception) when (exception is not OperationCanceledException)
        {
        }
    }

    /// <summary>
    /// Returns null when the server rejects the refresh token with 401 or answers without an access
    /// token. Because the 401 is caught first, MapException never sees it here and the
    /// session-expired callback is not fired.
    /// </summary>
    public async Task<LoginResult?> RefreshAsync(
        string refreshToken,
        CancellationToken cancellationToken = default)
    {
        try
        {
            var response = await _client.Api.Auth.Refresh
                .PostAsync(
                    new AuthRefreshRequestDto { RefreshToken = refreshToken },
                    cancellationToken: cancellationToken)
                .ConfigureAwait(false);

            return response is null || string.IsNullOrWhiteSpace(response.AccessToken)
                ? null
                : ToLoginResult(response);
        }
        catch (Exception exception) when (IsUnauthorized(exception))
        {
            return null;
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Could not renew the session.");
        }
    }

    public async Task SavePunchDayNoteAsync(
        Guid punchDayId,
        string note,
        CancellationToken cancellationToken = default)
    {
        try
        {
            // The response body is discarded; only success or failure matters.
            _ = await WithRefreshAsync(
                    () => _client.Api.PunchClock.Days[punchDayId].Note.PutAsync(
                        new UpdatePunchDayNoteRequest { Note = note },
                        cancellationToken: cancellationToken),
                    cancellationToken)
                .ConfigureAwait(false);
        }
        catch (Exception exception)
        {
            throw MapException(exception, "Could not save the note.");
        }
    }

    /// <summary>
    /// Clears the remembered day only when it is the one asked about, so a miss on another day
    /// leaves it in place.
    /// </summary>
    private void ClearPunchDayIfMatch(Guid punchDayId)
    {
        if (_currentPunchDayId == punchDayId)
        {
            _currentPunchDayId = Guid.Empty;
        }
    }

    /// <summary>
    /// Walks the InnerException chain so a status wrapped inside another exception is still found;
    /// IsNotFound and IsUnauthorized do the same for 404 and 401.
    /// </summary>
    private static bool HasStatusCode(Exception exception, int statusCode)
    {
        for (Exception? inner = exception; inner is not null; inner = inner.InnerException)
        {
            if (inner is ApiException api && api.ResponseStatusCode == statusCode)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Recognizes the text Kiota produces when no error factory matches the status, which
    /// MapException replaces with the caller's fallback message.
    /// </summary>
    private static bool IsKiotaFactoryMessage(string message)
    {
        return message.Contains(
            "no error factory is registered",
            StringComparison.OrdinalIgnoreCase);
    }

    private static bool IsNotFound(Exception exception)
    {
        for (Exception? inner = exception; inner is not null; inner = inner.InnerException)
        {
            if (inner is ApiException api && api.ResponseStatusCode == 404)
            {
                return true;
            }
        }

        return false;
    }

    private static bool IsUnauthorized(Exception exception)
    {
        for (Exception? inner = exception; inner is not null; inner = inner.InnerException)
        {
            if (inner is ApiException api && api.ResponseStatusCode == 401)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Checks run in a fixed order: 429, 401, problem text, any other ApiException, then network
    /// errors; anything else is returned unchanged. The result is returned, not thrown, and keeps
    /// the original as inner exception.
    /// </summary>
    private Exception MapException(
        Exception exception,
        string fallback,
        string? unauthorizedMessage = null)
    {
        if (HasStatusCode(exception, 429))
        {
            return new InvalidOperationException(
                "Too many attempts. Please wait before trying again.",
                exception);
        }

        if (IsUnauthorized(exception))
        {
            if (unauthorizedMessage is not null)
            {
                return new InvalidOperationException(unauthorizedMessage, exception);
            }

            // Fired only for a 401 with no caller-specific message, so failed logins and wrong
            // codes do not end the session.
            _onSessionExpired?.Invoke();
            return new InvalidOperationException(
                "Your session expired. Please sign in again.",
                exception);
        }

        if (TryGetProblemText(exception) is { } problemText)
        {
            // The status prefix comes only from the outermost exception; if the ProblemDetails was
            // nested, the prefix is plain. For example, a 400 with Detail "Bad date" gives "ESP
            // API 400: Bad date".
            var statusCode = exception is ApiException apiException
                ? apiException.ResponseStatusCode
                : 0;
            var prefix = statusCode > 0 ? $"ESP API {statusCode}" : "ESP API";
            return new InvalidOperationException($"{prefix}: {problemText}", exception);
        }

        if (exception is ApiException api)
        {
            var statusCode = api.ResponseStatusCode;
            var prefix = statusCode > 0 ? $"ESP API {statusCode}" : "ESP API";
            // A blank message or Kiota's missing-factory text is replaced by the fallback, so a
            // status outside ErrorMappings still reads as, for example, "ESP API 409: Could not
            // save the note."
            var message = string.IsNullOrWhiteSpace(api.Message) || IsKiotaFactoryMessage(api.Message)
                ? fallback
                : api.Message;
            return new InvalidOperationException($"{prefix}: {message}", exception);
        }

        // TaskCanceledException is treated like a connection failure, which covers HttpClient
        // timeouts.
        if (exception is HttpRequestException or TaskCanceledException)
        {
            return new InvalidOperationException(
                "Cannot reach the ESP API. Check the API URL in Settings.",
                exception);
        }

        // Exceptions raised inside the try blocks themselves, such as missing-token errors, come
        // back unchanged.
        return exception;
    }

    /// <summary>
    /// A null access token throws, a blank refresh token becomes null, and a missing access-token
    /// expiry falls back to one day from now in UTC.
    /// </summary>
    private static LoginResult ToLoginResult(AuthLoginResponseDto response)
    {
        return new LoginResult
        {
            AccessToken = response.AccessToken ?? throw new InvalidOperationException(
                "Login response did not include an access token."),
            ExpiresAt = response.AccessTokenExpiresAt is { } expiresAt
                ? expiresAt
                : DateTimeOffset.UtcNow.Add(FallbackAccessTokenLifetime),
            RefreshToken = string.IsNullOrWhiteSpace(response.RefreshToken)
                ? null
                : response.RefreshToken,
            RefreshTokenExpiresAt = response.RefreshTokenExpiresAt,
            Username = response.User?.Username,
            DisplayName = response.User?.DisplayName
        };
    }

    /// <summary>
    /// Takes the first ProblemDetails in the chain with text, preferring Detail over Title; one
    /// with neither is skipped and the search goes on.
    /// </summary>
    private static string? TryGetProblemText(Exception exception)
    {
        for (Exception? inner = exception; inner is not null; inner = inner.InnerException)
        {
            if (inner is ProblemDetails details)
            {
                if (!string.IsNullOrWhiteSpace(details.Detail))
                {
                    return details.Detail;
                }

                if (!string.IsNullOrWhiteSpace(details.Title))
                {
                    return details.Title;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Makes at most one retry. The request delegate is called twice on the retry path, so it must
    /// be safe to invoke again.
    /// </summary>
    private async Task<T> WithRefreshAsync<T>(
        Func<Task<T>> request,
        CancellationToken cancellationToken)
    {
        try
        {
            return await request().ConfigureAwait(false);
        }
        catch (Exception exception) when (_refresher is not null && IsUnauthorized(exception))
        {
            // If refreshing fails, the original 401 is rethrown with its stack, and the caller's
            // MapException turns it into the session-expired message.
            if (!await _refresher.TryRefreshAsync(cancellationToken).ConfigureAwait(false))
            {
                throw;
            }

            // The retry is not guarded, so a second 401 propagates straight to the caller's
            // handler.
            return await request().ConfigureAwait(false);
        }
    }
}
