/*
 * Carries one invoice line for the screens: the product's code, name and price, the quantity, a
 * Total for the line, and the product entity itself.
 */
using Billing_Win_App.Database.DB_Entities;

namespace Billing_Win_App.Models
{
    class InvoiceLineItemVM
    {
        public int InvoiceHeaderId { get; set; }

        public int ProductId { get; set; }

        public string? ProductCode { get; set; }

        public string? ProductName { get; set; }

        public int Quantity { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// Price × Quantity.
        /// </summary>
        public decimal Total { get; set; }

        public Product? Product { get; set; }
    }
}
