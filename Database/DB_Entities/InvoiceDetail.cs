using Billing_Win_App.Database.DB_Entities.Common;
using System.ComponentModel.DataAnnotations;

namespace Billing_Win_App.Database.DB_Entities
{
    /// <summary>
    /// One line of an invoice. Code, name and price are copied from the product, so the bill keeps
    /// them when the product changes later.
    /// </summary>
    class InvoiceDetail : BaseEntity
    {
        public int InvoiceHeaderId { get; set; }

        public InvoiceHeader? InvoiceHeader { get; set; }

        public int ProductId { get; set; }

        public Product? Product { get; set; }

        [StringLength(10)]
        public string? ProductCode { get; set; }

        [StringLength(200)]
        public string? ProductName { get; set; }

        public int Quantity { get; set; }

        public decimal Price { get; set; }
    }
}
