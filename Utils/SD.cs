/*
 * Holds compile-time string constants: error, success and caption texts, plus the [{Name}] tokens
 * and HTML fragments of an invoice email. The detail and row fragments contain smaller tokens of
 * their own, so a fragment can have its inner tokens replaced and then stand in for its outer
 * token. Because these are const, their values are copied into each compiled caller, and other
 * assemblies see a change only after they are rebuilt.
 */
namespace Billing_Win_App.Utils
{
    /// <summary>
    /// Has no fields, methods or state; every member is a public const string.
    /// </summary>
    public class SD
    {
        #region "Default Setup Msg. for errors/success/info"

        /// <summary>
        /// Format messages carry a sample after "i.e.", so a changed validation rule needs a
        /// matching sample here.
        /// </summary>
        public const string errorInvalidContactNumber = "Invalid contact number (i.e. +919876543210)";
        public const string errorInvalidEmail = "Invalid email (i.e. email@domain.com)";
        public const string errorInvalidWebsite = "Invalid website format (i.e. https://www.google.com)";
        public const string errorInvalidZipOrPinCode = "Invalid zip/pin code (i.e. 102030)";
        public const string errorInvalidPrice = "Invalid price (i.e. 10.55)";
        /// <summary>
        /// The sample shows the fifteen-character GSTIN shape: two digits, five letters, four
        /// digits, then a letter, a digit, Z and a digit.
        /// </summary>
        public const string errorInvalidGST = "Invalid GSTIN/UIN (i.e. 22AAAAA0000A1Z5)";
        public const string errorSomethingWentWrong = "Something went wrong, contact Administrator.";
        /// <summary>
        /// Required-field messages follow one pattern, a field name followed by "is required"; this
        /// one covers two fields at once.
        /// </summary>
        public const string errorUsernameAndPasswordRequired = "Username and Password is required";
        public const string errorGSTorUINRequired = "GSTIN/UIN is required";
        public const string errorCompanyNameRequired = "Company Name is required";
        public const string errorOwnerNameRequired = "Owner Name is required";
        public const string errorContactNumberRequired = "Contact Number is required";
        public const string errorProductCodeRequired = "Product code is required";
        public const string errorProductNameRequired = "Product name is required";
        public const string errorProductPriceRequired = "Product price is required";
        public const string errorCustomerNameRequired = "Customer name is required";
        /// <summary>
        /// CGST and SGST each have their own message, just as the email template has separate
        /// tokens for each.
        /// </summary>
        public const string errorCGSTRequired = "CGST value is required";
        public const string errorSGSTRequired = "SGST value is required";
        /// <summary>
        /// Only the not-found messages begin with "Error:".
        /// </summary>
        public const string errorCustomerNotFound = "Error: Customer not found";
        public const string errorProductNotFound = "Error: Product not found";
        /// <summary>
        /// Success messages are full sentences, while textSuccess and textFailed below are one-word
        /// captions.
        /// </summary>
        public const string successCompanyDetailSaved = "Your company details saved successfully";
        public const string successProductSaved = "Product saved successfully";
        public const string successCustomerSaved = "Customer saved successfully";
        public const string successRecordDeleted = "Record deleted successfully";
        
        public const string textInternalErrorOccurred = "Internal Error Occurred";
        public const string textSuccess = "Success";
        public const string textFailed = "Failed";
        /// <summary>
        /// The two confirmation texts are yes/no questions; textDiscardChanges and
        /// textConfirmDelete are short captions.
        /// </summary>
        public const string textConfirmReset = "Are you sure you want to reset everything in this form?";
        public const string textConfirmDeleteRecord = "Are you sure you want to delete the selected record?";
        public const string textDiscardChanges = "Discard Changes";
        public const string textConfirmDelete = "Confirm Delete";
        /// <summary>
        /// Screen and section names. textNew and textLineItem are single words that name no
        /// particular screen.
        /// </summary>
        public const string textDashboard = "Dashboard";
        public const string textGenerateBill = "Generate Bill";
        public const string textProductList = "Product List";
        public const string textCustomerList = "Customer List";
        public const string textInvoiceList = "Invoice List";
        public const string textNewProduct = "New Product";
        public const string textNewCustomer = "New Customer";
        public const string textEditProduct = "Edit Product";
        public const string textEditCustomer = "Edit Customer";
        public const string textMyCompanyDetails = "My Company Details";
        public const string textChangePassword = "Change Password";
        public const string textNew = "New";
        public const string textLineItem = "Line Item";
        public const string textInvoiceGenerated = "Invoice Generated";
        public const string textInvoiceUpdated = "Invoice Updated";

