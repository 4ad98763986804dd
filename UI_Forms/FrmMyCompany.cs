/*
 * Loads the company record from the service into the text boxes, then validates and writes the
 * edited values back to that same object and saves it. The form load handler asks the service for
 * the record, falling back to MyCompany.Init() when none comes back, and copies each field into
 * its box. Save runs ValidateMyCompanyForm, copies every box into myCompanyDetail and passes it to
 * the service. The two tax-percentage boxes are filtered as they are typed: KeyPress rejects
 * anything but digits and backspace, and KeyUp lowers any value above 28 to 28. Validation and
 * save errors go to lblFormError, not to a dialog.
 */
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Utils;
using System;
using System.Windows.Forms;

namespace Billing_Win_App.UI_Forms
{
    public partial class FrmMyCompany : Form
    {
        /// <summary>
        /// Created once in the constructor and shared by the load and save handlers.
        /// </summary>
        private readonly MyCompanyService _myCompanyService;
        /// <summary>
        /// Starts as Init() in the constructor, so it is not null even before the form loads; Save
        /// mutates this object in place.
        /// </summary>
        private MyCompany myCompanyDetail;

        public FrmMyCompany()
        {
            InitializeComponent();
            _myCompanyService = new MyCompanyService();
            myCompanyDetail = MyCompany.Init();
        }

        private void FrmMyCompany_Load(object sender, EventArgs e)
        {
            // A null from Get is replaced with a fresh Init() object, so a first save begins from
            // its default values.
            myCompanyDetail = _myCompanyService.Get() ?? MyCompany.Init();
            SetInitialCompanyData();
        }

        private void SetInitialCompanyData()
        {
            txtGST.Text = myCompanyDetail.GSTOrTIN ?? string.Empty;
            txtCompanyName.Text = myCompanyDetail.Name ?? string.Empty;
            txtOwnerName.Text = myCompanyDetail.OwnerName ?? string.Empty;
            txtContact.Text = myCompanyDetail.Contact ?? string.Empty;
            txtEmail.Text = myCompanyDetail.Email ?? string.Empty;
            txtWebsite.Text = myCompanyDetail.Website ?? string.Empty;

            // The percentages are numbers on the entity, so ToString replaces the null fallback
            // used for the strings; a stored 9 shows as "9".
            txtCGSTPerValue.Text = myCompanyDetail.CGSTValue.ToString();
            txtSGSTPerValue.Text = myCompanyDetail.SGSTValue.ToString();

            txtAddLine1.Text = myCompanyDetail.AddressLine1 ?? string.Empty;
            txtAddLine2.Text = myCompanyDetail.AddressLine2 ?? string.Empty;
            txtCity.Text = myCompanyDetail.City ?? string.Empty;
            txtState.Text = myCompanyDetail.State ?? string.Empty;
            txtCountry.Text = myCompanyDetail.Country ?? string.Empty;
            txtPinCode.Text = myCompanyDetail.PinOrZipCode ?? string.Empty;
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the user answers Yes.
            DialogResult confirmDialogResult = FormHelper.ShowMsgConfirmBox(SD.textConfirmReset, SD.textDiscardChanges);
            if (confirmDialogResult == DialogResult.Yes)
            {
                // Only direct children of the form are visited; every text box here, including
                // both tax boxes, is one, so all are blanked. Labels and myCompanyDetail are left
                // as they are.
                foreach (Control ctr in this.Controls)
                {
                    if (ctr is not TextBox textBox) continue;
                    textBox.Text = string.Empty;
                }

                lblFormError.Text = string.Empty;
            }
        }

        /// <summary>
        /// Checks every rule and joins all failures with AddCommaBefore, so an empty GST box plus
        /// an empty contact box reports both. Email, website and pin code are checked only when
        /// filled in, and the address, city, state and country boxes are not checked. Returns true
        /// only when no message was added.
        /// </summary>
        private bool ValidateMyCompanyForm()
        {
            lblFormError.Text = string.Empty;
            string errorMsg = string.Empty;

            // GSTIN/UIN validation
            if (string.IsNullOrWhiteSpace(txtGST.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorGSTorUINRequired);
            else if (!ValidatorUtil.ValidateGST(txtGST.Text.Trim()))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorInvalidGST);

            // CompanyName validation
            if (string.IsNullOrWhiteSpace(txtCompanyName.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorCompanyNameRequired);

            // OwnerName validation
            if (string.IsNullOrWhiteSpace(txtOwnerName.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorOwnerNameRequired);

            // Contact validation
            if (string.IsNullOrWhiteSpace(txtContact.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorContactNumberRequired);
            else if (!ValidatorUtil.ValidateContactNumber(txtContact.Text.Trim()))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorInvalidContactNumber);

            // Email validation
            if (!string.IsNullOrWhiteSpace(txtEmail.Text) && !ValidatorUtil.ValidateEmail(txtEmail.Text.Trim()))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorInvalidEmail);

            // Website validation
            if (!string.IsNullOrWhiteSpace(txtWebsite.Text) && !ValidatorUtil.ValidateWebsite(txtWebsite.Text.Trim()))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorInvalidWebsite);

            // CGST and SGST percentage validation
            if (string.IsNullOrWhiteSpace(txtCGSTPerValue.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorCGSTRequired);
            else if (!Int32.TryParse(txtCGSTPerValue.Text, out _))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, "Invalid CGST value (i.e. 9)");

            // Only checks that the text parses as an int; the upper limit of 28 is enforced while
            // typing, in ValidateGSTPercentageValue.
            if (string.IsNullOrWhiteSpace(txtSGSTPerValue.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorSGSTRequired);
            else if (!Int32.TryParse(txtSGSTPerValue.Text, out _))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, "Invalid SGST value (i.e. 9)");

            // ZipOrPinCode validation
            if (!string.IsNullOrWhiteSpace(txtPinCode.Text) && !ValidatorUtil.ValidateZipOrPinCode(txtPinCode.Text.Trim()))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorInvalidZipOrPinCode);

