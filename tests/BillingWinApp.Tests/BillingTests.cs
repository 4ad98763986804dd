/*
 * Tests invoices from the database services up to the window forms and the PDF. Each test builds a
 * fresh instance, so the constructor adds one customer and two products before every test.
 * NewInvoice builds a header from them with fixed shipping, taxes and discount, so the expected
 * totals below are known in advance. The tests cover saving, searching, editing and deleting
 * invoices, the invoice list's key handling after sorting, how the final total is rounded up, and
 * writing the bill as a PDF to the Downloads folder.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Models;
using Billing_Win_App.UI_Forms;
using Billing_Win_App.Utils;
using Xunit;

namespace BillingWinApp.Tests;

public class BillingTests : TestDatabase
{
    private readonly Customer customer;
    private readonly Product stapler;
    private readonly Product pen;

    /// <summary>
    /// The customer is added through CustomerService, so its Id is available to NewInvoice. The
    /// products use the Data of the Add result.
    /// </summary>
    public BillingTests()
    {
        customer = Customer.Init();
        customer.Name = "Sharma Stores";
        customer.GSTOrTIN = "29ABCDE1234F1Z5";
        customer.Contact = "9876501234";
        new CustomerService().Add(customer);
        stapler = new ProductService().Add(new Product { Code = "P003", Name = "Stapler", Price = 125.50m }).Data;
        pen = new ProductService().Add(new Product { Code = "P001", Name = "Blue Pen", Price = 10.50m }).Data;
    }

    /// <summary>
    /// Each line copies the product's code, name and price. The totals therefore depend only on
    /// these seeded values.
    /// </summary>
    private static InvoiceDetail Line(Product product, int quantity) => new()
    {
        ProductId = product.Id,
        ProductCode = product.Code,
        ProductName = product.Name,
        Quantity = quantity,
        Price = product.Price
    };

    /// <summary>
    /// Subtotal is 2 × 125.50 + 10 × 10.50 = 356. Adding 50 shipping and two taxes of 32.04, then
    /// taking off the 5 discount, gives 465.08.
    /// </summary>
    private InvoiceHeader NewInvoice(string invoiceNum) => new()
    {
        InvoiceNum = invoiceNum,
        InvoiceDate = new DateTime(2026, 12, 14),
        CustomerId = customer.Id,
        ShippingAmount = 50m,
        CGSTPercentage = 9,
        CGSTAmount = 32.04m,
        SGSTPercentage = 9,
        SGSTAmount = 32.04m,
        DiscountAmount = 5m,
        ShipToName = "Sharma Godown",
        ShipToAddressLine1 = "Plot 9",
        ShipToCity = "Mysuru",
        ShipToState = "Karnataka",
        ShipToCountry = "India",
        ShipToPinOrZipCode = "570016",
        InvoiceDetails = [Line(stapler, 2), Line(pen, 10)]
    };

    [Fact]
    public void Invoices_AreSavedFoundChangedAndDeleted()
    {
        var invoiceId = new InvoiceService().Add(NewInvoice("00001")).Id;
        new InvoiceService().Add(NewInvoice("00002"));

        // Last() is taken as 00001, the invoice that was added first.
        var listed = new InvoiceService().GetAll("").Last();
        Assert.Equal("00001", listed.InvoiceNum);
        Assert.Equal("Sharma Stores", listed.Customer!.Name);
        // 465.08 is rounded up to the next whole rupee, giving 466.
        Assert.Equal(466m, BillHelper.CalculateFinalTotalAmount(listed).FinalTotal);
        // The search "0001" matches inside 00001 but not 00002, so Single() holds.
        Assert.Equal("00001", new InvoiceService().GetAll("0001").Single().InvoiceNum);
        // Both invoices belong to "Sharma Stores". Lower-case "sharma" still finds both, so
        // matching on the customer name ignores case.
        Assert.Equal(2, new InvoiceService().GetAll("sharma").Count());

        var edited = new InvoiceService().Get(invoiceId)!;
        // The old two lines are replaced by one. The Single() check below shows that Update drops
        // lines missing from the new list instead of adding to them.
        edited.InvoiceDetails = [Line(stapler, 3)];
        new InvoiceService().Update(edited);
        var stored = new InvoiceService().Get(invoiceId)!;
        Assert.Equal(3, stored.InvoiceDetails.Single().Quantity);

        Assert.True(new InvoiceService().Delete(invoiceId));
        Assert.Equal("00002", new InvoiceService().GetAll("").Single().InvoiceNum);
        // An Id with no invoice returns false rather than throwing.
        Assert.False(new InvoiceService().Delete(999));
    }

    [Fact]
    public void InvoiceList_EditsAndDeletesTheRowPickedAfterSorting()
    {
        int firstId = new InvoiceService().Add(NewInvoice("00001")).Id;
        new InvoiceService().Add(NewInvoice("00002"));
        using var dashboard = new Dashboard();
        dashboard.Show();
        // Opens the list, sorts it by invoice number so 00001 comes first, and presses the key on it.
        void PressKeyOnFirstSortedRow(Keys key)
        {
            var invoiceList = new FrmInvoiceList { MdiParent = dashboard };
            invoiceList.Show();
            var grid = (DataGridView)invoiceList.Controls.Find("gridInvoiceList", true).Single();
            // With no sort, 00001 is listed last. After sorting, row 0 no longer matches the
            // original position, so picking the right invoice depends on reading the Id from the
            // row itself.
            grid.Sort(grid.Columns["InvoiceNum"], ListSortDirection.Ascending);
            grid.CurrentCell = grid.Rows[0].Cells["InvoiceNum"];
            // The handler is private, so it is called through reflection with the grid as the
            // sender.
            typeof(FrmInvoiceList).GetMethod("GridInvoiceList_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)!
                .Invoke(invoiceList, [grid, new KeyEventArgs(key)]);
        }

        PressKeyOnFirstSortedRow(Keys.Enter);
        using var billForm = Application.OpenForms.OfType<FrmGenerateBill>().Single();
        // Enter opens the bill form for the picked row. That form stores the row's Id in its
        // private invoiceId field.
        Assert.Equal(firstId, typeof(FrmGenerateBill).GetField("invoiceId", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(billForm));

        // The confirmation and the success message are answered with Yes as they open.
        using var answer = new System.Windows.Forms.Timer { Interval = 200 };
        // Delete shows modal message boxes that block this call. The timer's ticks still run
        // inside the modal loop and close each box with Yes.
        answer.Tick += (_, _) =>
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                box.DialogResult = DialogResult.Yes;
        };
        answer.Start();
        PressKeyOnFirstSortedRow(Keys.Delete);
        Assert.Equal("00002", new InvoiceService().GetAll("").Single().InvoiceNum);
    }

    [Fact]
    public void FinalTotal_IsRoundedUpWithTheRoundOffAdded()
    {
        // 100 + 10 + 9 + 9 − 5.25 = 122.75. Rounding up gives 123, and the round-off is 0.25.
        var invoice = BillHelper.CalculateFinalTotalAmount(new InvoiceHeaderVM { SubTotal = 100m, ShippingAmt = 10m, CGSTAmt = 9m, SGSTAmt = 9m, DiscountAmt = 5.25m });
        Assert.Equal(123m, invoice.FinalTotal);
        Assert.Equal(0.25m, invoice.RoundOffAmt);
    }

    [Fact]
    public void Download_WritesTheInvoiceAsPdfToDownloads()
    {
        var company = MyCompany.Init();
        company.Name = "Acme Traders";
        company.City = "Bengaluru";
        company.State = "Karnataka";
        company.Country = "India";
        company.PinOrZipCode = "560001";
        // Using ticks keeps the number unique, so the search and the file name match only this
        // invoice.
        string invoiceNum = "T" + DateTime.Now.Ticks;
        var invoice = new InvoiceService().Add(NewInvoice(invoiceNum));
        string pdfPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"Invoice_{invoiceNum}.pdf");
        try
        {
            BillHelper.GenerateOrOpenBill(new InvoiceService().GetAll(invoiceNum).Single(), company, [stapler, pen], [customer]);
            // Downloading the same invoice again writes the same file.
            BillHelper.GenerateOrOpenBill(new InvoiceService().GetAll(invoiceNum).Single(), company, [stapler, pen], [customer]);

            // pdftotext with "-" writes the extracted text to standard output, which is read here.
            var pdfToText = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{pdfPath}\" -") { UseShellExecute = false, RedirectStandardOutput = true })!;
            string text = pdfToText.StandardOutput.ReadToEnd();
            pdfToText.WaitForExit();
            Assert.Contains($"Invoice# {invoiceNum}", text);
            Assert.Contains("Acme Traders", text);
            Assert.Contains("Bengaluru, Karnataka - 560001, India", text);
            Assert.Contains("Sharma Stores", text);
            Assert.Contains("Plot 9, Mysuru, Karnataka - 570016, India", text);
            Assert.Contains("Stapler (P003)", text);
            Assert.Contains("Blue Pen (P001)", text);
            Assert.Contains("₹ 466.00", text);
            // 465.08 is rounded up to 466, whatever round-off the header held.
            Assert.Contains("₹ 0.92", text);
            // Style rules must not show up as page text. HtmlConverter removes style blocks before
            // the page is written.
            Assert.DoesNotContain("font-size", text);
            Assert.False(Directory.Exists(Path.Combine(GlobalSD.DbFolderPath, "Temp", "Invoices")));
        }
        finally
        {
            // The PDF is deleted even when an assertion fails, so no file is left in Downloads.
            File.Delete(pdfPath);
        }
    }
}
