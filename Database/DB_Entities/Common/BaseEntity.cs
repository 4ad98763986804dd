/*
 * Supplies the key, audit timestamps and active flag that Address, Product and MyCompany inherit
 * as shared columns.
 */
using System.ComponentModel.DataAnnotations;

namespace Billing_Win_App.Database.DB_Entities.Common
{
    class BaseEntity
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Defaults to local time when the object is constructed, not when the row is saved.
        /// </summary>
        [Required]
        public DateTime EnteredOn { get; set; } = DateTime.Now;

        public DateTime? ModifiedOn { get; set; }

        [Required]
        public bool IsActive { get; set; }

        public DateTime? DeletedOn { get; set; }
    }
}