            // The label was cleared at the start, so a passing run leaves it empty.
            if (!string.IsNullOrWhiteSpace(errorMsg)) lblFormError.Text = errorMsg;

            return string.IsNullOrWhiteSpace(errorMsg);
        }

        /// <summary>
        /// Saving starts only after validation passes, which is what lets the later Int32.Parse
        /// calls assume valid text.
        /// </summary>
        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            // Step-1: Validation
            if (!ValidateMyCompanyForm()) return ;

            // Step-2: Save
            btnSubmit.Enabled = false;
            // Both buttons stay off while the record is copied and saved, and are turned back on
            // afterwards whatever the result.
            btnReset.Enabled = false;

            // Values are copied exactly as typed, without the Trim applied during validation.
            myCompanyDetail.GSTOrTIN = txtGST.Text ?? string.Empty;
            myCompanyDetail.Name = txtCompanyName.Text ?? string.Empty;
            myCompanyDetail.OwnerName = txtOwnerName.Text ?? string.Empty;
            myCompanyDetail.Contact = txtContact.Text ?? string.Empty;
            myCompanyDetail.Email = txtEmail.Text ?? string.Empty;
            myCompanyDetail.Website = txtWebsite.Text ?? string.Empty;
            // Validation has checked that both values parse as whole numbers. The digits-only and
            // at-most-28 rules come from the KeyPress and KeyUp handlers on the two boxes.
            myCompanyDetail.CGSTValue = Int32.Parse(txtCGSTPerValue.Text);
            myCompanyDetail.SGSTValue = Int32.Parse(txtSGSTPerValue.Text);
            myCompanyDetail.AddressLine1 = txtAddLine1.Text ?? string.Empty;
            myCompanyDetail.AddressLine2 = txtAddLine2.Text ?? string.Empty;
            myCompanyDetail.City = txtCity.Text ?? string.Empty;
            myCompanyDetail.State = txtState.Text ?? string.Empty;
            myCompanyDetail.Country = txtCountry.Text ?? string.Empty;
            myCompanyDetail.PinOrZipCode = txtPinCode.Text ?? string.Empty;

            // A null return is shown as a general error in the form label; any other return counts
            // as success and shows a dialog.
            var savedCompany = _myCompanyService.Save(myCompanyDetail);
            if (savedCompany == null)
                lblFormError.Text = SD.errorSomethingWentWrong;
            else
                FormHelper.ShowMsgSuccessBox(SD.successCompanyDetailSaved, SD.textSuccess);

            // Reached on both the failure and the success path, so the form is always usable
            // again.
            btnSubmit.Enabled = true;
            btnReset.Enabled = true;
        }

        private void TxtCGSTPerValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckValid_GSTPercentageValue(sender, e);
        }

        private void TxtSGSTPerValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckValid_GSTPercentageValue(sender, e);
        }

        private void TxtCGSTPerValue_KeyUp(object sender, KeyEventArgs e)
        {
            ValidateGSTPercentageValue(sender, e);
        }

        private void TxtSGSTPerValue_KeyUp(object sender, KeyEventArgs e)
        {
            ValidateGSTPercentageValue(sender, e);
        }

        /// <summary>
        /// Setting Handled keeps the character out of the box, so '.' or '-' cannot be typed and
        /// "9.5" is impossible from the keyboard.
        /// </summary>
        private void CheckValid_GSTPercentageValue(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace allowed
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs after each key release on the box's full text. Typing "35" turns the text into "28"
        /// and moves the caret to the end so typing continues there. Blank or non-numeric text is
        /// left for validation to report.
        /// </summary>
        private void ValidateGSTPercentageValue(object sender, KeyEventArgs e)
        {
            // The as cast yields null for a sender that is not a TextBox, and then nothing
            // changes.
            var txtBox = sender as TextBox;
            if (txtBox != null)
            {
                var currentValue = txtBox.Text;
                if (!string.IsNullOrWhiteSpace(currentValue) && Int32.TryParse(currentValue, out int inputVal))
                {
                    if (inputVal > 28)
                    {
                        txtBox.Text = "28";
                        txtBox.SelectionStart = txtBox.Text.Length;
                        txtBox.SelectionLength = 0;
                    }
                }
            }
        }
    }
}
