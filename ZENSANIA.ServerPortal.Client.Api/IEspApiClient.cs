namespace ZENSANIA.ServerPortal.Client.Api;

using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;

/// <summary>
/// Typed wrapper around the BFF punch endpoints.
/// Built on top of <see cref="IEspAuthApi"/> + <see cref="ISessionStore"/>.
/// </summary>
public interface IEspApiClient
{
    /// <summary>
    /// POST /api/v1/punches — records an event at <c>DateTimeOffset.Now</c>.
    /// </summary>
    Task<PunchActionResult> CreatePunchEventAsync(PunchEventType eventType, CancellationToken cancellationToken = default);

    /// <summary>
    /// POST /api/v1/punches with caller-specified time (Web backdating UX).
    /// For Web clients, <paramref name="punchDayId"/> / <paramref name="location"/> are
    /// required when recording a Sick-Leave or Overtime-Reduction event; Wpf ignores them.
    /// <paramref name="location"/> is a primitive <c>int</c> — pass the selected
    /// <see cref="PunchLocationOption.Id"/>.
    /// </summary>
    Task<PunchActionResult> CreatePunchEventAsync(
        PunchEventType eventType,
        DateTimeOffset occurredAt,
        string? approvalReason = null,
        Guid? punchDayId = null,
        int? location = null,
        CancellationToken cancellationToken = default);

    /// <summary>GET /api/v1/punches/locations — dropdown options for WPFU's Aktionsauswahl.</summary>
    Task<IReadOnlyList<PunchLocationOption>> GetPunchLocationsAsync(CancellationToken cancellationToken = default);

    /// <summary>GET /api/v1/punches/status — current state of the authenticated user.</summary>
    Task<PunchStatusSnapshot> GetCurrentPunchStatusAsync(CancellationToken cancellationToken = default);

    /// <summary>GET /api/v1/punches/status/list — all users' current state (Wer is da?).</summary>
    Task<IReadOnlyList<ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchUserStatusDto>> GetPunchStatusListAsync(CancellationToken cancellationToken = default);

    /// <summary>GET /api/v1/punches/batch-approvals/my-settings — own approval-display settings for the Freigabe-Modal.</summary>
    Task<PunchClockMyApprovalSettingsDto?> GetMyApprovalSettingsAsync(CancellationToken cancellationToken = default);

    /// <summary>GET /api/v1/punches/days/month — per-day summaries for one (year, month).</summary>
    Task<Kiota.Models.PunchDaysMonthResultDto> GetMonthAsync(int year, int month, CancellationToken cancellationToken = default);

    /// <summary>GET /punchdays/{id} — detail of one punchday incl. events.</summary>
    Task<Kiota.Models.PunchDay> GetPunchDayAsync(Guid punchDayId, CancellationToken cancellationToken = default);

    /// <summary>PATCH /punchdays/{id}/note — persist the free-text note around a punchday.</summary>
    Task SavePunchDayNoteAsync(Guid punchDayId, string note, CancellationToken cancellationToken = default);
}
