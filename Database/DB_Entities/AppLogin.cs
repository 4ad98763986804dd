using Billing_Win_App.Database.DB_Entities.Common;
using System.ComponentModel.DataAnnotations;

namespace Billing_Win_App.Database.DB_Entities
{
    /// <summary>
    /// The app's single login, bound to the machine that seeded it through SystemUniqueId.
    /// </summary>
    class AppLogin : BaseEntity
    {
        [Required]
        [StringLength(100)]
        public required string Username { get; set; }

        /// <summary>
        /// The password as EncryptionHelper.Encrypt returns it; the plain password is never stored.
        /// </summary>
        [Required]
        public required string PasswordHash { get; set; }

        [Required]
        [StringLength(100)]
        public required string SystemUniqueId { get; set; }
    }
}
