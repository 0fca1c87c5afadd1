using System.Collections.Generic;
using System.Linq;
using ZENSANIA.ServerPortal.Client.Api;

namespace ZENSANIA.ServerPortal.Client.ViewModel;

/// <summary>
/// One row of the default location dropdown: a punch location, or the "Last used" sentinel.
/// </summary>
public sealed record DefaultLocationOption(int? Id, string Label)
{
    /// <summary>
    /// A null Id marks the sentinel, so it never collides with a real location id.
    /// </summary>
    public static DefaultLocationOption LastUsed { get; } = new(null, "Last used");

    /// <summary>Lists the sentinel first, then each location, then a saved default that is not among them.</summary>
    public static IReadOnlyList<DefaultLocationOption> Build(
        IReadOnlyList<PunchLocationOption> locations,
        int? savedDefaultId)
    {
        var options = new List<DefaultLocationOption> { LastUsed };
        options.AddRange(locations.Select(location => new DefaultLocationOption(location.Id, location.Name)));

        // A saved id missing from the fetched list still gets a row, so the dropdown can show the
        // current selection instead of dropping it; id 7 would appear as "Location 7".
        if (savedDefaultId is { } saved && options.All(option => option.Id != saved))
        {
            options.Add(new DefaultLocationOption(saved, $"Location {saved}"));
        }

        return options;
    }
}
