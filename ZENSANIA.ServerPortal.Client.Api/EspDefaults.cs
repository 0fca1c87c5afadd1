namespace ZENSANIA.ServerPortal.Client.Api;

/// <summary>
/// Shared ESP client defaults.
/// </summary>
public static class EspDefaults
{
    /// <summary>
    /// The primary ESP product id.
    /// </summary>
    public static readonly Guid PrimaryProductId = Guid.Parse("29084f56-5642-49b7-a67e-7cc8260dbb26");
}
