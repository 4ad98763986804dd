/*
 * Checks sign-in details and changes the password against the first row of the AppLogin table.
 * Each outcome is reported as an OperationResult whose data is always an empty string and whose
 * message names the check that failed.
 */
using Billing_Win_App.Database.DataContext;
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Models;

namespace Billing_Win_App.Database.Services
{
    class LoginService
    {
        private readonly CalneDorDbContext _dbContext;

        public LoginService()
        {
            _dbContext = new CalneDorDbContext();
        }

        public OperationResult<string> CheckLogin(AppLogin appLogin)
        {
            // A missing object or a blank username, password value or device id fails before the
            // database is read.
            if (appLogin == null || string.IsNullOrWhiteSpace(appLogin.Username) || string.IsNullOrWhiteSpace(appLogin.PasswordHash) || string.IsNullOrWhiteSpace(appLogin.SystemUniqueId))
            {
                return new OperationResult<string>(false, "Required details not supplied", string.Empty);
            }
            else
            {
                // Only the first stored row is consulted, so the app behaves as a single-user
                // login. A wrong username or password is reported before a device mismatch, and
                // success needs all three values equal to the stored ones.
                var user = _dbContext.AppLogin.FirstOrDefault();
                if (user == null || user.Username != appLogin.Username || user.PasswordHash != appLogin.PasswordHash) return new OperationResult<string>(false, "Invalid username/password", string.Empty);
                else if (user.SystemUniqueId != appLogin.SystemUniqueId) return new OperationResult<string>(false, "Device not registered to access this app", string.Empty);
                else if (user.Username == appLogin.Username && user.PasswordHash == appLogin.PasswordHash && user.SystemUniqueId == appLogin.SystemUniqueId) return new OperationResult<string>(true, "Login Successful", string.Empty);
                else return new OperationResult<string>(false, "Invalid username/password", string.Empty);
            }
        }

        public OperationResult<string> ChangePassword(ChangePasswordVM changePassword)
        {
            if (changePassword == null || string.IsNullOrWhiteSpace(changePassword.OldPassword) || string.IsNullOrWhiteSpace(changePassword.NewPassword) || string.IsNullOrWhiteSpace(changePassword.ConfirmPassword))
            {
                return new OperationResult<string>(false, "Required details not supplied", string.Empty);
            }
            else
            {
                // The old value must equal the stored PasswordHash exactly and the new value must
                // differ from it. The new value is then stored as given and saved.
                var user = _dbContext.AppLogin.FirstOrDefault();
                if (user == null) return new OperationResult<string>(false, "User not found", string.Empty);
                else if (user.PasswordHash != changePassword.OldPassword) return new OperationResult<string>(false, "Old password is not matching", string.Empty);
                else if (user.PasswordHash == changePassword.NewPassword) return new OperationResult<string>(false, "New password and old password cannot be same", string.Empty);
                else
                {
                    user.PasswordHash = changePassword.NewPassword;
                    _dbContext.SaveChanges();
                    return new OperationResult<string>(true, "Password changed successfully", string.Empty);
                }
            }
        }
    }
}
