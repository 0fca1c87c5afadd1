/*
 * Persists a small amount of UI state as camel-case JSON in state.json. This covers the status
 * list filter, the status window bounds and the topmost flag. The folder defaults to
 * SettingsStore.SettingsFolder. Current holds the in-memory copy: Load and Clear replace it, and
 * Save writes it out. Changes made to Current therefore reach disk only through a Save call.
 */
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZENSANIA.ServerPortal.Client.Services;

public sealed class ClientStateStore
{
    private const string FileName = "state.json";
    /// <summary>
    /// Null properties are omitted when writing, so a filter or window bounds that were never set
    /// do not appear in the file.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new()
    {
        WriteIndented = true,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
    };

    private readonly string _folder;

    public ClientStateStore(string? folder = null)
    {
        _folder = folder ?? SettingsStore.SettingsFolder;
    }

    public ClientUiState Current { get; private set; } = new();

    public string FilePath => Path.Combine(_folder, FileName);

    public void Clear()
    {
        Current = new ClientUiState();
        if (File.Exists(FilePath))
        {
            File.Delete(FilePath);
        }
    }

    public ClientUiState Load()
    {
        // The folder is created even when only reading, so a first run leaves an empty settings
        // folder behind.
        Directory.CreateDirectory(_folder);
        if (!File.Exists(FilePath))
        {
            Current = new ClientUiState();
            return Current;
        }

        try
        {
            var json = File.ReadAllText(FilePath);
            // A file holding the JSON literal null deserializes to null, which also falls back to
            // default state.
            Current = JsonSerializer.Deserialize<ClientUiState>(json, JsonOptions) ?? new ClientUiState();
        }
        catch (JsonException)
        {
            // Malformed JSON silently resets to defaults. Other exceptions, such as file access
            // errors, still propagate to the caller.
            Current = new ClientUiState();
        }

        return Current;
    }

    public void Save()
    {
        Directory.CreateDirectory(_folder);
        var json = JsonSerializer.Serialize(Current, JsonOptions);
        // Writes the whole file each time, replacing any previous content.
        File.WriteAllText(FilePath, json);
    }
}

public sealed class ClientUiState
{
    /// <summary>
    /// Null until a filter has been stored; the filter's defaults show every category.
    /// </summary>
    public StatusListFilter? StatusListFilter { get; set; }
    public WindowBoundsState? StatusWindow { get; set; }
    public bool StatusWindowTopmost { get; set; }
}

public sealed class StatusListFilter
{
    public bool ClockedIn { get; set; } = true;
    public bool ClockedOut { get; set; } = true;
    public bool LeftEarly { get; set; } = true;
    public bool NotClockedIn { get; set; } = true;
    public bool OnBreak { get; set; } = true;

    /// <summary>
    /// True as soon as any category is unchecked. JsonIgnore keeps this derived value out of the
    /// saved file.
    /// </summary>
    [JsonIgnore]
    public bool IsActive => !ClockedIn || !OnBreak || !LeftEarly || !ClockedOut || !NotClockedIn;
}

public sealed class WindowBoundsState
{
    public double Height { get; set; }
    public double Left { get; set; }
    public double Top { get; set; }
    public double Width { get; set; }
}
