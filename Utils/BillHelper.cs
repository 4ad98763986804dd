/*
 * Builds a printable invoice. GenerateOrOpenBill fills an HTML template with seller, customer,
 * ship-to and line-item data, then writes the result to a scratch HTML file. CreatePdf converts
 * that file into a PDF in the user's Downloads folder with iText's HTML converter, and the shell
 * is then asked to open the PDF. Empty clears the scratch folder before use, and
 * CalculateFinalTotalAmount supplies the rounded total and round-off printed on the bill. Its two
 * overloads apply the same round-up rule: one to a view model that already carries a subtotal, the
 * other to an entity whose subtotal is summed from its detail lines.
 */
using iText.Html2pdf;
using iText.Kernel.Pdf;
using Billing_Win_App.Database.DB_Entities;
using System.Diagnostics;
using Billing_Win_App.Models;
using iText.Kernel.Geom;
using Billing_Win_App.Database.DB_Entities.Common;

namespace Billing_Win_App.Utils;

internal static class BillHelper
{
    /// <summary>
    /// Bracketed tokens such as [{InvoiceNum}] are filled by plain string replacement.
    /// [{InvoiceCartDetails}] takes the concatenated row markup and sits inside tbody ahead of the
    /// fixed totals rows, so item rows always print above Subtotal.
    /// </summary>
    private const string InvoiceTemplate = @"<!DOCTYPE html>
<html>
<head>
    <meta charset=""utf-8"" />
    <title>Simple Invoice Template | PrepBootstrap</title>
    <meta name=""viewport"" content=""width=device-width, initial-scale=1.0"" />

    <link rel=""stylesheet"" type=""text/css"" href=""https://maxcdn.bootstrapcdn.com/bootstrap/3.3.4/css/bootstrap.min.css"" />

</head>
<body>

    <div class=""container"">

        <!-- Simple Invoice - START -->
        <div class=""container"">
            <div class=""row mt-5"">
                <div class=""col-xs-12 col-sm-12 col-md-12 col-lg-12 col-xl-12"">
                    <div class=""text-center"">
                        <h2>Invoice# <span style=""text-decoration:underline;"">[{InvoiceNum}]</span></h2>
                    </div>
                    <hr />
                </div>
            </div>

            <div class=""row"">
                <div class=""col-xs-12 col-md-4 col-lg-4"" style=""width:33.3%"">
                    <div class=""panel panel-default height invoice-header-tabs"">
                        <div class=""panel-heading"">
                            <h4 class=""text-bold m-0"">Invoice From</h4>
                        </div>
                        <div class=""panel-body"">[{InvoiceFromDetails}]</div>
                    </div>
                </div>
                <div class=""col-xs-12 col-md-4 col-lg-4"" style=""width:33%"">
                    <div class=""panel panel-default height invoice-header-tabs"">
                        <div class=""panel-heading"">
                            <h4 class=""text-bold m-0"">Bill To</h4>
                        </div>
                        <div class=""panel-body"">[{InvoiceBillToDetails}]</div>
                    </div>
                </div>
                <div class=""col-xs-12 col-md-4 col-lg-4"" style=""width:33%"">
                    <div class=""panel panel-default height invoice-header-tabs"">
                        <div class=""panel-heading"">
                            <h4 class=""text-bold m-0"">Ship To</h4>
                        </div>
                        <div class=""panel-body"">[{InvoiceShipToDetails}]</div>
                    </div>
                </div>
            </div>

            <div class=""row"">
                <div class=""col-xs-12 col-md-12 col-lg-12 pull-left"">
                    <p>Invoice Date: <strong>[{InvoiceDate}]</strong></p>
                </div>
            </div>

            <div class=""row"">
                <div class=""col-xs-12 col-md-12 col-lg-12"">
                    <!-- <div class=""panel panel-default"">
                    <div class=""panel-heading"">
                        <h4 class=""text-center m-0""><strong>Order Summary</strong></h3>
                    </div>
                    <div class=""panel-body""> -->
                    <div class=""table-responsive"">
                        <table class=""table table-condensed"">
                            <thead>
                                <tr>
                                    <td class=""text-center""><strong>Item Name</strong></td>
                                    <td class=""text-center"" width=""15%""><strong>Item Price</strong></td>
                                    <td class=""text-center"" width=""15%""><strong>Item Quantity</strong></td>
                                    <td class=""text-center"" width=""18%""><strong>Item Total</strong></td>
                                </tr>
                            </thead>

