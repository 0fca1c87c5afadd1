using System.IO;
using System.Text.Json;
using ZENSANIA.ServerPortal.Client.Api;
using ZENSANIA.ServerPortal.Client.Services;

namespace ZENSANIA.ServerPortal.Client.Model;

/// <summary>
/// Keeps the server's punch locations in memory and in a JSON file in the settings folder.
/// </summary>
public sealed class PunchLocationCatalog : IPunchLocationCatalog
{
    private const string FileName = "punch-locations.json";
    private static readonly JsonSerializerOptions JsonOptions = new()
    {
        WriteIndented = true,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase
    };

    private readonly IEspApiClient _api;
    private readonly string _folder;

    public PunchLocationCatalog(IEspApiClient api, string folder)
    {
        _api = api;
        _folder = folder;
    }

    public event EventHandler? Changed;

    /// <summary>
    /// Replaced whole, never changed in place, so readers on other threads see one list or the
    /// other.
    /// </summary>
    public IReadOnlyList<PunchLocationOption> Locations { get; private set; } = [];

    private string FilePath => Path.Combine(_folder, FileName);

    public string? FindName(int locationId) =>
        Locations.FirstOrDefault(location => location.Id == locationId)?.Name;

    /// <summary>
    /// A missing or malformed file leaves the list empty until the first refresh.
    /// </summary>
    public void Load()
    {
        if (!File.Exists(FilePath))
        {
            return;
        }

        try
        {
            Locations = JsonSerializer.Deserialize<List<PunchLocationOption>>(File.ReadAllText(FilePath), JsonOptions) ?? [];
        }
        catch (JsonException)
        {
            Locations = [];
        }
    }

    public async Task RefreshAsync()
    {
        var locations = await _api.GetPunchLocationsAsync().ConfigureAwait(false);
        Locations = locations;
        Directory.CreateDirectory(_folder);
        await File.WriteAllTextAsync(FilePath, JsonSerializer.Serialize(locations, JsonOptions)).ConfigureAwait(false);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    public int? ResolveSelection(int? chosen, int? lastPunchLocationId, int? defaultPunchLocationId)
    {
        var locations = Locations;
        // A remembered id counts only while the server still offers that location.
        foreach (var candidate in new[] { chosen, lastPunchLocationId, defaultPunchLocationId })
        {
            if (candidate is { } id && locations.Any(location => location.Id == id))
            {
                return id;
            }
        }

        return (locations.FirstOrDefault(location => location.IsDefault) ?? locations.FirstOrDefault())?.Id;
    }
}
