/*
 * Adds or edits one product. When GlobalSD.ProductId is positive, the load handler fills the text
 * boxes from a stored product. The save handler validates the fields, copies them into the shared
 * productDetail and calls ProductService.Add or Update depending on whether its Id is zero.
 * productDetail is the state shared by load, save and reset, and reset clears only the text boxes.
 * After a successful save the form is either cleared or replaced by the product list in its parent
 * form.
 */
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Models;
using Billing_Win_App.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Billing_Win_App.UI_Forms
{
    public partial class FrmProduct : Form
    {
        private readonly ProductService _productService;
        /// <summary>
        /// The product being edited starts blank and is replaced on load when an id is given. Its
        /// Id decides between add and update on save.
        /// </summary>
        private Product productDetail;

        public FrmProduct()
        {
            InitializeComponent();
            _productService = new ProductService();
            productDetail = Product.Init();
        }

        private void FrmProduct_Load(object sender, EventArgs e)
        {
            // A product is loaded only when GlobalSD.ProductId is a positive id; otherwise the form
            // keeps the blank product from the constructor and works as an add form.
            if (GlobalSD.ProductId is not null && GlobalSD.ProductId > 0)
            {
                // If no product is found, the form falls back to a blank one and then behaves as
                // an add form with Id zero.
                productDetail = _productService.Get((int)GlobalSD.ProductId) ?? Product.Init();
                SetInitialProductData();
            }
        }

        private void SetInitialProductData()
        {
            txtProductCode.Text = productDetail.Code ?? string.Empty;
            txtProductName.Text = productDetail.Name ?? string.Empty;
            txtProductType.Text = productDetail.Type ?? string.Empty;
            txtProductManufacturer.Text = productDetail.Manufacturer ?? string.Empty;
            // Price is shown with two decimals, so 12.5 becomes "12.50".
            txtProductPrice.Text = productDetail.Price.ToString("0.00") ?? string.Empty;
            txtProductDesc.Text = productDetail.Description ?? string.Empty;
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            var confirm = FormHelper.ShowMsgConfirmBox
                (SD.textConfirmReset, SD.textDiscardChanges);

            // Only a Yes answer clears the form. Any other answer keeps the typed values.
            if (confirm == DialogResult.Yes)
            {
                ResetForm();
            }
        }

        private void BtnSaveProduct_Click(object sender, EventArgs e)
        {
            if (!ValidateProductForm()) return;

            // Validation has already checked the price text, and parsing here yields the decimal
            // to store. A failed parse still stops the save with the invalid-price message.
            var isPriceValid = decimal.TryParse(txtProductPrice.Text, out decimal price);

            if (!isPriceValid)
            {
                lblFormError.Text = SD.errorInvalidPrice;
                return;
            }

            // Both buttons are disabled during the service call and re-enabled after either
            // outcome.
            btnSaveProduct.Enabled = false;
            btnReset.Enabled = false;

            productDetail.Code = txtProductCode.Text ?? string.Empty;
            productDetail.Name = txtProductName.Text ?? string.Empty;
            productDetail.Type = txtProductType.Text ?? string.Empty;
            productDetail.Price = price;
            productDetail.Manufacturer = txtProductManufacturer.Text ?? string.Empty;
            productDetail.Description = txtProductDesc.Text ?? string.Empty;

            var isAdd = productDetail.Id == 0;

            var addOrEditRes = isAdd
                ? _productService.Add(productDetail)
                : _productService.Update(productDetail);

            if (addOrEditRes is not null && addOrEditRes.Success)
            {
                FormHelper.ShowMsgSuccessBox(SD.successProductSaved, SD.textSuccess);

                // Id is read again after the save. While it is still zero the form is cleared for
                // another entry; otherwise the product list replaces this form.
                if (productDetail.Id == 0)
                {
                    ResetForm();
                }
                else
                {
                    FormHelper.OpenChildForm(this.ParentForm, new FrmProductList(), SD.textProductList);
                }
            }
            else
            {
                // The service's own message is preferred, and a null result shows the generic
                // error.
                FormHelper.ShowMsgFailedBox(addOrEditRes?.Message ?? SD.errorSomethingWentWrong, SD.textFailed);
            }

            btnSaveProduct.Enabled = true;
            btnReset.Enabled = true;
        }

        /// <summary>
        /// Collects every failing rule into one message joined by StringHelper.AddCommaBefore
        /// instead of stopping at the first. For example, an empty code and an empty name report
        /// both errors. Returns true only when no message was built.
        /// </summary>
        private bool ValidateProductForm()
        {
            lblFormError.Text = string.Empty;

            var errorMsg = string.Empty;

            if (string.IsNullOrWhiteSpace(txtProductCode.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorProductCodeRequired);

            if (string.IsNullOrWhiteSpace(txtProductName.Text))
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorProductNameRequired);

            if (string.IsNullOrWhiteSpace(txtProductPrice.Text))
            {
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorProductPriceRequired);
            }
            else if (!ValidatorUtil.ValidatePrice(txtProductPrice.Text.Trim()))
            {
                // The format check runs only on non-blank price text, trimmed first, so blank and
                // malformed prices report different errors.
                errorMsg += StringHelper.AddCommaBefore(errorMsg, SD.errorInvalidPrice);
            }

            if (!string.IsNullOrWhiteSpace(errorMsg))
                lblFormError.Text = errorMsg;

            return string.IsNullOrWhiteSpace(errorMsg);
        }

        private void ResetForm()
        {
            // Walks only the form's direct child controls and clears each text box. Labels and
            // productDetail are left as they are, so in edit mode a later save still updates the
            // same Id.
            foreach (var control in Controls)
            {
                if (control is not TextBox txtbox) continue;

                txtbox.Text = string.Empty;
            }

            lblFormError.Text = string.Empty;
        }

        private void LinkBackToProductList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the product list inside the parent form, the same as after a successful edit.
            FormHelper.OpenChildForm(this.ParentForm, new FrmProductList(), SD.textProductList);
        }
    }
}