                            <tbody>
                                [{InvoiceCartDetails}]

                                <tr>
                                    <td class=""emptyrow""></td>
                                    <td class=""emptyrow""></td>
                                    <td class=""highrow text-center"">Subtotal:</td>
                                    <td class=""highrow text-center""><strong>[{SubTotal}]</strong></td>
                                </tr>
                                <tr>
                                    <td class=""emptyrow""></td>
                                    <td class=""emptyrow""></td>
                                    <td class=""highrow text-center"">Shipping:</td>
                                    <td class=""highrow text-center""><strong>[{ShippingAmount}]</strong></td>
                                </tr>
                                <tr>
                                    <td class=""emptyrow""></td>
                                    <td class=""emptyrow""></td>
                                    <td class=""highrow text-center"">CGST[{CGSTValue}]:</td>
                                    <td class=""highrow text-center""><strong>[{CGSTAmount}]</strong></td>
                                </tr>
                                <tr>
                                    <td class=""emptyrow""></td>
                                    <td class=""emptyrow""></td>
                                    <td class=""highrow text-center"">SGST[{SGSTValue}]:</td>
                                    <td class=""highrow text-center""><strong>[{SGSTAmount}]</strong></td>
                                </tr>
                                <tr>
                                    <td class=""emptyrow""></td>
                                    <td class=""emptyrow""></td>
                                    <td class=""highrow text-center"">Discount:</td>
                                    <td class=""highrow text-center""><strong>[{DiscountAmount}]</strong></td>
                                </tr>

                                <tr>
                                    <td class=""emptyrow""></td>
                                    <td class=""emptyrow""></td>
                                    <td class=""highrow text-center"">Round Off:</td>
                                    <td class=""highrow text-center""><strong>[{RoundOffValue}]</strong></td>
                                </tr>

                                <tr>
                                    <td class=""emptyrow""></td>
                                    <td class=""emptyrow""></td>
                                    <td class=""highrow text-center"" style=""background: lightgrey;"">
                                        <h4>Final Total:</h4>
                                    </td>
                                    <td class=""highrow text-center"" style=""background: lightgrey;"">
                                        <h4><strong>[{FinalTotal}]</strong></h4>
                                    </td>
                                </tr>
                            </tbody>
                        </table>
                    </div>
                    <!-- </div>
                    </div> -->
                </div>
            </div>
        </div>


        <!-- Simple Invoice - END -->

    </div>


    <style>
        body {
            font-size: 15px;
        }

        .height {
            min-height: 200px;
        }

        .icon {
            font-size: 47px;
            color: #5CB85C;
        }

        .iconbig {
            font-size: 77px;
            color: #5CB85C;
        }

        .table thead {
            background-color: #f5f5f5;
        }

        .table-bordered > thead > tr > td, .table-bordered > thead > tr > th {
            border-bottom-width: 1px;
        }

        .p-0 {
            padding: 0;
        }

        .m-0 {
            margin: 0;
        }

        .text-bold {
            font-weight: bold;
        }

        .emptyrow {
            border-width: 0 !important;
        }

        .table-condensed > tbody > tr > td,
        .table-condensed > tbody > tr > th,
        .table-condensed > thead > tr > td,
        .table-condensed > thead > tr > th {
            border: 1px solid;
        }

        .table > thead:first-child > tr:first-child > td,
        .table > thead:first-child > tr:first-child > th {
            border: 1px solid;
        }

        .invoice-header-tabs {
            border: 1px solid #000;
        }
    </style>
</body>
</html>";

