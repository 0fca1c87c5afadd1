using System.IO;
using System.Text.Json;
using ZENSANIA.ServerPortal.Client.Api;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// Holds the signed-in session in memory and in a JSON file in the settings folder. Every member
/// takes one lock, because token refreshes run off the UI thread while the UI reads and clears.
/// </summary>
public sealed class TokenStore : ISessionStore
{
    private const string FileName = "session.json";
    private static readonly JsonSerializerOptions JsonOptions = new()
    {
        WriteIndented = true,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase
    };

    private readonly string _folder;
    private readonly Lock _gate = new();
    private LoginResult? _session;
    private long _sessionVersion;

    public TokenStore(string? folder = null)
    {
        _folder = folder ?? SettingsStore.SettingsFolder;
    }

    public string? AccessToken
    {
        get { lock (_gate) return _session?.AccessToken; }
    }

    public DateTimeOffset? AccessTokenExpiresAt
    {
        get { lock (_gate) return _session?.ExpiresAt; }
    }

    public bool HasToken => !string.IsNullOrEmpty(AccessToken);

    public string? RefreshToken
    {
        get { lock (_gate) return _session?.RefreshToken; }
    }

    public long SessionVersion
    {
        get { lock (_gate) return _sessionVersion; }
    }

    private string FilePath => Path.Combine(_folder, FileName);

    /// <summary>
    /// Memory is cleared before the file is deleted, so the session is gone even if the delete
    /// throws.
    /// </summary>
    public void Clear()
    {
        lock (_gate)
        {
            _session = null;
            _sessionVersion++;
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
            }
        }
    }

    /// <summary>
    /// Reads the stored session; a missing or malformed file means signed out.
    /// </summary>
    public void Load()
    {
        lock (_gate)
        {
            try
            {
                _session = File.Exists(FilePath)
                    ? JsonSerializer.Deserialize<LoginResult>(File.ReadAllText(FilePath), JsonOptions)
                    : null;
            }
            catch (JsonException)
            {
                _session = null;
            }
        }
    }

    public void Save(LoginResult session)
    {
        lock (_gate)
        {
            Write(session);
        }
    }

    /// <summary>
    /// The version check and the write happen under one lock, so a sign-out or a new login that
    /// lands during a refresh is never overwritten by the refreshed tokens.
    /// </summary>
    public bool TrySave(LoginResult session, long expectedVersion)
    {
        lock (_gate)
        {
            if (expectedVersion != _sessionVersion)
            {
                return false;
            }

            Write(session);
            return true;
        }
    }

    /// <summary>
    /// Memory and version change before the file is written, so a failed write still leaves the
    /// new tokens in use: a refresh token the server has rotated cannot be used again anyway.
    /// </summary>
    private void Write(LoginResult session)
    {
        _session = session;
        _sessionVersion++;
        Directory.CreateDirectory(_folder);
        File.WriteAllText(FilePath, JsonSerializer.Serialize(session, JsonOptions));
    }
}
