namespace Billing_Win_App;

/// <summary>
/// The application-wide Windows Forms settings that the .NET 6+ SDK would generate; on .NET
/// Framework they are set here.
/// </summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