    /// <summary>
    /// Generate Or Open Bill
    /// </summary>
    public static void GenerateOrOpenBill(InvoiceHeader invoiceHeader, MyCompany myCompany, List<Product> allProducts, List<Customer> allCustomers)
    {
        #region Invoice From Info
        // The seller block starts from a block template and has its name, GST/TIN, formatted
        // address, phone, email and website substituted in turn. Each Replace works on the
        // previous result and leaves the string unchanged when its search text is absent.
        string fromInfo = SD.emailTextInvoiceFromDetailsReplace
                                    .Replace(SD.emailTextInvoiceFullNameReplace, myCompany.Name);
        fromInfo = fromInfo.Replace(SD.emailTextInvoiceGSTReplace, myCompany.GSTOrTIN);
        // An Address is built from the company fields so that seller, customer and ship-to
        // addresses all pass through the same StringHelper.FormatFullAddress call and print alike.
        fromInfo = fromInfo.Replace(SD.emailTextInvoiceFullAddressReplace, StringHelper.FormatFullAddress(new Address
        {
            AddressLine1 = myCompany.AddressLine1,
            AddressLine2 = myCompany.AddressLine2,
            City = myCompany.City,
            State = myCompany.State,
            Country = myCompany.Country,
            PinOrZipCode = myCompany.PinOrZipCode
        }));
        fromInfo = fromInfo.Replace(SD.emailTextInvoicePhoneReplace, myCompany.Contact);
        fromInfo = fromInfo.Replace(SD.emailTextInvoiceEmailReplace, myCompany.Email);
        fromInfo = fromInfo.Replace(SD.emailTextInvoiceWebsiteReplace, myCompany.Website);
        #endregion

        #region Bill To Info
        // The customer is looked up by id in the supplied list. When none matches, the object from
        // Customer.Init is used, so the replacements below still have an object to read instead of
        // failing on null.
        var selectedCustomer = allCustomers.FirstOrDefault(c => c.Id == invoiceHeader.CustomerId) ?? Customer.Init();
        // The bill-to block receives name, GST/TIN, address and phone only; no email or website is
        // substituted here.
        string billToInfo = SD.emailTextInvoiceBillToDetailsReplace
                                    .Replace(SD.emailTextInvoiceFullNameReplace, selectedCustomer.Name);
        billToInfo = billToInfo.Replace(SD.emailTextInvoiceGSTReplace, selectedCustomer.GSTOrTIN);
        billToInfo = billToInfo.Replace(SD.emailTextInvoiceFullAddressReplace, StringHelper.FormatFullAddress(new Address
        {
            AddressLine1 = selectedCustomer.AddressLine1,
            AddressLine2 = selectedCustomer.AddressLine2,
            City = selectedCustomer.City,
            State = selectedCustomer.State,
            Country = selectedCustomer.Country,
            PinOrZipCode = selectedCustomer.PinOrZipCode
        }));
        billToInfo = billToInfo.Replace(SD.emailTextInvoicePhoneReplace, selectedCustomer.Contact);
        #endregion

        #region Ship To Info
        // Ship-to details come from the invoice header's own ShipTo fields, not from the customer
        // record, so they can differ from the bill-to block. Only name and address are filled.
        string shipToInfo = SD.emailTextInvoiceShipToDetailsReplace
                                    .Replace(SD.emailTextInvoiceFullNameReplace, invoiceHeader.ShipToName);
        shipToInfo = shipToInfo.Replace(SD.emailTextInvoiceFullAddressReplace, StringHelper.FormatFullAddress(new Address
        {
            AddressLine1 = invoiceHeader.ShipToAddressLine1,
            AddressLine2 = invoiceHeader.ShipToAddressLine2,
            City = invoiceHeader.ShipToCity,
            State = invoiceHeader.ShipToState,
            Country = invoiceHeader.ShipToCountry,
            PinOrZipCode = invoiceHeader.ShipToPinOrZipCode
        }));
        #endregion

        #region Invoice Format
        // The three address blocks are substituted as whole strings, so they must be fully built
        // before this point.
        string htmlText = InvoiceTemplate;
        htmlText = htmlText.Replace(SD.emailTextInvoiceNumReplace, invoiceHeader.InvoiceNum);
        htmlText = htmlText.Replace(SD.emailTextInvoiceFromReplace, fromInfo);
        htmlText = htmlText.Replace(SD.emailTextInvoiceBillToReplace, billToInfo);
        htmlText = htmlText.Replace(SD.emailTextInvoiceShipToReplace, shipToInfo);
        htmlText = htmlText.Replace(SD.emailTextInvoiceDateReplace, invoiceHeader.InvoiceDate.FormatString());
        // The loop builds one row of markup per detail line and accumulates the printed subtotal.
        // A line whose ProductId is not in allProducts produces no row and adds nothing to
        // subtotal.
        string invoiceCartInfo = "";
        decimal subTotal = 0;
        foreach (var cartDetail in invoiceHeader.InvoiceDetails)
        {
            var product = allProducts.FirstOrDefault(x => x.Id == cartDetail.ProductId);
            if (product != null)
            {
                // The line total is quantity times unit price. For example, 3 at 12.50 gives
                // 37.50, which is printed in the row and added to subtotal.
                decimal total = cartDetail.Quantity * cartDetail.Price;
                invoiceCartInfo += SD.emailTextRowTemplateReplace
                                        .Replace(SD.emailTextInvoiceRowItemNameReplace, product.Name+" ("+product.Code+")")
                                        .Replace(SD.emailTextInvoiceRowItemPriceReplace, cartDetail.Price.ToPrice())
                                        .Replace(SD.emailTextInvoiceRowItemQuantityReplace,cartDetail.Quantity.ToString())
                                        .Replace(SD.emailTextInvoiceRowTotalReplace, total.ToPrice());
                subTotal += total;
            }
        }
        // The row markup is inserted only after all rows are concatenated; with no matching lines
        // an empty string replaces the token and only the totals rows remain.
        htmlText = htmlText.Replace(SD.emailTextInvoiceCartDetailsReplace, invoiceCartInfo);
        htmlText = htmlText.Replace(SD.emailTextSubTotalReplace, subTotal.ToPrice());
        // Shipping, tax and discount amounts are printed as stored on the header; they are not
        // recomputed from the percentages.
        htmlText = htmlText.Replace(SD.emailTextShippingAmountReplace, invoiceHeader.ShippingAmount.ToPrice());
        htmlText = htmlText.Replace(SD.emailTextCGSTAmountReplace, invoiceHeader.CGSTAmount.ToPrice());
        htmlText = htmlText.Replace(SD.emailTextSGSTAmountReplace, invoiceHeader.SGSTAmount.ToPrice());
        htmlText = htmlText.Replace(SD.emailTextDiscountAmountReplace, invoiceHeader.DiscountAmount.ToPrice());
        // The percentage appears in the label text. For example, CGSTPercentage 9 renders as "CGST
        // (9%):".
        htmlText = htmlText.Replace(SD.emailTextCGSTValueReplace, $" ({invoiceHeader.CGSTPercentage}%)");
        htmlText = htmlText.Replace(SD.emailTextSGSTValueReplace, $" ({invoiceHeader.SGSTPercentage}%)");
        // The entity overload sums every detail line, whether or not its product was found above,
        // and sets RoundOffAmount and FinalTotal on the header it returns.
        invoiceHeader = CalculateFinalTotalAmount(invoiceHeader);
        // The round-off printed is the one just recomputed, so it matches the final total.
        htmlText = htmlText.Replace(SD.emailTextRoundOffValueReplace, invoiceHeader.RoundOffAmount.ToPrice());
        htmlText = htmlText.Replace(SD.emailTextFinalTotalReplace, invoiceHeader.FinalTotal.ToPrice());
        #endregion

        #region Invoice Download For Print
        // The scratch folder for the HTML file sits beneath the application's database folder.
        string tempFilePath = $@"{GlobalSD.DbFolderPath}\\Temp\\Invoices";
        // The folder is created if missing and then emptied, so files from an earlier run never
        // sit beside the new one.
        if (!Directory.Exists(tempFilePath)) Directory.CreateDirectory(tempFilePath);
        DirectoryInfo directory = new DirectoryInfo(tempFilePath);
        directory.Empty();
        // The HTML file is named from the invoice number.
        string htmlFilePath = tempFilePath + @"\\InvoiceNum_" + invoiceHeader.InvoiceNum + ".html";
        // Disposing the writer closes the HTML file before CreatePdf opens it for reading.
        using (StreamWriter tw = new StreamWriter(htmlFilePath))
        {
            tw.Write(htmlText);
        }
        // The PDF goes to the Downloads folder as Invoice_<number>.pdf, so generating the same
        // invoice number again targets the same path.
        string pdfFilePath = KnownFolders.GetPath(KnownFolder.Downloads) + "\\Invoice_" + invoiceHeader.InvoiceNum + ".pdf";
        CreatePdf(htmlFilePath, pdfFilePath);
        #endregion

        #region Open To Print
        // UseShellExecute set to true makes the operating system open the PDF with whatever
        // application is associated with the file type, instead of trying to run the file.
        Process process = new Process
        {
            StartInfo = new ProcessStartInfo(pdfFilePath)
            {
                UseShellExecute = true,
            }
        };
        try
        {
            process.Start();
        }
        catch (System.ComponentModel.Win32Exception)
        {
            // No viewer could be started for the PDF; the download itself is complete.
        }
        #endregion

        // Removing the scratch folder and its HTML file runs once Start has returned. Start does
        // not wait for the viewer, and the PDF in Downloads remains.
        Directory.Delete(tempFilePath, true);
    }

