/*
 * Builds a bill from stored customers and products, or reloads a saved bill and changes it. The
 * constructor takes the bill id from GlobalSD. Load then reads the company's CGST and SGST
 * percentages, fills both combo boxes and, when a saved bill matches that id, copies it into the
 * controls and lineItems. lineItems is the single list behind the line grid: each add or remove
 * changes it, and RefreshLineItems then rebuilds the grid and the totals, which also follow the
 * shipping box, the discount box and the percent check box. Save checks the form, works the totals
 * out again and writes them either as a new numbered bill or over the loaded one.
 */
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Models;
using Billing_Win_App.Utils;

namespace Billing_Win_App.UI_Forms
{
    /// <summary>
    /// Makes a bill for a customer from the stored products, or changes the saved bill whose id is
    /// in GlobalSD.InvoiceId when the form is constructed.
    /// </summary>
    public class FrmGenerateBill : Form
    {
        private readonly MyCompanyService _myCompanyService;
        private readonly CustomerService _customerService;
        private readonly ProductService _productService;
        private readonly InvoiceService _invoiceService;
        /// <summary>
        /// Null opens a blank bill; a value is looked up in Load.
        /// </summary>
        private readonly int? invoiceId;
        /// <summary>
        /// Stays null for a new bill, and also when no saved bill matches invoiceId. Save adds a
        /// bill whenever this is null and updates it otherwise.
        /// </summary>
        private InvoiceHeader? invoiceToEdit;
        /// <summary>
        /// The only store of the bill's lines. gridLineItems is rebuilt from it row for row in the
        /// same order, so grid row indexes are list positions.
        /// </summary>
        private List<InvoiceLineItemVM> lineItems;
        /// <summary>
        /// Whole-number percentages. They are set from the company in Load and replaced by a loaded
        /// bill's own values.
        /// </summary>
        private int cgstPercentage;
        private int sgstPercentage;

        private Label lblFormError;
        private Label lblCustomer;
        private ComboBox cmbCustomer;
        private Label lblInvoiceDate;
        private DateTimePicker dtpInvoiceDate;
        private Label lblShipToName;
        private TextBox txtShipToName;
        private Label lblShipToAddLine1;
        private TextBox txtShipToAddLine1;
        private Label lblShipToAddLine2;
        private TextBox txtShipToAddLine2;
        private Label lblShipToCity;
        private TextBox txtShipToCity;
        private Label lblShipToState;
        private TextBox txtShipToState;
        private Label lblShipToCountry;
        private TextBox txtShipToCountry;
        private Label lblShipToZipOrPin;
        private TextBox txtShipToZipOrPin;
        private Label lblShippingAmt;
        private TextBox txtShippingAmt;
        private Label lblDiscount;
        private TextBox txtDiscount;
        private CheckBox chkDiscountInPercent;
        private Label lblProduct;
        private ComboBox cmbProduct;
        private Label lblQuantity;
        private TextBox txtQuantity;
        private Button btnAddLineItem;
        private DataGridView gridLineItems;
        private Button btnRemoveLineItem;
        private Label lblSubTotal;
        private Label lblSubTotalValue;
        private Label lblCGST;
        private Label lblCGSTValue;
        private Label lblSGST;
        private Label lblSGSTValue;
        private Label lblDiscountAmt;
        private Label lblDiscountAmtValue;
        private Label lblRoundOff;
        private Label lblRoundOffValue;
        private Label lblFinalTotal;
        private Label lblFinalTotalValue;
        private Button btnSaveBill;
        private Button btnReset;
        private LinkLabel linkBackToInvoiceList;
        private System.ComponentModel.IContainer components = null;

        public FrmGenerateBill()
        {
            InitializeComponent();
            _myCompanyService = new MyCompanyService();
            _customerService = new CustomerService();
            _productService = new ProductService();
            _invoiceService = new InvoiceService();
            lineItems = [];
            // The id is taken once and cleared, so the next new bill does not open this one.
            invoiceId = GlobalSD.InvoiceId;
            GlobalSD.InvoiceId = null;
        }

