/*
 * Pairs each TrayClickAction with the label shown in the tray-click dropdowns; All holds the three
 * choices in display order.
 */
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.ViewModel;

/// <summary>Dropdown entry for configurable tray clicks.</summary>
public sealed class TrayClickOption(TrayClickAction action, string label)
{
    /// <summary>
    /// A single static list, so every user binds to the same instances.
    /// </summary>
    public static IReadOnlyList<TrayClickOption> All { get; } =
    [
        new(TrayClickAction.OpenContactList, "Open contact list"),
        new(TrayClickAction.OpenPunchClock, "Open punch clock"),
        new(TrayClickAction.None, "Do nothing"),
    ];

    public TrayClickAction Action { get; } = action;

    public string Label { get; } = label;
}
