/*
 * Shows the stored customers in a read-only grid and lets the user search, add, edit or delete
 * them. FetchCustomerList is the one loading path: it reads customers from CustomerService using
 * the search box text, keeps them in allCustomers, binds a projected copy to the grid and then
 * sizes the columns. Load, Clear, Search and a successful delete all refill the grid through it.
 * Edit and delete turn the selected grid row's index back into an entry of allCustomers, so they
 * rely on the rows keeping that list's order.
 */
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Models;
using Billing_Win_App.Utils;

namespace Billing_Win_App.UI_Forms
{
    public partial class FrmCustomerList : Form
    {
        private readonly CustomerService _customerService;
        /// <summary>
        /// Holds the customers behind the grid rows in row order. Each fetch replaces it.
        /// </summary>
        private List<Customer> allCustomers;

        public FrmCustomerList()
        {
            InitializeComponent();
            _customerService = new CustomerService();
            allCustomers = new List<Customer>();
        }

        private void FrmCustomerList_Load(object sender, EventArgs e)
        {
            FetchCustomerList();
            gridCustomerList.Focus();
        }

        private void FetchCustomerList()
        {
            // The term is trimmed and lower-cased first. On load and after Clear the box is empty,
            // so an empty string is passed.
            allCustomers = _customerService.GetAll(txtSearchGrid.Text.Trim().ToLower()).ToList();

            // The grid gets an anonymous projection rather than the entities, so the customer
            // behind a row has to be found in allCustomers by index.
            gridCustomerList.DataSource = allCustomers.Select(c => new
            {
                CustomerId = c.Id,
                c.Name,
                c.GSTOrTIN,
                c.Contact,
                Address = StringHelper.FormatFullAddress(c)
            }).ToList();
            gridCustomerList.Refresh();

            // Must run after DataSource is set, because the named columns are generated during
            // binding.
            CustomerGridFormatting();
        }

        private void CustomerGridFormatting()
        {
            gridCustomerList.Columns["CustomerId"].Visible = false;
            gridCustomerList.Columns["GSTOrTIN"].HeaderText = "GSTIN/UIN";

            // With the designer width of 1176, the casts truncate to 235, 205, 176 and 558 pixels,
            // 1174 in total. The hidden id column gets no share.
            int gridWidth = gridCustomerList.Width;
            gridCustomerList.Columns["Name"].Width = (int)(0.200 * gridWidth);
            gridCustomerList.Columns["GSTOrTIN"].Width = (int)(0.175 * gridWidth);
            gridCustomerList.Columns["Contact"].Width = (int)(0.150 * gridWidth);
            gridCustomerList.Columns["Address"].Width = (int)(0.4745 * gridWidth);
        }

        private void BtnGridSearch_Click(object sender, EventArgs e)
        {
            // Searches only when the trimmed term has more than 2 characters.
            if (!string.IsNullOrWhiteSpace(txtSearchGrid.Text.Trim()) && txtSearchGrid.Text.Trim().Length > 2)
                FetchCustomerList();
        }

        private void GridCustomerList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the column header, which has no customer behind it.
            if (e != null && e.RowIndex > -1)
                OpenCustomerEditForm(gridCustomerList.Rows[e.RowIndex].Index);
        }

        private void GridCustomerList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e != null && e.RowIndex > -1)
                OpenCustomerEditForm(gridCustomerList.Rows[e.RowIndex].Index);
        }

        private void OpenCustomerEditForm(int selectedCustomerIndex)
        {
            // Grid row index is used as the position in allCustomers, as in the product list.
            GlobalSD.CustomerId = allCustomers[selectedCustomerIndex].Id;
            // The id is written to GlobalSD before the FrmCustomer instance is created; nothing is
            // passed to the form itself.
            FormHelper.OpenChildForm(ParentForm, new FrmCustomer(), SD.textEditCustomer, true, true);
        }

        private void BtnAddNewCustomer_Click(object sender, EventArgs e)
        {
            FormHelper.OpenChildForm(ParentForm, new FrmCustomer(), SD.textNewCustomer, true, true);
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            txtSearchGrid.Text = string.Empty;
            FetchCustomerList();
        }

        private void GridCustomerList_KeyDown(object sender, KeyEventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example when the fetch returned no
            // customers.
            if (gridCustomerList.CurrentRow == null)
                return;

            if (e.KeyCode == Keys.Enter)
                OpenCustomerEditForm(gridCustomerList.CurrentRow.Index);

            else if (e.KeyCode == Keys.Delete)
            {
                DialogResult result = FormHelper.ShowMsgConfirmBox(SD.textConfirmDeleteRecord, SD.textConfirmDelete);
                if (result == DialogResult.Yes)
                {
                    // The row index maps to allCustomers as in OpenCustomerEditForm. After a
                    // delete succeeds, the list is fetched again with the current search text. On
                    // failure the service's message is shown and the grid stays as it was.
                    OperationResult<string> deleteResult = _customerService.Delete(allCustomers[gridCustomerList.CurrentRow.Index].Id);
                    if (deleteResult.Success)
                    {
                        FormHelper.ShowMsgSuccessBox(SD.successRecordDeleted, SD.textSuccess);
                        FetchCustomerList();
                    }
                    else
                        FormHelper.ShowMsgFailedBox(deleteResult.Message, SD.textFailed);
                }
            }
        }
    }
}
