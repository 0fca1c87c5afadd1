using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// Persists <see cref="ClientSettings"/> as camel-case JSON in the client's folder, the same way
/// ClientStateStore keeps the UI state beside it.
/// </summary>
public sealed class SettingsStore
{
    private const string FileName = "settings.json";
    private static readonly JsonSerializerOptions JsonOptions = new()
    {
        WriteIndented = true,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
    };

    private readonly string _folder;

    public SettingsStore(string? folder = null)
    {
        _folder = folder ?? SettingsFolder;
    }

    /// <summary>
    /// The per-user local folder that holds every file of this client: settings, tokens, UI state,
    /// the note draft and the last fetched locations.
    /// </summary>
    public static string SettingsFolder { get; } = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "ZENSANIA.ServerPortal.Client");

    /// <summary>
    /// Raised after every Save, so the tray and the punch clock pick up changed settings.
    /// </summary>
    public event EventHandler? Saved;

    public ClientSettings Current { get; private set; } = new();

    private string FilePath => Path.Combine(_folder, FileName);

    public void Load()
    {
        Directory.CreateDirectory(_folder);
        if (!File.Exists(FilePath))
        {
            Current = new ClientSettings();
            return;
        }

        // As in ClientStateStore, only malformed JSON falls back to defaults; I/O errors propagate.
        try
        {
            Current = JsonSerializer.Deserialize<ClientSettings>(File.ReadAllText(FilePath), JsonOptions) ?? new ClientSettings();
        }
        catch (JsonException)
        {
            Current = new ClientSettings();
        }
    }

    /// <summary>
    /// Writes Current as it stands; callers change Current first, then call Save.
    /// </summary>
    public void Save()
    {
        Directory.CreateDirectory(_folder);
        File.WriteAllText(FilePath, JsonSerializer.Serialize(Current, JsonOptions));
        Saved?.Invoke(this, EventArgs.Empty);
    }
}