        private void FrmGenerateBill_Load(object sender, EventArgs e)
        {
            // When Get returns null, MyCompany.Init() supplies the company values instead.
            var myCompanyDetail = _myCompanyService.Get() ?? MyCompany.Init();
            cgstPercentage = myCompanyDetail.CGSTValue;
            sgstPercentage = myCompanyDetail.SGSTValue;

            // The same entity objects are kept in GlobalSD and put into the combo boxes, so
            // SelectedItem gives back these Customer and Product instances, shown by Name.
            GlobalSD.Customers = _customerService.GetAll("");
            GlobalSD.Products = _productService.GetAll("");
            cmbCustomer.DisplayMember = nameof(Customer.Name);
            cmbCustomer.Items.AddRange(GlobalSD.Customers.ToArray());
            cmbProduct.DisplayMember = nameof(Product.Name);
            cmbProduct.Items.AddRange(GlobalSD.Products.ToArray());

            // This must come after the combos are filled, because SetInitialInvoiceData selects
            // the customer from GlobalSD.Customers.
            if (invoiceId != null)
            {
                invoiceToEdit = _invoiceService.Get(invoiceId.Value);
                if (invoiceToEdit != null)
                    SetInitialInvoiceData(invoiceToEdit);
            }

            // Runs for new and loaded bills alike. It draws lineItems (empty for a new bill) and
            // sets the totals and tax captions.
            RefreshLineItems();
        }

        private void SetInitialInvoiceData(InvoiceHeader invoice)
        {
            // A saved bill keeps the tax percentages and prices it was made with.
            cgstPercentage = invoice.CGSTPercentage;
            sgstPercentage = invoice.SGSTPercentage;
            // The match is the same object that was added to cmbCustomer.Items. If the customer is
            // no longer listed, FirstOrDefault gives null, nothing is selected and Save asks for a
            // customer.
            cmbCustomer.SelectedItem = GlobalSD.Customers?.FirstOrDefault(c => c.Id == invoice.CustomerId);
            dtpInvoiceDate.Value = invoice.InvoiceDate;
            txtShipToName.Text = invoice.ShipToName ?? string.Empty;
            txtShipToAddLine1.Text = invoice.ShipToAddressLine1 ?? string.Empty;
            txtShipToAddLine2.Text = invoice.ShipToAddressLine2 ?? string.Empty;
            txtShipToCity.Text = invoice.ShipToCity ?? string.Empty;
            txtShipToState.Text = invoice.ShipToState ?? string.Empty;
            txtShipToCountry.Text = invoice.ShipToCountry ?? string.Empty;
            txtShipToZipOrPin.Text = invoice.ShipToPinOrZipCode ?? string.Empty;
            txtShippingAmt.Text = invoice.ShippingAmount.ToString("0.00");
            // A stored percentage above zero means the discount was entered in percent; otherwise
            // the stored amount goes back in the box. DiscountPer 10 checks the box and shows
            // 10.00, while DiscountPer 0 with DiscountAmount 50 shows 50.00 unchecked.
            chkDiscountInPercent.Checked = invoice.DiscountPer > 0;
            txtDiscount.Text = (invoice.DiscountPer > 0 ? invoice.DiscountPer : invoice.DiscountAmount).ToString("0.00");
            // Line totals are recomputed from price and quantity. The box changes above already
            // fired Totals_Changed with the old list; Load's RefreshLineItems redraws with these
            // lines.
            lineItems = invoice.InvoiceDetails.Select(d => new InvoiceLineItemVM
            {
                InvoiceHeaderId = d.InvoiceHeaderId,
                ProductId = d.ProductId,
                ProductCode = d.ProductCode,
                ProductName = d.ProductName,
                Quantity = d.Quantity,
                Price = d.Price,
                Total = d.Price * d.Quantity
            }).ToList();
        }

        #region LINE ITEMS