    /// <summary>
    /// The chain is PdfWriter to PdfDocument to HtmlConverter. Output is PDF 2.0 and A3 is set as
    /// the default page size for the converted pages.
    /// </summary>
    private static void CreatePdf(string htmlFilePath, string pdfFilePath)
    {
        using (PdfWriter writer = new PdfWriter(pdfFilePath, new WriterProperties().SetPdfVersion(PdfVersion.PDF_2_0)))
        {
            // With this setting, closing the document also closes the writer's file stream, so
            // the PDF is not left locked. writer.Close and the using block then do nothing more.
            writer.SetCloseStream(true);
            PdfDocument pdfDocument = new PdfDocument(writer);
            pdfDocument.SetDefaultPageSize(PageSize.A3);
            ConverterProperties properties = new ConverterProperties();
            // Relative references in the HTML resolve against the process's current working
            // directory; the trailing slash makes that directory the base.
            properties.SetBaseUri(Directory.GetCurrentDirectory() + "/");
            // FileMode.Open requires the HTML file to exist already, which the caller ensures by
            // writing it first.
            using (FileStream fileStream = new FileStream(htmlFilePath, FileMode.Open))
            {
                HtmlConverter.ConvertToPdf(fileStream, pdfDocument, properties);
            }
            // Closing the document finishes and flushes the PDF; until then the output file is
            // incomplete.
            pdfDocument.Close();
            writer.Close();
        }
    }

