using Billing_Win_App.Database.DB_Entities.Common;
using System.ComponentModel.DataAnnotations;

namespace Billing_Win_App.Database.DB_Entities
{
    class Customer : Address // A buyer, billed on invoices
    {
        [Required]
        [StringLength(500)]
        public required string Name { get; set; }

        [Required, StringLength(15)] // Common length of GST/TIN is 15 chars
        public required string GSTOrTIN { get; set; }

        [Required, StringLength(15)] // Common length of Phone/Mobile is 10, can have upto 15 including prefix
        public required string Contact { get; set; }

        /// <summary>
        /// Gives a blank customer for entry forms; the empty required members are placeholders
        /// until the user fills them.
        /// </summary>
        public static Customer Init()
        {
            return new Customer()
            {
                Name = string.Empty,
                GSTOrTIN = string.Empty,
                Contact = string.Empty
            };
        }
    }
}
