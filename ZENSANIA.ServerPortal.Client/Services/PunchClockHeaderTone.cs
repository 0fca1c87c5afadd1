namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// A rating's colour: the tray palette's green, yellow, orange and red. Neutral is 0, the tone a
/// default indicator has.
/// </summary>
public enum PunchClockHeaderTone
{
    Neutral,
    Success,
    Caution,
    Warning,
    Danger
}