        private void BtnAddLineItem_Click(object sender, EventArgs e)
        {
            lblFormError.Text = string.Empty;
            if (cmbProduct.SelectedItem is not Product product)
            {
                lblFormError.Text = SD.errorProductNotSelected;
                return;
            }
            // TryParse refuses text such as 2.5 or abc, and the second test refuses 0 and
            // negatives.
            if (!int.TryParse(txtQuantity.Text.Trim(), out int quantity) || quantity <= 0)
            {
                lblFormError.Text = SD.errorInvalidQty;
                return;
            }

            // The product's current price is copied into the line. Adding the same product again
            // makes a second line instead of raising the quantity; price 120.50 with quantity 3
            // gives 361.50.
            lineItems.Add(new InvoiceLineItemVM
            {
                ProductId = product.Id,
                ProductCode = product.Code,
                ProductName = product.Name,
                Quantity = quantity,
                Price = product.Price,
                Total = product.Price * quantity,
                Product = product
            });
            cmbProduct.SelectedIndex = -1;
            txtQuantity.Text = string.Empty;
            RefreshLineItems();
        }

        private void BtnRemoveLineItem_Click(object sender, EventArgs e)
        {
            // Without a selected row, as on an empty grid, there is nothing to remove.
            if (gridLineItems.CurrentRow == null)
                return;

            // Rows are added in list order, so the row index is the position in lineItems.
            lineItems.RemoveAt(gridLineItems.CurrentRow.Index);
            RefreshLineItems();
        }

        private void RefreshLineItems()
        {
            // Clearing and re-adding every row keeps the grid in list order. The values follow the
            // column order set in InitializeComponent: Code, Product, Price, Qty, Total.
            gridLineItems.Rows.Clear();
            foreach (var lineItem in lineItems)
                gridLineItems.Rows.Add(lineItem.ProductCode, lineItem.ProductName, lineItem.Price.ToPrice(), lineItem.Quantity, lineItem.Total.ToPrice());

            RefreshTotals();
        }

        #endregion

        #region TOTALS

        /// <summary>
        /// Works the bill's amounts out from the lines, the company's tax percentages (charged on
        /// the subtotal), shipping and discount. A box that is not a valid amount counts as zero
        /// here; Save refuses it.
        /// </summary>
        private InvoiceHeaderVM CalculateTotals()
        {
            var invoice = new InvoiceHeaderVM
            {
                LineItems = lineItems,
                SubTotal = lineItems.Sum(x => x.Total)
            };
            // Both taxes are charged on the subtotal before any discount and rounded to 2 places,
            // with Math.Round's default of rounding halves to even. A subtotal of 1000 at 9% gives
            // 90.00 for each tax.
            invoice.CGSTAmt = Math.Round(invoice.SubTotal * cgstPercentage / 100, 2);
            invoice.SGSTAmt = Math.Round(invoice.SubTotal * sgstPercentage / 100, 2);
            // The TryParse result is ignored; on failure the out value is 0.
            decimal.TryParse(txtShippingAmt.Text.Trim(), out decimal shippingAmt);
            invoice.ShippingAmt = shippingAmt;
            decimal.TryParse(txtDiscount.Text.Trim(), out decimal discount);
            // A percent discount is taken from the subtotal, so 10 on 1000 gives 100.00. In amount
            // mode DiscountPercentage is left unset and the text is used as the amount.
            if (chkDiscountInPercent.Checked)
            {
                invoice.DiscountPercentage = discount;
                invoice.DiscountAmt = Math.Round(invoice.SubTotal * discount / 100, 2);
            }
            else
                invoice.DiscountAmt = discount;

            // RefreshTotals and Save read RoundOffAmt and FinalTotal from the object returned
            // here.
            return BillHelper.CalculateFinalTotalAmount(invoice);
        }

        private void RefreshTotals()
        {
            var invoice = CalculateTotals();
            // The captions are rewritten on each refresh because the percentages change when a
            // saved bill is loaded.
            lblCGST.Text = $"CGST ({cgstPercentage}%) : ";
            lblSGST.Text = $"SGST ({sgstPercentage}%) : ";
            lblSubTotalValue.Text = invoice.SubTotal.ToPrice();
            lblCGSTValue.Text = invoice.CGSTAmt.ToPrice();
            lblSGSTValue.Text = invoice.SGSTAmt.ToPrice();
            lblDiscountAmtValue.Text = invoice.DiscountAmt.ToPrice();
            lblRoundOffValue.Text = invoice.RoundOffAmt.ToPrice();
            lblFinalTotalValue.Text = invoice.FinalTotal.ToPrice();
        }

