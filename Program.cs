using Billing_Win_App.Database.DataContext;
using Billing_Win_App.UI_Forms;
using Billing_Win_App.Utils;
using Microsoft.EntityFrameworkCore;

namespace Billing_Win_App;

internal static class Program
{
    /// <summary>
    ///  The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
        ApplicationConfiguration.Initialize();
        Bootstrapper();
        System.Windows.Forms.Application.Run(new AppLoginForm());
    }

    public static void Bootstrapper()
    {
        // Pending migrations are applied on every start. Seeding runs only when the database
        // cannot be connected to, so a database that already opens is not seeded again.
        try
        {
            var dbContext = new CalneDorDbContext();
            if (!dbContext.Database.CanConnect())
            {
                dbContext.Database.Migrate();
                DBDataSeeder.Seed(dbContext);
            }
            else dbContext.Database.Migrate();
        }
        catch(Exception ex)
        {
            // Startup continues to the login form even after this error is shown.
            FormHelper.ShowMsgFailedBox($"Internal error occured while creating data storage\n\nDetails: {ex.Message}", "Data Storage Failure");
        }
    }
}
