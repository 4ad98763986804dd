/*
 * Shows one customer in a form for entry or editing and saves it through CustomerService. On load,
 * a customer id held in GlobalSD picks an existing record, and its fields are copied into the text
 * boxes. Otherwise the blank customer made in the constructor stays in place. Save validates the
 * boxes, copies them back onto that same customer object, and then adds or updates it depending on
 * its Id. Reset clears the boxes after a confirmation, and the link opens the customer list in the
 * parent form.
 */
using Billing_Win_App.Common;
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Models;
using Billing_Win_App.Utils;

namespace Billing_Win_App.UI_Forms
{
    public class FrmCustomer : Form
    {
        /// <summary>
        /// Created once in the constructor. It serves the single Get on load and every Add or
        /// Update on save.
        /// </summary>
        private readonly CustomerService _customerService;
        /// <summary>
        /// The one Customer object the form reads on load and writes on save. Its Id decides
        /// whether a save adds a new row or updates an existing one.
        /// </summary>
        private Customer customerDetail;

        private Button btnSaveCustomer;
        private TextBox txtAddCity;
        private Label lblCity;
        private TextBox txtAddLine2;
        private Label lblAddLine2;
        private TextBox txtAddLine1;
        private Label lblAddLine1;
        private TextBox txtContact;
        private Label lblCustomerContact;
        private TextBox txtCustomerOrCompany;
        private Label lblBuyerOrCompanyName;
        private TextBox txtGSTorUIN;
        private Label lblCustomerGSTNo;
        private Button btnReset;
        private TextBox txtAddState;
        private Label lblState;
        private TextBox txtAddCountry;
        private Label lblCountry;
        private TextBox txtAddZipOrPin;
        private Label lblZipOrPin;
        private LinkLabel linkBackToCustomerList;
        private Label lblFormError;
        /// <summary>
        /// label1 to label3 are the red asterisks beside the GST, name and contact rows. These are
        /// the three fields that ValidateCustomerForm requires.
        /// </summary>
        private Label label1;
        private Label label2;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

        public FrmCustomer()
        {
            InitializeComponent();
            _customerService = new CustomerService();
            // Starts with a blank customer so a save works even when no existing customer is
            // loaded.
            customerDetail = Customer.Init();
        }

        private void FrmCustomer_Load(object sender, EventArgs e)
        {
            // The lookup runs whenever CustomerId has a value. When it is null, both tests are
            // false and the form keeps the blank customer.
            if (GlobalSD.CustomerId != null || GlobalSD.CustomerId > 0)
            {
                // Falls back to a blank customer when the lookup returns null, so the fields below
                // always have an object to read from.
                customerDetail = _customerService.Get(GlobalSD.CustomerId.Value) ?? Customer.Init();

                SetInitialCustomerData();
            }
        }

        private void SetInitialCustomerData()
        {
            // Entity fields may be null, so each one is replaced with an empty string before it is
            // shown.
            txtGSTorUIN.Text = customerDetail.GSTOrTIN ?? string.Empty;
            txtCustomerOrCompany.Text = customerDetail.Name ?? string.Empty;
            txtContact.Text = customerDetail.Contact ?? string.Empty;
            txtAddLine1.Text = customerDetail.AddressLine1 ?? string.Empty;
            txtAddLine2.Text = customerDetail.AddressLine2 ?? string.Empty;
            txtAddCity.Text = customerDetail.City ?? string.Empty;
            txtAddState.Text = customerDetail.State ?? string.Empty;
            txtAddCountry.Text = customerDetail.Country ?? string.Empty;
            txtAddZipOrPin.Text = customerDetail.PinOrZipCode ?? string.Empty;
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Fields are cleared only when the user answers Yes. Any other answer leaves the typed
            // values in place.
            var dr = FormHelper.ShowMsgConfirmBox(SD.textConfirmReset, SD.textDiscardChanges);

            if (dr == DialogResult.Yes)
                ResetForm();
        }

        private void LinkBackToCustomerList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike Reset, this opens the list without asking for confirmation first.
            FormHelper.OpenChildForm(ParentForm, new FrmCustomerList(), SD.textCustomerList, true, false);
        }

        private void ResetForm()
        {
            // Only TextBoxes placed directly on the form are cleared; labels, including the red
            // required-field markers, keep their text. customerDetail is not replaced, so a save
            // after a reset still uses the loaded customer's Id.
            foreach (var item in Controls)
            {
                if (item is not TextBox txt)
                    continue;

                txt.Text = string.Empty;
            }

            // Clears earlier validation messages as well, so a reset form shows no stale errors.
            lblFormError.Text = string.Empty;
        }