    /// <summary>
    /// Each file is deleted first, then each subdirectory recursively. The directory itself is
    /// kept, so callers can write into it straight after.
    /// </summary>
    public static void Empty(this DirectoryInfo directory)
    {
        foreach (FileInfo file in directory.GetFiles()) file.Delete();
        foreach (DirectoryInfo subDirectory in directory.GetDirectories()) subDirectory.Delete(true);
    }

    /// <summary>
    /// The total is SubTotal + ShippingAmt + CGSTAmt + SGSTAmt − DiscountAmt, rounded up to a whole
    /// unit. RoundOffAmt is the amount added. Example: 100 + 10 + 4.50 + 4.50 − 5.25 = 113.75, so
    /// FinalTotal is 114 and RoundOffAmt is 0.25.
    /// </summary>
    public static InvoiceHeaderVM CalculateFinalTotalAmount(InvoiceHeaderVM invoiceHeader)
    {
        decimal finalAmtWithoutRoundOff = invoiceHeader.SubTotal + invoiceHeader.ShippingAmt + invoiceHeader.CGSTAmt + invoiceHeader.SGSTAmt - invoiceHeader.DiscountAmt;
        // Math.Ceiling rounds toward positive infinity, so the round-off always lies in [0, 1). A
        // negative total such as −3.40 becomes −3, giving a round-off of 0.40.
        decimal finalAmtWithRoundOff = Math.Ceiling(finalAmtWithoutRoundOff);
        // The decimal difference is exact, so rounding matters only when inputs carry more than
        // two places. For example, 10.005 rounds up to 11, the difference 0.995 is rounded to
        // even, and 1.00 is stored.
        invoiceHeader.RoundOffAmt = Math.Round(finalAmtWithRoundOff - finalAmtWithoutRoundOff, 2);
        invoiceHeader.FinalTotal = finalAmtWithRoundOff;
        return invoiceHeader;
    }

    /// <summary>
    /// This overload derives the subtotal by summing Price × Quantity over InvoiceDetails instead
    /// of reading a stored value. An empty list gives a subtotal of 0, after which the same
    /// round-up rule applies.
    /// </summary>
    public static InvoiceHeader CalculateFinalTotalAmount(InvoiceHeader invoiceHeader)
    {
        decimal subTotal = invoiceHeader.InvoiceDetails.Sum(i => i.Price * i.Quantity);
        decimal finalAmtWithoutRoundOff = subTotal + invoiceHeader.ShippingAmount + invoiceHeader.CGSTAmount + invoiceHeader.SGSTAmount - invoiceHeader.DiscountAmount;
        decimal finalAmtWithRoundOff = Math.Ceiling(finalAmtWithoutRoundOff);
        invoiceHeader.RoundOffAmount = Math.Round(finalAmtWithRoundOff - finalAmtWithoutRoundOff, 2);
        invoiceHeader.FinalTotal = finalAmtWithRoundOff;
        return invoiceHeader;
    }
}
