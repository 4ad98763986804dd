/*
 * Seeds a default admin login when the login table is empty, so a fresh database can be signed
 * into.
 */
using Billing_Win_App.Common;
using Billing_Win_App.Database.DataContext;
using Billing_Win_App.Utils;

namespace Billing_Win_App.Database.DataContext
{
    class DBDataSeeder
    {
        public static void Seed(CalneDorDbContext context)
        {
            // Add admin user for first time login.
            if (!context.AppLogin.Any())
            {
                // The stored password is encrypted, and the account is tied to this machine's
                // identifier.
                var adminUser = new Database.DB_Entities.AppLogin()
                {
                    Username = "admin",
                    PasswordHash = EncryptionHelper.Encrypt("admin"),
                    SystemUniqueId = SystemUtil.GetSystemUUID()
                };
                context.AppLogin.Add(adminUser);

                // Saving inside the emptiness check means later runs add nothing.
                context.SaveChanges();
            }
        }
    }
}