        /// <summary>
        /// Every failing field adds its message, so the user sees all problems at once, for example
        /// "Customer name is required, Contact Number is required". Returns true only when no
        /// message was added.
        /// </summary>
        private bool ValidateCustomerForm()
        {
            // Clearing the label first means a passing check removes messages left over from an
            // earlier failed attempt.
            lblFormError.Text = string.Empty;
            var errMsg = string.Empty;

            // An empty box gives the required message. Only non-empty text is trimmed and
            // format-checked, so one field never adds both messages. The contact check below works
            // the same way.
            if (string.IsNullOrWhiteSpace(txtGSTorUIN.Text))
                errMsg += StringHelper.AddCommaBefore(errMsg, SD.errorGSTorUINRequired);
            else if (!ValidatorUtil.ValidateGST(txtGSTorUIN.Text.Trim()))
                errMsg += StringHelper.AddCommaBefore(errMsg, SD.errorInvalidGST);

            if (string.IsNullOrWhiteSpace(txtCustomerOrCompany.Text))
                errMsg += StringHelper.AddCommaBefore(errMsg, SD.errorCustomerNameRequired);

            if (string.IsNullOrWhiteSpace(txtContact.Text))
                errMsg += StringHelper.AddCommaBefore(errMsg, SD.errorContactNumberRequired);
            else if (!ValidatorUtil.ValidateContactNumber(txtContact.Text.Trim()))
                errMsg += StringHelper.AddCommaBefore(errMsg, SD.errorInvalidContactNumber);

            // Zip/pin is optional, so its format is checked only when something was entered.
            if (!string.IsNullOrWhiteSpace(txtAddZipOrPin.Text) && !ValidatorUtil.ValidateZipOrPinCode(txtAddZipOrPin.Text.Trim()))
                errMsg += StringHelper.AddCommaBefore(errMsg, SD.errorInvalidZipOrPinCode);

            if (!string.IsNullOrWhiteSpace(errMsg))
                lblFormError.Text = errMsg;

            return string.IsNullOrWhiteSpace(errMsg);
        }

