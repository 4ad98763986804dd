/*
 * Shows a searchable product grid and is the entry point for editing, adding and deleting
 * products. Each fetch asks ProductService for products matching the trimmed, lower-cased search
 * text, wraps them in ProductVM rows with a formatted price, binds that list to the grid and then
 * sizes its columns. Grid row indexes are used directly as indexes into allProducts, so the bound
 * list and the grid rows must stay in the same order. Double-click or Enter opens the edit form,
 * and Delete removes the current row's product after confirmation and reloads.
 */
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Models;
using Billing_Win_App.Utils;

namespace Billing_Win_App.UI_Forms
{
    public partial class FrmProductList : Form
    {
        private readonly ProductService _productService;
        /// <summary>
        /// The list currently bound to the grid. Each fetch replaces it with a new instance rather
        /// than clearing it.
        /// </summary>
        private List<ProductVM> allProducts;
        public FrmProductList()
        {
            InitializeComponent();
            _productService = new ProductService();
            allProducts = new List<ProductVM>();
        }

        private void FrmProductList_Load(object sender, EventArgs e)
        {
            FetchProductList();
            gridProductList.Focus();
        }

        private void FetchProductList()
        {
            allProducts = new List<ProductVM>();

            // When the search box is empty, as after Clear, an empty string is passed as the
            // filter.
            List<Product> products = _productService.GetAll(txtSearchGrid.Text.Trim().ToLower()).ToList();

            foreach (Product record in products)
            {
                allProducts.Add(new ProductVM
                {
                    ProductId = record.Id,
                    Code = record.Code,
                    Name = record.Name,
                    Type = record.Type,
                    Manufacturer = record.Manufacturer,
                    Price = record.Price.ToPrice(),
                    Description = record.Description
                });
            }

            gridProductList.DataSource = allProducts;
            gridProductList.Refresh();

            ProductGridFormatting();
        }

        private void ProductGridFormatting()
        {
            gridProductList.Columns["ProductId"].Visible = false;

            // For example, with the designer width of 1176, Code gets (int)176.4 = 176 and
            // Description gets (int)293.4 = 293. The fractions add up to 0.9995, just under the
            // full width.
            int gridWidth = gridProductList.Width;
            gridProductList.Columns["Code"].Width = (int)(0.150 * gridWidth);
            gridProductList.Columns["Name"].Width = (int)(0.150 * gridWidth);
            gridProductList.Columns["Type"].Width = (int)(0.150 * gridWidth);
            gridProductList.Columns["Manufacturer"].Width = (int)(0.175 * gridWidth);
            gridProductList.Columns["Price"].Width = (int)(0.125 * gridWidth);
            gridProductList.Columns["Description"].Width = (int)(0.2495 * gridWidth);
        }

        private void BtnGridSearch_Click(object sender, EventArgs e)
        {
            // A search runs only for at least three non-blank characters after trimming. Shorter
            // input leaves the grid unchanged.
            if (!string.IsNullOrWhiteSpace(txtSearchGrid.Text.Trim()) && txtSearchGrid.Text.Trim().Length > 2)
                FetchProductList();
        }

        private void GridProductList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 means the column header was clicked, so it is ignored.
            if (e != null && e.RowIndex > -1)
                OpenProductEditForm(gridProductList.Rows[e.RowIndex].Index);
        }

        private void GridProductList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e != null && e.RowIndex > -1)
                OpenProductEditForm(gridProductList.Rows[e.RowIndex].Index);
        }

        private void OpenProductEditForm(int selectedProductIndex)
        {
            // The id is stored in GlobalSD before FrmProduct is created, which is how the selected
            // product reaches the edit form.
            GlobalSD.ProductId = allProducts[selectedProductIndex].ProductId;
            FormHelper.OpenChildForm(ParentForm, new FrmProduct(), SD.textEditProduct, true, true);
        }

        private void OpenNewProductForm()
        {
            FormHelper.OpenChildForm(ParentForm, new FrmProduct(), SD.textNewProduct, true, true);
        }

        private void BtnAddNewProduct_Click(object sender, EventArgs e)
        {
            OpenNewProductForm();
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            txtSearchGrid.Text = string.Empty;
            FetchProductList();
        }

        private void GridProductList_KeyDown(object sender, KeyEventArgs e)
        {
            // CurrentRow is null when the grid has no rows, so both key actions are skipped.
            if (gridProductList.CurrentRow == null)
                return;

            // If Enter key is pressed
            if (e.KeyCode == Keys.Enter)
                OpenProductEditForm(gridProductList.CurrentRow.Index);

            // If Delete key is pressed
            else if (e.KeyCode == Keys.Delete)
            {
                DialogResult result = FormHelper.ShowMsgConfirmBox(SD.textConfirmDeleteRecord, SD.textConfirmDelete);
                if (result == DialogResult.Yes)
                {
                    OperationResult<string> deleteResult = _productService.Delete(allProducts[gridProductList.CurrentRow.Index].ProductId);
                    // A null result falls through to the failure box with the generic error
                    // message. A successful delete reloads the grid so that the row indexes match
                    // allProducts again.
                    if (deleteResult != null && deleteResult.Success)
                    {
                        FormHelper.ShowMsgSuccessBox(SD.successRecordDeleted, SD.textSuccess);
                        FetchProductList();
                    }
                    else
                        FormHelper.ShowMsgFailedBox(deleteResult?.Message ?? SD.errorSomethingWentWrong, SD.textFailed);
                }
            }
        }
    }
}
