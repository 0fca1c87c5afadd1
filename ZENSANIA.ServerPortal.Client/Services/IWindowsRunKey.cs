namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// The current user's Run key, behind an interface so the start-up rule can be tested off Windows.
/// </summary>
public interface IWindowsRunKey
{
    /// <summary>
    /// A missing value is not an error.
    /// </summary>
    void DeleteValue(string name);

    void SetValue(string name, string value);
}