        private void BtnSaveCustomer_Click(object? sender, EventArgs e)
        {
            // A failed validation returns before the buttons are disabled, so nothing on that path
            // needs re-enabling.
            if (!ValidateCustomerForm())
                return;

            // Both buttons stay disabled while the service call runs, so a second click cannot
            // start another save and Reset cannot clear fields mid-save. They are re-enabled below
            // after either outcome.
            btnSaveCustomer.Enabled = false;
            btnReset.Enabled = false;

            // Values are written onto the existing customerDetail rather than a new object, so the
            // Id it already carries drives the add-or-update choice below.
            customerDetail.GSTOrTIN = txtGSTorUIN.Text ?? string.Empty;
            customerDetail.Name = txtCustomerOrCompany.Text ?? string.Empty;
            customerDetail.Contact = txtContact.Text ?? string.Empty;
            customerDetail.AddressLine1 = txtAddLine1.Text ?? string.Empty;
            customerDetail.AddressLine2 = txtAddLine2.Text ?? string.Empty;
            customerDetail.City = txtAddCity.Text ?? string.Empty;
            customerDetail.State = txtAddState.Text ?? string.Empty;
            customerDetail.Country = txtAddCountry.Text ?? string.Empty;
            customerDetail.PinOrZipCode = txtAddZipOrPin.Text ?? string.Empty;

            // An Id of 0 marks a record not yet stored, so it is added; any other Id updates the
            // existing row.
            OperationResult<Customer> result = customerDetail.Id == 0 ? _customerService.Add(customerDetail) : _customerService.Update(customerDetail);
            // A null result counts as a failure. The failure box shows the service's message, or a
            // generic error when the result or its message is null.
            if (result != null && result.Success)
            {
                FormHelper.ShowMsgSuccessBox(SD.successCustomerSaved, SD.textSuccess);

                // A new customer leaves the form cleared for the next entry, while an edited one
                // returns to the list.
                if (customerDetail.Id == 0)
                    ResetForm();
                else
                    FormHelper.OpenChildForm(ParentForm, new FrmCustomerList(), SD.textCustomerList, true, false);
            }
            else
                FormHelper.ShowMsgFailedBox(result?.Message ?? SD.errorSomethingWentWrong, SD.textFailed);

            // Reached after both the success and failure branches, including when the form was
            // just cleared for the next entry.
            btnSaveCustomer.Enabled = true;
            btnReset.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null here and only
            // the base Form disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each label sits to the left of its text box, on rows about 48 pixels apart from y=60 to
        /// y=446. The text boxes, buttons and link take tab stops 1 to 12, from GST down through
        /// Save, Reset and the link. The GST box forces upper case as the user types. lblFormError
        /// has a fixed width of 648 pixels and free height, so a long comma-joined message wraps
        /// instead of running off the form.
        /// </summary>
        private void InitializeComponent()
        {
            btnSaveCustomer = new Button();
            txtAddCity = new TextBox();
            lblCity = new Label();
            txtAddLine2 = new TextBox();
            lblAddLine2 = new Label();
            txtAddLine1 = new TextBox();
            lblAddLine1 = new Label();
            txtContact = new TextBox();
            lblCustomerContact = new Label();
            txtCustomerOrCompany = new TextBox();
            lblBuyerOrCompanyName = new Label();
            txtGSTorUIN = new TextBox();
            lblCustomerGSTNo = new Label();
            btnReset = new Button();
            txtAddState = new TextBox();
            lblState = new Label();
            txtAddCountry = new TextBox();
            lblCountry = new Label();
            txtAddZipOrPin = new TextBox();
            lblZipOrPin = new Label();
            linkBackToCustomerList = new LinkLabel();
            lblFormError = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            SuspendLayout();
            // 
            // btnSaveCustomer
            // 
            btnSaveCustomer.BackColor = Color.Blue;
            btnSaveCustomer.FlatAppearance.BorderColor = Color.DarkGray;
            btnSaveCustomer.FlatAppearance.BorderSize = 2;
            btnSaveCustomer.FlatStyle = FlatStyle.Flat;
            btnSaveCustomer.Font = new Font("Segoe UI", 12F);
            btnSaveCustomer.ForeColor = Color.White;
            btnSaveCustomer.Location = new Point(232, 506);
            btnSaveCustomer.Name = "btnSaveCustomer";
            btnSaveCustomer.Size = new Size(150, 50);
            btnSaveCustomer.TabIndex = 10;
            btnSaveCustomer.Text = "Save";
            btnSaveCustomer.UseVisualStyleBackColor = false;
            btnSaveCustomer.Click += BtnSaveCustomer_Click;
            // 
            // txtAddCity
            // 
            txtAddCity.BorderStyle = BorderStyle.FixedSingle;
            txtAddCity.Font = new Font("Segoe UI", 13F);
            txtAddCity.Location = new Point(232, 302);
            txtAddCity.Name = "txtAddCity";
            txtAddCity.Size = new Size(300, 42);
            txtAddCity.TabIndex = 6;
            // 
            // lblCity
            // 
            lblCity.AutoSize = true;
            lblCity.Font = new Font("Segoe UI", 11F);
            lblCity.Location = new Point(152, 309);
            lblCity.Name = "lblCity";
            lblCity.Size = new Size(67, 30);
            lblCity.TabIndex = 46;
            lblCity.Text = "City : ";
            // 
            // txtAddLine2
            // 
            txtAddLine2.BorderStyle = BorderStyle.FixedSingle;
            txtAddLine2.Font = new Font("Segoe UI", 13F);
            txtAddLine2.Location = new Point(232, 254);
            txtAddLine2.Name = "txtAddLine2";
            txtAddLine2.Size = new Size(415, 42);
            txtAddLine2.TabIndex = 5;
            // 
            // lblAddLine2
            // 
            lblAddLine2.AutoSize = true;
            lblAddLine2.Font = new Font("Segoe UI", 11F);
            lblAddLine2.Location = new Point(48, 261);
            lblAddLine2.Name = "lblAddLine2";
            lblAddLine2.Size = new Size(171, 30);
            lblAddLine2.TabIndex = 44;
            lblAddLine2.Text = "Address Line 2 : ";
            // 
            // txtAddLine1
            // 
            txtAddLine1.BorderStyle = BorderStyle.FixedSingle;
            txtAddLine1.Font = new Font("Segoe UI", 13F);
            txtAddLine1.Location = new Point(232, 206);
            txtAddLine1.Name = "txtAddLine1";
            txtAddLine1.Size = new Size(415, 42);
            txtAddLine1.TabIndex = 4;
            // 
            // lblAddLine1
            // 
            lblAddLine1.AutoSize = true;
            lblAddLine1.Font = new Font("Segoe UI", 11F);
            lblAddLine1.Location = new Point(48, 213);
            lblAddLine1.Name = "lblAddLine1";
            lblAddLine1.Size = new Size(171, 30);
            lblAddLine1.TabIndex = 42;
            lblAddLine1.Text = "Address Line 1 : ";
            // 
            // txtContact
            // 
            txtContact.BorderStyle = BorderStyle.FixedSingle;
            txtContact.Font = new Font("Segoe UI", 13F);
            txtContact.Location = new Point(232, 158);
            txtContact.Name = "txtContact";
            txtContact.Size = new Size(300, 42);
            txtContact.TabIndex = 3;
            // 
            // lblCustomerContact
            // 
            lblCustomerContact.AutoSize = true;
            lblCustomerContact.Font = new Font("Segoe UI", 11F);
            lblCustomerContact.Location = new Point(115, 165);
            lblCustomerContact.Name = "lblCustomerContact";
            lblCustomerContact.Size = new Size(104, 30);
            lblCustomerContact.TabIndex = 40;
            lblCustomerContact.Text = "Contact : ";
            // 
            // txtCustomerOrCompany
            // 
            txtCustomerOrCompany.BorderStyle = BorderStyle.FixedSingle;
            txtCustomerOrCompany.Font = new Font("Segoe UI", 13F);
            txtCustomerOrCompany.Location = new Point(232, 108);
            txtCustomerOrCompany.Name = "txtCustomerOrCompany";
            txtCustomerOrCompany.Size = new Size(300, 42);
            txtCustomerOrCompany.TabIndex = 2;
            // 
            // lblBuyerOrCompanyName
            // 
            lblBuyerOrCompanyName.AutoSize = true;
            lblBuyerOrCompanyName.Font = new Font("Segoe UI", 11F);
            lblBuyerOrCompanyName.Location = new Point(38, 115);
            lblBuyerOrCompanyName.Name = "lblBuyerOrCompanyName";
            lblBuyerOrCompanyName.Size = new Size(188, 30);
            lblBuyerOrCompanyName.TabIndex = 38;
            lblBuyerOrCompanyName.Text = "Buyer/Company : ";
            // 
            // txtGSTorUIN
            // 
            txtGSTorUIN.BorderStyle = BorderStyle.FixedSingle;
            txtGSTorUIN.CharacterCasing = CharacterCasing.Upper;
            txtGSTorUIN.Font = new Font("Segoe UI", 13F);
            txtGSTorUIN.Location = new Point(232, 60);
            txtGSTorUIN.Name = "txtGSTorUIN";
            txtGSTorUIN.Size = new Size(300, 42);
            txtGSTorUIN.TabIndex = 1;
            // 
            // lblCustomerGSTNo
            // 
            lblCustomerGSTNo.AutoSize = true;
            lblCustomerGSTNo.Font = new Font("Segoe UI", 11F);
            lblCustomerGSTNo.Location = new Point(82, 67);
            lblCustomerGSTNo.Name = "lblCustomerGSTNo";
            lblCustomerGSTNo.Size = new Size(137, 30);
            lblCustomerGSTNo.TabIndex = 36;
            lblCustomerGSTNo.Text = "GSTIN/UIN : ";
            // 
            // btnReset
            // 
            btnReset.FlatAppearance.BorderColor = Color.DarkGray;
            btnReset.FlatAppearance.BorderSize = 2;
            btnReset.FlatStyle = FlatStyle.Flat;
            btnReset.Location = new Point(388, 506);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(144, 50);
            btnReset.TabIndex = 11;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += BtnReset_Click;
            // 
            // txtAddState
            // 
            txtAddState.BorderStyle = BorderStyle.FixedSingle;
            txtAddState.Font = new Font("Segoe UI", 13F);
            txtAddState.Location = new Point(232, 350);
            txtAddState.Name = "txtAddState";
            txtAddState.Size = new Size(300, 42);
            txtAddState.TabIndex = 7;
            // 
            // lblState
            // 
            lblState.AutoSize = true;
            lblState.Font = new Font("Segoe UI", 11F);
            lblState.Location = new Point(141, 357);
            lblState.Name = "lblState";
            lblState.Size = new Size(78, 30);
            lblState.TabIndex = 55;
            lblState.Text = "State : ";
            // 
            // txtAddCountry
            // 
            txtAddCountry.BorderStyle = BorderStyle.FixedSingle;
            txtAddCountry.Font = new Font("Segoe UI", 13F);
            txtAddCountry.Location = new Point(232, 398);
            txtAddCountry.Name = "txtAddCountry";
            txtAddCountry.Size = new Size(300, 42);
            txtAddCountry.TabIndex = 8;
            // 
            // lblCountry
            // 
            lblCountry.AutoSize = true;
            lblCountry.Font = new Font("Segoe UI", 11F);
            lblCountry.Location = new Point(112, 405);
            lblCountry.Name = "lblCountry";
            lblCountry.Size = new Size(107, 30);
            lblCountry.TabIndex = 57;
            lblCountry.Text = "Country : ";
            // 
            // txtAddZipOrPin
            // 
            txtAddZipOrPin.BorderStyle = BorderStyle.FixedSingle;
            txtAddZipOrPin.Font = new Font("Segoe UI", 13F);
            txtAddZipOrPin.Location = new Point(232, 446);
            txtAddZipOrPin.Name = "txtAddZipOrPin";
            txtAddZipOrPin.Size = new Size(300, 42);
            txtAddZipOrPin.TabIndex = 9;
            // 
            // lblZipOrPin
            // 
            lblZipOrPin.AutoSize = true;
            lblZipOrPin.Font = new Font("Segoe UI", 11F);
            lblZipOrPin.Location = new Point(62, 453);
            lblZipOrPin.Name = "lblZipOrPin";
            lblZipOrPin.Size = new Size(157, 30);
            lblZipOrPin.TabIndex = 59;
            lblZipOrPin.Text = "Zip/Pin Code : ";
            // 
            // linkBackToCustomerList
            // 
            linkBackToCustomerList.AutoSize = true;
            linkBackToCustomerList.Font = new Font("Segoe UI", 10F);
            linkBackToCustomerList.Location = new Point(402, 565);
            linkBackToCustomerList.Name = "linkBackToCustomerList";
            linkBackToCustomerList.Size = new Size(130, 28);
            linkBackToCustomerList.TabIndex = 12;
            linkBackToCustomerList.TabStop = true;
            linkBackToCustomerList.Text = "Customer List";
            linkBackToCustomerList.LinkClicked += LinkBackToCustomerList_LinkClicked;
            // 
            // lblFormError
            // 
            lblFormError.AutoEllipsis = true;
            lblFormError.AutoSize = true;
            lblFormError.Font = new Font("Segoe UI", 8F);
            lblFormError.ForeColor = Color.Red;
            lblFormError.Location = new Point(12, 9);
            lblFormError.MaximumSize = new Size(648, 0);
            lblFormError.MinimumSize = new Size(648, 0);
            lblFormError.Name = "lblFormError";
            lblFormError.Size = new Size(648, 21);
            lblFormError.TabIndex = 72;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label1.ForeColor = Color.Red;
            label1.Location = new Point(63, 67);
            label1.Name = "label1";
            label1.Size = new Size(25, 32);
            label1.TabIndex = 73;
            label1.Text = "*";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label2.ForeColor = Color.Red;
            label2.Location = new Point(19, 118);
            label2.Name = "label2";
            label2.Size = new Size(25, 32);
            label2.TabIndex = 74;
            label2.Text = "*";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label3.ForeColor = Color.Red;
            label3.Location = new Point(96, 168);
            label3.Name = "label3";
            label3.Size = new Size(25, 32);
            label3.TabIndex = 75;
            label3.Text = "*";
            // 
            // FrmCustomer
            // 
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(671, 600);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(lblFormError);
            Controls.Add(linkBackToCustomerList);
            Controls.Add(txtAddZipOrPin);
            Controls.Add(lblZipOrPin);
            Controls.Add(txtAddCountry);
            Controls.Add(lblCountry);
            Controls.Add(txtAddState);
            Controls.Add(lblState);
            Controls.Add(btnReset);
            Controls.Add(btnSaveCustomer);
            Controls.Add(txtAddCity);
            Controls.Add(lblCity);
            Controls.Add(txtAddLine2);
            Controls.Add(lblAddLine2);
            Controls.Add(txtAddLine1);
            Controls.Add(lblAddLine1);
            Controls.Add(txtContact);
            Controls.Add(lblCustomerContact);
            Controls.Add(txtCustomerOrCompany);
            Controls.Add(lblBuyerOrCompanyName);
            Controls.Add(txtGSTorUIN);
            Controls.Add(lblCustomerGSTNo);
            Font = new Font("Segoe UI", 12F);
            ForeColor = SystemColors.ControlText;
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "FrmCustomer";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Acme - Customer Form";
            Load += FrmCustomer_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
