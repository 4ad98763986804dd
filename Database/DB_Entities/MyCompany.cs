using Billing_Win_App.Database.DB_Entities.Common;
using System.ComponentModel.DataAnnotations;

namespace Billing_Win_App.Database.DB_Entities
{
    class MyCompany : Address // Represents myself as a Company
    {
        [Required]
        [StringLength(500)]
        public required string Name { get; set; }

        [StringLength(200)]
        public required string OwnerName { get; set; }

        [Required, StringLength(15)] // Common length of GST/TIN is 15 chars
        public required string GSTOrTIN { get; set; } // GST (Goods and Services Tax), TIN (Tax Identification Number)

        [Required, StringLength(15)] // Common length of Phone/Mobile is 10, can have upto 15 including prefix
        public required string Contact { get; set; }

        [StringLength(500)]
        public string? Email { get; set; }

        [StringLength(500)]
        public string? Website { get; set; }

        [Required]
        public int CGSTValue { get; set; }

        [Required]
        public int SGSTValue { get; set; }

        /// <summary>
        /// Starts at zero for a new company record; stored here so the running invoice number
        /// survives restarts.
        /// </summary>
        [Required]
        public int CurrentInvoiceNum { get; set; } = 0;

        /// <summary>
        /// Init fills every required member with an empty string so a blank form can bind before
        /// the user enters details; these values still pass the compile-time required check.
        /// </summary>
        public static MyCompany Init()
        {
            return new MyCompany()
            {
                Name = string.Empty,
                Contact = string.Empty,
                GSTOrTIN = string.Empty,
                OwnerName = string.Empty
            };
        }
    }
}
