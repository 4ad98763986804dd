using Billing_Win_App;
using Billing_Win_App.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BillingWinApp.Tests;

/// <summary>
/// Gives each test a new database folder, made by the program's own start-up code.
/// </summary>
public abstract class TestDatabase : IDisposable
{
    protected TestDatabase()
    {
        GlobalSD.DbFolderPath = Path.Combine(Path.GetTempPath(), "billing-tests-" + Guid.NewGuid().ToString("N"));
        Program.Bootstrapper();
    }

    public void Dispose()
    {
        Directory.Delete(GlobalSD.DbFolderPath, true);
    }
}
