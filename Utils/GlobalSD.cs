/*
 * Process-wide static state shared between forms: the currently selected product, customer and
 * invoice ids, cached product and customer lists, and the database folder location and file name.
 */
using Billing_Win_App.Database.DB_Entities;

namespace Billing_Win_App.Utils;

internal static class GlobalSD
{
    public static int? ProductId { get; set; } = null;

    public static int? CustomerId { get; set; } = null;
    public static int? InvoiceId { get; set; } = null;

    public static IEnumerable<Product>? Products { get; set; }

    public static IEnumerable<Customer>? Customers { get; set; }

    /// <summary>
    /// The path is resolved under the application base directory; BillHelper also creates its
    /// scratch invoice folder beneath it.
    /// </summary>
    public static string DbFolderPath = Path.Combine(AppContext.BaseDirectory, "db_folder");

    public static string DbFileName = "calnedor_db.db";
}
