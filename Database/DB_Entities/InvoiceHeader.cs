/*
 * Holds the header of one bill: its number, date and customer, the shipping, tax, discount and
 * round-off amounts, the final total, a ship-to address kept apart from the customer's, and its
 * lines in InvoiceDetails.
 */
using Billing_Win_App.Database.DB_Entities.Common;
using System.ComponentModel.DataAnnotations;

namespace Billing_Win_App.Database.DB_Entities
{
    class InvoiceHeader : BaseEntity
    {
        [Required]
        [StringLength(50)]
        public required string InvoiceNum { get; set; }

        [Required]
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// Foreign key to Customers; the migration cascades deletes along it, while CustomerService
        /// only soft-deletes customers, so their invoices stay.
        /// </summary>
        public int CustomerId { get; set; }

        public Customer? Customer { get; set; }

        public decimal ShippingAmount { get; set; }

        /// <summary>
        /// Percentages are copied from My Company when the bill is made, so later changes there do
        /// not alter saved bills.
        /// </summary>
        public int CGSTPercentage { get; set; }

        public decimal CGSTAmount { get; set; }

        public int SGSTPercentage { get; set; }

        public decimal SGSTAmount { get; set; }

        public decimal DiscountPer { get; set; }

        public decimal DiscountAmount { get; set; }

        public decimal RoundOffAmount { get; set; }

        public decimal FinalTotal { get; set; }

        [StringLength(500)]
        public string? ShipToName { get; set; }

        public string? ShipToAddressLine1 { get; set; }

        public string? ShipToAddressLine2 { get; set; }

        public string? ShipToCity { get; set; }

        public string? ShipToState { get; set; }

        public string? ShipToCountry { get; set; }

        public string? ShipToPinOrZipCode { get; set; }

        /// <summary>
        /// Starts as an empty collection, so lines can be added to a new header before it is saved.
        /// </summary>
        public ICollection<InvoiceDetail> InvoiceDetails { get; set; } = [];
    }
}
