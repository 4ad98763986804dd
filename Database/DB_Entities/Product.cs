/*
 * Defines a sellable product row with a code, name, price and optional details; Init builds a
 * blank instance whose required members hold placeholder values.
 */
using Billing_Win_App.Database.DB_Entities.Common;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Billing_Win_App.Database.DB_Entities
{
    /// <summary>
    /// Code must be unique across products, so saving a second row with an existing code makes the
    /// database reject it.
    /// </summary>
    [Index(nameof(Code), IsUnique = true)]
    class Product : BaseEntity
    {
        [Required]
        [StringLength(10)]
        public required string Code { get; set; }

        [Required]
        [StringLength(200)]
        public required string Name { get; set; }

        [StringLength(200)]
        public string? Type { get; set; }

        [StringLength(200)]
        public string? Manufacturer { get; set; }

        public required decimal Price { get; set; }

        // Allow 4000 double byte chars (8000 single byte chars).
        [StringLength(4000)]
        public string? Description { get; set; }

        /// <summary>
        /// The placeholders only satisfy the required modifiers; the caller sets real values before
        /// saving.
        /// </summary>
        public static Product Init()
        {
            return new Product()
            {
                Code = string.Empty,
                Name = string.Empty,
                Price = 0.0M
            };
        }
    }
}
