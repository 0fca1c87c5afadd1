namespace ZENSANIA.ServerPortal.Client;

/// <summary>Classic <c>WinExe</c> entry for Velopack (<c>--veapply</c>); see <c>ZENSANIA.ServerPortal.Client.csproj</c>.</summary>
internal static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        // This must run first so Velopack can handle its install or update arguments before WPF
        // starts.
        Velopack.VelopackApp.Build().Run();
        App app = new();
        app.InitializeComponent();
        app.Run();
    }
}
