namespace Billing_Win_App.Models
{
    /// <summary>
    /// The three passwords of the change password form, each already encrypted as at login.
    /// </summary>
    public class ChangePasswordVM
    {
        public required string OldPassword { get; set; }

        public required string NewPassword { get; set; }

        public required string ConfirmPassword { get; set; }
    }
}
