namespace Billing_Win_App.Models
{
    /// <summary>
    /// A product row of the product list grid; the columns are named after these properties.
    /// </summary>
    public class ProductVM
    {
        public int ProductId { get; set; }

        public string? Code { get; set; }

        public string? Name { get; set; }

        public string? Type { get; set; }

        public string? Manufacturer { get; set; }

        /// <summary>
        /// The price as shown, e.g. "₹ 10.50".
        /// </summary>
        public string? Price { get; set; }

        public string? Description { get; set; }
    }
}