        /// <summary>
        /// Every token has the shape [{Name}]. Because string.Replace swaps every occurrence, one
        /// call fills a token that appears twice.
        /// </summary>
        public const string emailTextInvoiceNumReplace = "[{InvoiceNum}]";
        public const string emailTextInvoiceFromReplace = "[{InvoiceFromDetails}]";
        public const string emailTextInvoiceBillToReplace = "[{InvoiceBillToDetails}]";
        public const string emailTextInvoiceShipToReplace = "[{InvoiceShipToDetails}]";
        /// <summary>
        /// The sender fragment shows name, GST, address, phone, email and website. Phone, Email and
        /// Website each appear twice, once as a link target and once as visible text.
        /// </summary>
        public const string emailTextInvoiceFromDetailsReplace = "<ins>Name</ins> : <strong>[{FullName}]</strong><br><ins>GST</ins> : <strong>[{GSTNum}]</strong><br><ins>Address</ins> : <i>[{FullAddress}]</i><br><ins>Phone</ins> : <a href='tel:[{Phone}]'>[{Phone}]</a><br><ins>Email</ins> : <a href='mailto:[{Email}]'>[{Email}]</a><br><a href='[{Website}]' target='_blank'>[{Website}]</a>";
        /// <summary>
        /// The bill-to fragment drops email and website. Unlike the sender fragment, it ends with a
        /// &lt;br&gt;, as the ship-to fragment does.
        /// </summary>
        public const string emailTextInvoiceBillToDetailsReplace = "<ins>Name</ins> : <strong>[{FullName}]</strong><br><ins>GST</ins> : <strong>[{GSTNum}]</strong><br><ins>Address</ins> : <i>[{FullAddress}]</i><br><ins>Phone</ins> : <a href='tel:[{Phone}]'>[{Phone}]</a><br>";
        /// <summary>
        /// The ship-to fragment has only name and address, so only FullName and FullAddress need
        /// replacing in it.
        /// </summary>
        public const string emailTextInvoiceShipToDetailsReplace = "<ins>Name</ins> : <strong>[{FullName}]</strong><br><ins>Address</ins> : <i>[{FullAddress}]</i><br>";
        /// <summary>
        /// These tokens stand for single values such as the date and the totals, and carry no
        /// markup.
        /// </summary>
        public const string emailTextInvoiceDateReplace = "[{InvoiceDate}]";
        public const string emailTextInvoiceCartDetailsReplace = "[{InvoiceCartDetails}]";
        public const string emailTextSubTotalReplace = "[{SubTotal}]";
        public const string emailTextShippingAmountReplace = "[{ShippingAmount}]";
        /// <summary>
        /// Amount and Value are separate tokens for both CGST and SGST, so each of the four needs
        /// its own replacement.
        /// </summary>
        public const string emailTextCGSTAmountReplace = "[{CGSTAmount}]";
        public const string emailTextSGSTAmountReplace = "[{SGSTAmount}]";
        public const string emailTextCGSTValueReplace = "[{CGSTValue}]";
        public const string emailTextSGSTValueReplace = "[{SGSTValue}]";
        public const string emailTextDiscountAmountReplace = "[{DiscountAmount}]";
        public const string emailTextRoundOffValueReplace = "[{RoundOffValue}]";
        public const string emailTextFinalTotalReplace = "[{FinalTotal}]";
        /// <summary>
        /// One table row with four centred cells, in the order name, price, quantity, total; its
        /// tokens are the four row constants at the end. The class attribute uses escaped double
        /// quotes, unlike the single quotes in the fragments.
        /// </summary>
        public const string emailTextRowTemplateReplace = "<tr><td class=\"text-center\">[{ItemName}]</td><td class=\"text-center\">[{ItemPrice}]</td><td class=\"text-center\">[{ItemQuantity}]</td><td class=\"text-center\">[{Total}]</td></tr>";
        /// <summary>
        /// Inner tokens of the three detail fragments. FullName and FullAddress occur in all three,
        /// GSTNum and Phone in two, and Email and Website only in the sender fragment.
        /// </summary>
        public const string emailTextInvoiceFullNameReplace = "[{FullName}]";
        public const string emailTextInvoiceGSTReplace = "[{GSTNum}]";
        public const string emailTextInvoiceFullAddressReplace = "[{FullAddress}]";
        public const string emailTextInvoicePhoneReplace = "[{Phone}]";
        public const string emailTextInvoiceEmailReplace = "[{Email}]";
        public const string emailTextInvoiceWebsiteReplace = "[{Website}]";
        public const string emailTextInvoiceRowItemNameReplace = "[{ItemName}]";
        public const string emailTextInvoiceRowItemPriceReplace = "[{ItemPrice}]";
        public const string emailTextInvoiceRowItemQuantityReplace = "[{ItemQuantity}]";
        public const string emailTextInvoiceRowTotalReplace = "[{Total}]";

        /// <summary>
        /// Invoice form messages; the shipping and discount errors give no sample value, unlike the
        /// earlier format messages.
        /// </summary>
        public const string errorRequiredDetailsNotSupplied = "Required details not supplied.";
        public const string errorCustomerRequired = "Customer is required";
        public const string errorShipToNameRequired = "Ship To name is required";
        public const string errorShipToFullAddRequired = "Ship To full address is required";
        public const string errorInvalidShippingAmt = "Invalid shipping amount";
        public const string errorInvalidDiscountValue = "Invalid discount value";
        public const string errorAtLeast1ItemRequired = "At least 1 line item is required";
        public const string errorProductNotSelected = "Product not selected";
        public const string errorInvalidQty = "Invalid quantity";

        #endregion "Default Setup Msg. for errors/success/info"
    }
}