        /// <summary>
        /// Wired to TextChanged on the shipping and discount boxes and to the percent check box, so
        /// the totals follow each keystroke.
        /// </summary>
        private void Totals_Changed(object sender, EventArgs e)
        {
            RefreshTotals();
        }

        #endregion

        #region SAVE AND RESET

        /// <summary>
        /// Every failing check adds its message, so the user sees all problems at once.
        /// </summary>
        private bool ValidateBillForm()
        {
            lblFormError.Text = string.Empty;
            // The zip or pin format is checked only when every required address box is filled, so
            // a missing address gives one message, not two.
            var errorMsg = string.Empty;

            if (cmbCustomer.SelectedItem == null)
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorCustomerRequired);

            if (string.IsNullOrWhiteSpace(txtShipToName.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorShipToNameRequired);

            // Address line 2 is the only optional part of the Ship To address.
            if (string.IsNullOrWhiteSpace(txtShipToAddLine1.Text) || string.IsNullOrWhiteSpace(txtShipToCity.Text) || string.IsNullOrWhiteSpace(txtShipToState.Text)
                || string.IsNullOrWhiteSpace(txtShipToCountry.Text) || string.IsNullOrWhiteSpace(txtShipToZipOrPin.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorShipToFullAddRequired);
            else if (!ValidatorUtil.ValidateZipOrPinCode(txtShipToZipOrPin.Text.Trim()))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorInvalidZipOrPinCode);

            // Shipping and discount may be left empty, which counts as zero.
            if (!string.IsNullOrWhiteSpace(txtShippingAmt.Text) && !ValidatorUtil.ValidatePrice(txtShippingAmt.Text.Trim()))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorInvalidShippingAmt);

            // The || stops before decimal.Parse when ValidatePrice fails, so Parse only sees text
            // already accepted as a price. With In % checked, 150 is refused; unchecked, 150 is
            // accepted as an amount.
            if (!string.IsNullOrWhiteSpace(txtDiscount.Text)
                && (!ValidatorUtil.ValidatePrice(txtDiscount.Text.Trim()) || (chkDiscountInPercent.Checked && decimal.Parse(txtDiscount.Text.Trim()) > 100)))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorInvalidDiscountValue);

