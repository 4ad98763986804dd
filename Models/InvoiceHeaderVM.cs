namespace Billing_Win_App.Models
{
    /// <summary>
    /// An invoice as the screens show it, with the totals worked out by
    /// BillHelper.CalculateFinalTotalAmount.
    /// </summary>
    class InvoiceHeaderVM
    {
        public int InvoiceId { get; set; }

        /// <summary>
        /// The customer as shown, e.g. "Name (GSTIN)".
        /// </summary>
        public string? Customer { get; set; }

        public int CustomerId { get; set; }

        public string? InvoiceNum { get; set; }

        public string? InvoiceDate { get; set; }

        public decimal ShippingAmt { get; set; }

        public decimal CGSTAmt { get; set; }

        public decimal SGSTAmt { get; set; }

        public decimal DiscountAmt { get; set; }

        public decimal DiscountPercentage { get; set; }

        public List<InvoiceLineItemVM> LineItems { get; set; } = [];

        public decimal SubTotal { get; set; }

        public decimal RoundOffAmt { get; set; }

        public decimal FinalTotal { get; set; }

        public string? FinalTotalStr { get; set; }
    }
}