            if (lineItems.Count == 0)
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorAtLeast1ItemRequired);

            if (!string.IsNullOrWhiteSpace(errorMsg))
                lblFormError.Text = errorMsg;

            // True only when no check added a message.
            return string.IsNullOrWhiteSpace(errorMsg);
        }

        private void BtnSaveBill_Click(object sender, EventArgs e)
        {
            if (!ValidateBillForm())
                return;

            // Both buttons stay off during the save and come back on afterwards whether it worked
            // or not, since the catch lets the method carry on.
            btnSaveBill.Enabled = false;
            btnReset.Enabled = false;

            // The totals are worked out again from the controls rather than read back from the
            // labels.
            var totals = CalculateTotals();
            // For an edit, the loaded entity is changed in place and keeps its InvoiceNum. A new
            // bill starts with an empty InvoiceNum that is set below.
            var invoice = invoiceToEdit ?? new InvoiceHeader { InvoiceNum = string.Empty };
            invoice.CustomerId = ((Customer)cmbCustomer.SelectedItem).Id;
            invoice.InvoiceDate = dtpInvoiceDate.Value;
            invoice.ShipToName = txtShipToName.Text.Trim();
            invoice.ShipToAddressLine1 = txtShipToAddLine1.Text.Trim();
            invoice.ShipToAddressLine2 = txtShipToAddLine2.Text.Trim();
            invoice.ShipToCity = txtShipToCity.Text.Trim();
            invoice.ShipToState = txtShipToState.Text.Trim();
            invoice.ShipToCountry = txtShipToCountry.Text.Trim();
            invoice.ShipToPinOrZipCode = txtShipToZipOrPin.Text.Trim();
            invoice.ShippingAmount = totals.ShippingAmt;
            invoice.CGSTPercentage = cgstPercentage;
            invoice.CGSTAmount = totals.CGSTAmt;
            invoice.SGSTPercentage = sgstPercentage;
            invoice.SGSTAmount = totals.SGSTAmt;
            // In amount mode this value is unset. SetInitialInvoiceData later tests it to choose
            // between percent and amount.
            invoice.DiscountPer = totals.DiscountPercentage;
            invoice.DiscountAmount = totals.DiscountAmt;
            invoice.RoundOffAmount = totals.RoundOffAmt;
            invoice.FinalTotal = totals.FinalTotal;
            // Each save builds fresh InvoiceDetail objects holding price and quantity; the line
            // total is not stored.
            invoice.InvoiceDetails = lineItems.Select(x => new InvoiceDetail
            {
                ProductId = x.ProductId,
                ProductCode = x.ProductCode,
                ProductName = x.ProductName,
                Quantity = x.Quantity,
                Price = x.Price
            }).ToList();

            try
            {
                // The D5 format pads the running number to five digits, so 42 becomes 00042.
                if (invoiceToEdit == null)
                {
                    // A new bill takes the company's running number, which then moves on.
                    invoice.InvoiceNum = ((_myCompanyService.Get() ?? MyCompany.Init()).CurrentInvoiceNum).ToString("D5");
                    _invoiceService.Add(invoice);
                    // This runs only after Add returns, so an Add that throws leaves the counter
                    // where it was.
                    _myCompanyService.UpdateCurrentInvoiceNum();
                    FormHelper.ShowMsgSuccessBox($"{SD.textInvoiceGenerated}: {invoice.InvoiceNum}", SD.textSuccess);
                    // After a new bill the form is cleared for the next one; an edit returns to
                    // the invoice list instead.
                    ResetForm();
                }
                else
                {
                    _invoiceService.Update(invoice);
                    FormHelper.ShowMsgSuccessBox($"{SD.textInvoiceUpdated}: {invoice.InvoiceNum}", SD.textSuccess);
                    FormHelper.OpenChildForm(ParentForm, new FrmInvoiceList(), SD.textInvoiceList, true, false);
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown with its message, and everything entered stays in the
                // form.
                FormHelper.ShowMsgFailedBox(SD.textInternalErrorOccurred + Environment.NewLine + "Error Details: " + ex.Message, SD.textFailed);
            }

            btnSaveBill.Enabled = true;
            btnReset.Enabled = true;
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            if (FormHelper.ShowMsgConfirmBox(SD.textConfirmReset, SD.textDiscardChanges) == DialogResult.Yes)
                ResetForm();
        }

        private void ResetForm()
        {
            // Only TextBoxes placed directly on the form are cleared, as in the other entry forms.
            foreach (var control in Controls)
            {
                // txtQuantity is cleared too, because it also sits directly on the form.
                if (control is TextBox txt)
                    txt.Text = string.Empty;
            }
            // Besides the text boxes, this clears both picks, sets the current date, turns percent
            // mode off and empties lineItems. RefreshLineItems then draws an empty grid with zero
            // totals.
            cmbCustomer.SelectedIndex = -1;
            cmbProduct.SelectedIndex = -1;
            dtpInvoiceDate.Value = DateTime.Now;
            chkDiscountInPercent.Checked = false;
            lineItems = [];
            RefreshLineItems();
            lblFormError.Text = string.Empty;
        }

        private void LinkBackToInvoiceList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormHelper.OpenChildForm(ParentForm, new FrmInvoiceList(), SD.textInvoiceList, true, false);
        }

        #endregion

        #region DESIGNER CODE

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A caption label at the left of a row, in the style of the other entry forms.
        /// </summary>
        private static Label NewCaption(string text, int x, int y)
        {
            // The value labels are made with empty text and filled in by RefreshTotals.
            return new Label { AutoSize = true, Font = new Font("Segoe UI", 11F), Location = new Point(x, y), Text = text };
        }

        private static TextBox NewTextBox(int x, int y, int width, int tabIndex)
        {
            // The height is fixed at 34, matching the combo boxes and the date picker.
            return new TextBox { BorderStyle = BorderStyle.FixedSingle, Location = new Point(x, y), Size = new Size(width, 34), TabIndex = tabIndex };
        }

        /// <summary>
        /// The five grid columns are added in the order RefreshLineItems passes values. The product
        /// column's FillWeight of 250 against the default of 100 gives it 250 of 650 shares, about
        /// 222 of the grid's 578 pixels. lblFormError has an equal minimum and maximum width of
        /// 1176, so with AutoSize it keeps that width and grows downward to wrap a long error list.
        /// </summary>
        private void InitializeComponent()
        {
            lblFormError = new Label();
            lblCustomer = NewCaption("Customer : ", 85, 48);
            cmbCustomer = new ComboBox();
            lblInvoiceDate = NewCaption("Invoice Date : ", 58, 93);
            dtpInvoiceDate = new DateTimePicker();
            lblShipToName = NewCaption("Ship To Name : ", 49, 138);
            txtShipToName = NewTextBox(210, 134, 370, 3);
            lblShipToAddLine1 = NewCaption("Address Line 1 : ", 34, 183);
            txtShipToAddLine1 = NewTextBox(210, 179, 370, 4);
            lblShipToAddLine2 = NewCaption("Address Line 2 : ", 34, 228);
            txtShipToAddLine2 = NewTextBox(210, 224, 370, 5);
            lblShipToCity = NewCaption("City : ", 136, 273);
            txtShipToCity = NewTextBox(210, 269, 370, 6);
            lblShipToState = NewCaption("State : ", 125, 318);
            txtShipToState = NewTextBox(210, 314, 370, 7);
            lblShipToCountry = NewCaption("Country : ", 98, 363);
            txtShipToCountry = NewTextBox(210, 359, 370, 8);
            lblShipToZipOrPin = NewCaption("Zip/Pin Code : ", 50, 408);
            txtShipToZipOrPin = NewTextBox(210, 404, 200, 9);
            lblShippingAmt = NewCaption("Shipping : ", 93, 453);
            txtShippingAmt = NewTextBox(210, 449, 200, 10);
            lblDiscount = NewCaption("Discount : ", 92, 498);
            txtDiscount = NewTextBox(210, 494, 200, 11);
            chkDiscountInPercent = new CheckBox();
            lblProduct = NewCaption("Product : ", 610, 48);
            cmbProduct = new ComboBox();
            lblQuantity = NewCaption("Qty : ", 965, 48);
            txtQuantity = NewTextBox(1020, 44, 70, 14);
            btnAddLineItem = new Button();
            gridLineItems = new DataGridView();
            btnRemoveLineItem = new Button();
            lblSubTotal = NewCaption("Subtotal : ", 900, 350);
            lblSubTotalValue = NewCaption(string.Empty, 1050, 350);
            lblCGST = NewCaption("CGST : ", 900, 380);
            lblCGSTValue = NewCaption(string.Empty, 1050, 380);
            lblSGST = NewCaption("SGST : ", 900, 410);
            lblSGSTValue = NewCaption(string.Empty, 1050, 410);
            lblDiscountAmt = NewCaption("Discount : ", 900, 440);
            lblDiscountAmtValue = NewCaption(string.Empty, 1050, 440);
            lblRoundOff = NewCaption("Round Off : ", 900, 470);
            lblRoundOffValue = NewCaption(string.Empty, 1050, 470);
            lblFinalTotal = NewCaption("Final Total : ", 900, 505);
            lblFinalTotalValue = NewCaption(string.Empty, 1050, 505);
            btnSaveBill = new Button();
            btnReset = new Button();
            linkBackToInvoiceList = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)gridLineItems).BeginInit();
            SuspendLayout();
            // 
            // lblFormError
            // 
            lblFormError.AutoEllipsis = true;
            lblFormError.AutoSize = true;
            lblFormError.Font = new Font("Segoe UI", 8F);
            lblFormError.ForeColor = Color.Red;
            lblFormError.Location = new Point(12, 9);
            lblFormError.MaximumSize = new Size(1176, 0);
            lblFormError.MinimumSize = new Size(1176, 0);
            lblFormError.Name = "lblFormError";
            lblFormError.Size = new Size(1176, 21);
            // 
            // cmbCustomer
            // 
            cmbCustomer.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCustomer.Location = new Point(210, 44);
            cmbCustomer.Name = "cmbCustomer";
            cmbCustomer.Size = new Size(370, 34);
            cmbCustomer.TabIndex = 1;
            // 
            // dtpInvoiceDate
            // 
            dtpInvoiceDate.Format = DateTimePickerFormat.Custom;
            dtpInvoiceDate.CustomFormat = "dd-MMM-yyyy";
            dtpInvoiceDate.Location = new Point(210, 89);
            dtpInvoiceDate.Name = "dtpInvoiceDate";
            dtpInvoiceDate.Size = new Size(200, 34);
            dtpInvoiceDate.TabIndex = 2;
            // 
            // txtShippingAmt, txtDiscount
            // 
            txtShippingAmt.TextChanged += Totals_Changed;
            txtDiscount.TextChanged += Totals_Changed;
            // 
            // chkDiscountInPercent
            // 
            chkDiscountInPercent.AutoSize = true;
            chkDiscountInPercent.Font = new Font("Segoe UI", 11F);
            chkDiscountInPercent.Location = new Point(420, 496);
            chkDiscountInPercent.Name = "chkDiscountInPercent";
            chkDiscountInPercent.TabIndex = 12;
            chkDiscountInPercent.Text = "In %";
            chkDiscountInPercent.CheckedChanged += Totals_Changed;
            // 
            // cmbProduct
            // 
            cmbProduct.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbProduct.Location = new Point(700, 44);
            cmbProduct.Name = "cmbProduct";
            cmbProduct.Size = new Size(255, 34);
            cmbProduct.TabIndex = 13;
            // 
            // btnAddLineItem
            // 
            btnAddLineItem.BackColor = Color.LightGray;
            btnAddLineItem.FlatStyle = FlatStyle.Flat;
            btnAddLineItem.Font = new Font("Segoe UI", 9F);
            btnAddLineItem.Image = Properties.Resources.plus1;
            btnAddLineItem.ImageAlign = ContentAlignment.MiddleRight;
            btnAddLineItem.Location = new Point(1098, 42);
            btnAddLineItem.Name = "btnAddLineItem";
            btnAddLineItem.Size = new Size(90, 39);
            btnAddLineItem.TabIndex = 15;
            btnAddLineItem.Text = "Add";
            btnAddLineItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAddLineItem.UseVisualStyleBackColor = false;
            btnAddLineItem.Click += BtnAddLineItem_Click;
            // 
            // gridLineItems
            // 
            gridLineItems.AllowUserToAddRows = false;
            gridLineItems.AllowUserToDeleteRows = false;
            gridLineItems.AllowUserToResizeRows = false;
            gridLineItems.BackgroundColor = Color.White;
            gridLineItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridLineItems.Columns.Add("ProductCode", "Code");
            gridLineItems.Columns.Add("ProductName", "Product");
            gridLineItems.Columns.Add("Price", "Price");
            gridLineItems.Columns.Add("Quantity", "Qty");
            gridLineItems.Columns.Add("Total", "Total");
            gridLineItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridLineItems.Columns[1].FillWeight = 250;
            gridLineItems.DefaultCellStyle.Font = new Font("Segoe UI", 10F);
            gridLineItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridLineItems.Location = new Point(610, 92);
            gridLineItems.MultiSelect = false;
            gridLineItems.Name = "gridLineItems";
            gridLineItems.ReadOnly = true;
            gridLineItems.RowHeadersVisible = false;
            gridLineItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridLineItems.Size = new Size(578, 240);
            gridLineItems.TabIndex = 16;
            // 
            // btnRemoveLineItem
            // 
            btnRemoveLineItem.FlatStyle = FlatStyle.Flat;
            btnRemoveLineItem.Font = new Font("Segoe UI", 9F);
            btnRemoveLineItem.Image = Properties.Resources.clear;
            btnRemoveLineItem.ImageAlign = ContentAlignment.MiddleRight;
            btnRemoveLineItem.Location = new Point(610, 342);
            btnRemoveLineItem.Name = "btnRemoveLineItem";
            btnRemoveLineItem.Size = new Size(200, 39);
            btnRemoveLineItem.TabIndex = 17;
            btnRemoveLineItem.Text = "Remove Line Item";
            btnRemoveLineItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnRemoveLineItem.UseVisualStyleBackColor = true;
            btnRemoveLineItem.Click += BtnRemoveLineItem_Click;
            // 
            // lblFinalTotal, lblFinalTotalValue
            // 
            lblFinalTotal.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblFinalTotalValue.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            // 
            // btnSaveBill
            // 
            btnSaveBill.BackColor = Color.Blue;
            btnSaveBill.FlatAppearance.BorderColor = Color.DarkGray;
            btnSaveBill.FlatAppearance.BorderSize = 2;
            btnSaveBill.FlatStyle = FlatStyle.Flat;
            btnSaveBill.ForeColor = Color.White;
            btnSaveBill.Location = new Point(210, 542);
            btnSaveBill.Name = "btnSaveBill";
            btnSaveBill.Size = new Size(150, 50);
            btnSaveBill.TabIndex = 18;
            btnSaveBill.Text = "Save";
            btnSaveBill.UseVisualStyleBackColor = false;
            btnSaveBill.Click += BtnSaveBill_Click;
            // 
            // btnReset
            // 
            btnReset.FlatAppearance.BorderColor = Color.DarkGray;
            btnReset.FlatAppearance.BorderSize = 2;
            btnReset.FlatStyle = FlatStyle.Flat;
            btnReset.Location = new Point(366, 542);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(144, 50);
            btnReset.TabIndex = 19;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += BtnReset_Click;
            // 
            // linkBackToInvoiceList
            // 
            linkBackToInvoiceList.AutoSize = true;
            linkBackToInvoiceList.Font = new Font("Segoe UI", 10F);
            linkBackToInvoiceList.Location = new Point(520, 556);
            linkBackToInvoiceList.Name = "linkBackToInvoiceList";
            linkBackToInvoiceList.TabIndex = 20;
            linkBackToInvoiceList.TabStop = true;
            linkBackToInvoiceList.Text = "Invoice List";
            linkBackToInvoiceList.LinkClicked += LinkBackToInvoiceList_LinkClicked;
            // 
            // FrmGenerateBill
            // 
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1200, 600);
            Controls.AddRange(new Control[]
            {
                lblFormError, lblCustomer, cmbCustomer, lblInvoiceDate, dtpInvoiceDate,
                lblShipToName, txtShipToName, lblShipToAddLine1, txtShipToAddLine1, lblShipToAddLine2, txtShipToAddLine2,
                lblShipToCity, txtShipToCity, lblShipToState, txtShipToState, lblShipToCountry, txtShipToCountry,
                lblShipToZipOrPin, txtShipToZipOrPin, lblShippingAmt, txtShippingAmt, lblDiscount, txtDiscount, chkDiscountInPercent,
                lblProduct, cmbProduct, lblQuantity, txtQuantity, btnAddLineItem, gridLineItems, btnRemoveLineItem,
                lblSubTotal, lblSubTotalValue, lblCGST, lblCGSTValue, lblSGST, lblSGSTValue, lblDiscountAmt, lblDiscountAmtValue,
                lblRoundOff, lblRoundOffValue, lblFinalTotal, lblFinalTotalValue, btnSaveBill, btnReset, linkBackToInvoiceList
            });
            Font = new Font("Segoe UI", 12F);
            ForeColor = SystemColors.ControlText;
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "FrmGenerateBill";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Generate Bill";
            Load += FrmGenerateBill_Load;
            ((System.ComponentModel.ISupportInitialize)gridLineItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
