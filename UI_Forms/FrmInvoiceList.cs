/*
 * Shows saved invoices in a grid and acts on the row the user picks. On load the form reads the
 * company, customers and products once. It then runs FetchAllInvoiceList, which Search, Clear and
 * a successful delete also use. That method queries invoices with the search text, builds a view
 * model with line totals, subtotal and final total for each one, and rebuilds the grid. Editing
 * sets GlobalSD.InvoiceId from the hidden id cell and opens FrmGenerateBill. The Download link
 * looks up the raw entity in allInvoicesFromDb, which must come from the same fetch as the grid
 * rows.
 */
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Models;
using Billing_Win_App.Properties;
using Billing_Win_App.Utils;

namespace Billing_Win_App.UI_Forms;

/// <summary>
/// Lists saved invoices with their computed final totals and handles search, edit, delete and bill
/// download.
/// </summary>
public class FrmInvoiceList : Form
{
    private readonly MyCompanyService _companyService;
    private readonly CustomerService _customerService;
    private readonly ProductService _productService;
    private readonly InvoiceService _invoiceService;
    /// <summary>
    /// Set to MyCompany.Init() in the constructor and replaced on Load. It is passed unchanged to
    /// bill generation.
    /// </summary>
    private MyCompany myCompanyDetail;
    /// <summary>
    /// Filled once on Load and handed, with allProducts, to BillHelper.GenerateOrOpenBill.
    /// </summary>
    private List<Customer> allCustomers;
    private List<Product> allProducts;
    /// <summary>
    /// View models rebuilt on each fetch. The grid rows are added from this list in the same order.
    /// </summary>
    private List<InvoiceHeaderVM> allInvoices;
    /// <summary>
    /// Raw entities from the latest fetch. The Download click finds its invoice here by Id.
    /// </summary>
    private List<InvoiceHeader> allInvoicesFromDb;
    private DataGridView gridInvoiceList;
    private Panel panelHeader;
    private TextBox txtSearchGrid;
    private Button btnGridSearch;
    private Panel panelBody;
    private Button btnAddNewInvoice;
    private Button btnClear;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent runs first so the controls exist. The lists start empty, so they are
    /// non-null before Load replaces them.
    /// </summary>
    public FrmInvoiceList()
    {
        InitializeComponent();
        _companyService = new MyCompanyService();
        _customerService = new CustomerService();
        _productService = new ProductService();
        _invoiceService = new InvoiceService();
        myCompanyDetail = MyCompany.Init();
        allCustomers = new List<Customer>();
        allProducts = new List<Product>();
        allInvoices = new List<InvoiceHeaderVM>();
        allInvoicesFromDb = new List<InvoiceHeader>();
    }

    #region EVENTS

    #region FORM_EVENTS

    private void FrmInvoiceList_Load(object sender, EventArgs e)
    {
        // MyCompany.Init() is the fallback when no company is saved, so bill generation always
        // receives an object.
        myCompanyDetail = _companyService.Get() ?? MyCompany.Init();
        // Customers and products load once per form load. Searching does not refresh them.
        allCustomers = _customerService.GetAll("").ToList();
        allProducts = _productService.GetAll("").ToList();
        FetchAllInvoiceList();
        // Focus goes to the grid so its KeyDown handler gets Enter and Delete right away.
        gridInvoiceList.Focus();
    }

    #endregion

    #region GRID_EVENTS

    private void FetchAllInvoiceList()
    {
        // A fresh list on each fetch keeps earlier results from piling up.
        allInvoices = new List<InvoiceHeaderVM>();
        // The filter is trimmed and lowercased before it reaches the service. After Clear it is
        // the empty string.
        allInvoicesFromDb = _invoiceService.GetAll(txtSearchGrid.Text.Trim().ToLower()).ToList();
        foreach (InvoiceHeader? c in allInvoicesFromDb)
        {
            // The Customer text falls back to "-" when no customer is loaded. InvoiceDetails that
            // are null become an empty list.
            var invoice = new InvoiceHeaderVM
            {
                InvoiceId = c.Id,
                Customer = c.Customer != null ? $"{c.Customer.Name} ({c.Customer.GSTOrTIN})" : "-",
                CustomerId = c.CustomerId,
                InvoiceNum = c.InvoiceNum,
                InvoiceDate = CustomDateTime.FormatDateToString(c.InvoiceDate),
                ShippingAmt = c.ShippingAmount,
                CGSTAmt = c.CGSTAmount,
                SGSTAmt = c.SGSTAmount,
                DiscountAmt = c.DiscountAmount,
                DiscountPercentage = c.DiscountPer,
                LineItems = c.InvoiceDetails?.Select(x => new InvoiceLineItemVM
                {
                    InvoiceHeaderId = x.InvoiceHeaderId,
                    ProductCode = x.ProductCode,
                    ProductName = x.ProductName,
                    Quantity = x.Quantity,
                    Price = x.Price,
                    ProductId = x.ProductId,
                    Total = x.Price * x.Quantity,
                    Product = Product.Init()
                }).ToList() ?? []
            };
            // SubTotal is the sum of Price × Quantity, e.g. 2 × 150 + 1 × 50 = 350. It is 0 when
            // the invoice has no details.
            invoice.SubTotal = invoice.LineItems.Sum(x => x.Total);
            // SubTotal, shipping, tax and discount must all be set before this call. The returned
            // object replaces the local one.
            invoice = BillHelper.CalculateFinalTotalAmount(invoice);
            // This string is what the Final Total column shows.
            invoice.FinalTotalStr = StringHelper.ToPrice(invoice.FinalTotal);
            allInvoices.Add(invoice);
        }

        InvoiceGridFormatting();
    }

    private void InvoiceGridFormatting()
    {
        // Rows are cleared before columns, and both are rebuilt on every fetch.
        gridInvoiceList.Rows.Clear();
        gridInvoiceList.Columns.Clear();
        // With auto-generation off, the only columns are the ones added below.
        gridInvoiceList.AutoGenerateColumns = false;
        // Rows.Add fills cells by position, so this column order must match the argument order
        // there. CellContentClick also depends on the id in column 0 and the link in column 1.
        gridInvoiceList.Columns.Add("InvoiceId", "InvoiceId"); // Hidden Column
        gridInvoiceList.Columns.Add(new DataGridViewLinkColumn
        {
            Name = "DownloadInvoice",
            DataPropertyName = "DownloadInvoice",
            HeaderText = ""
        });
        gridInvoiceList.Columns.Add("InvoiceNum", "Invoice #");
        gridInvoiceList.Columns.Add("Customer", "Customer");
        gridInvoiceList.Columns.Add("InvoiceDate", "Invoice Date");
        gridInvoiceList.Columns.Add("FinalTotalStr", "Final Total");
        // A hidden column still keeps its values, so the handlers can read the id by name.
        gridInvoiceList.Columns["InvoiceId"]!.Visible = false;
        // Widths are fractions of the grid width, and the hidden column 0 gets none. For example,
        // 0.35 × 1176 = 411.6, which is cast to 411. The fractions add up to 97%.
        var gridWidth = gridInvoiceList.Width;
        gridInvoiceList.Columns[1].Width = (int)(0.12 * gridWidth);
        gridInvoiceList.Columns[2].Width = (int)(0.20 * gridWidth);
        gridInvoiceList.Columns[3].Width = (int)(0.35 * gridWidth);
        gridInvoiceList.Columns[4].Width = (int)(0.15 * gridWidth);
        gridInvoiceList.Columns[5].Width = (int)(0.15 * gridWidth);
        // "Download" is the link text for each row. The other values come from the view model in
        // column order.
        foreach (var invoice in allInvoices)
            gridInvoiceList.Rows.Add(
                invoice.InvoiceId,
                "Download",
                invoice.InvoiceNum,
                invoice.Customer,
                invoice.InvoiceDate,
                invoice.FinalTotalStr
            );
    }

    #endregion

    #region NON_FORM_CONTROLLERS_EVENTS

    private void BtnGridSearch_Click(object sender, EventArgs e)
    {
        // Searching needs more than 2 non-space characters. Shorter input leaves the grid as it
        // is. Clear is the way to reload with an empty filter.
        if (!string.IsNullOrWhiteSpace(txtSearchGrid.Text.Trim()) && txtSearchGrid.Text.Trim().Length > 2)
            FetchAllInvoiceList();
    }

    /// <summary>
    /// selectedInvoiceIndex is a row index in gridInvoiceList, taken from the event or from
    /// CurrentRow.
    /// </summary>
    private void OpenInvoiceEditForm(int selectedInvoiceIndex)
    {
        // The id is read from the row's hidden InvoiceId cell, so it stays right after the user
        // sorts the grid by a column. GlobalSD.InvoiceId is set before FrmGenerateBill is
        // constructed.
        GlobalSD.InvoiceId = (int)gridInvoiceList.Rows[selectedInvoiceIndex].Cells["InvoiceId"].Value;
        FormHelper.OpenChildForm(ParentForm, new FrmGenerateBill(), SD.textGenerateBill, true);
    }

    /// <summary>
    /// Opens FrmGenerateBill for a new bill. Nothing is read from the grid.
    /// </summary>
    private void OpenGenerateBillForm()
    {
        FormHelper.OpenChildForm(ParentForm, new FrmGenerateBill(), SD.textGenerateBill, true);
    }

    #endregion

    #region BUTTON_EVENTS

    private void BtnClear_Click(object sender, EventArgs e)
    {
        // Emptying the box first makes the fetch below run with an empty filter and skip the
        // length check that Search applies.
        txtSearchGrid.Text = string.Empty;
        FetchAllInvoiceList();
    }

    private void BtnAddNewInvoice_Click(object sender, EventArgs e)
    {
        OpenGenerateBillForm();
    }

    #endregion

    #region GRID_EVENTS

    private void GridInvoiceList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // RowIndex -1 is the header row, so double-clicks on headers are ignored.
        if (e is { RowIndex: > -1 })
            OpenInvoiceEditForm(gridInvoiceList.Rows[e.RowIndex].Index);
    }

    /// <summary>
    /// Handles the same header-row guard as CellDoubleClick, using mouse event args.
    /// </summary>
    private void GridInvoiceList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e is { RowIndex: > -1 })
            OpenInvoiceEditForm(gridInvoiceList.Rows[e.RowIndex].Index);
    }

    /// <summary>
    /// Enter opens the current row for editing. Delete asks for confirmation and then removes the
    /// invoice.
    /// </summary>
    private void GridInvoiceList_KeyDown(object sender, KeyEventArgs e)
    {
        // CurrentRow is null when the grid has no rows.
        if (gridInvoiceList.CurrentRow == null)
            return;

        if (e.KeyCode == Keys.Enter)
            OpenInvoiceEditForm(gridInvoiceList.CurrentRow!.Index);

        else if (e.KeyCode == Keys.Delete)
        {
            var result = FormHelper.ShowMsgConfirmBox(SD.textConfirmDeleteRecord,
                SD.textConfirmDelete);
            // Any answer other than Yes leaves the row and data untouched.
            if (result == DialogResult.Yes)
            {
                // Like opening for edit, this reads the id from the row's hidden InvoiceId cell.
                var isDelete = _invoiceService.Delete((int)gridInvoiceList.CurrentRow!.Cells["InvoiceId"].Value);
                // When Delete returns false, only an error box is shown and the grid is not
                // refetched.
                if (!isDelete)
                {
                    FormHelper.ShowMsgFailedBox(SD.errorSomethingWentWrong, SD.textInternalErrorOccurred);
                }
                else
                {
                    FormHelper.ShowMsgSuccessBox(SD.successRecordDeleted, SD.textSuccess);
                    // Refetching after delete keeps the grid, allInvoices and allInvoicesFromDb
                    // aligned.
                    FetchAllInvoiceList();
                }
            }
        }
    }

    private void GridInvoiceList_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // ColumnIndex is the column's Index, not its display position. Dragging columns, which
        // AllowUserToOrderColumns permits, does not move the Download column away from 1.
        if (e.ColumnIndex == 1)
        {
            // Cell 0 is the hidden InvoiceId column, and column 1 is the Download link column.
            var invoiceId = gridInvoiceList.Rows[e.RowIndex].Cells[0].Value;
            // The cell holds a boxed int. ToString plus TryParse turns it back into a number, and
            // ids of 0 or below are ignored.
            if (invoiceId != null && int.TryParse(invoiceId.ToString(), out int intInvoiceId) &&
                intInvoiceId > 0)
            {
                // First throws if the id is not found. Grid rows and allInvoicesFromDb come from
                // the same fetch, so the id is present.
                var invoice = allInvoicesFromDb.First(i => i.Id == intInvoiceId);
                // The raw InvoiceHeader goes to bill generation, not the view model, together with
                // the data cached on Load.
                BillHelper.GenerateOrOpenBill(invoice, myCompanyDetail, allProducts, allCustomers);
            }
        }
    }

    #endregion

    #endregion
    #region DESIGNER CODE
    /// <summary>
    /// The components container is disposed only on an explicit dispose, never from the finalizer
    /// path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the header panel and the grid panel and wires every event handler above. The grid
    /// gets a 1176-pixel width here, and the column widths set during each fetch are fractions of
    /// it. The grid is read-only with single full-row selection, so CurrentRow is the one selected
    /// invoice.
    /// </summary>
    private void InitializeComponent()
    {
        var dataGridViewCellStyle1 = new DataGridViewCellStyle();
        var dataGridViewCellStyle2 = new DataGridViewCellStyle();
        var dataGridViewCellStyle3 = new DataGridViewCellStyle();
        this.gridInvoiceList = new DataGridView();
        this.panelHeader = new Panel();
        this.btnClear = new Button();
        this.btnAddNewInvoice = new Button();
        this.btnGridSearch = new Button();
        this.txtSearchGrid = new System.Windows.Forms.TextBox();
        this.panelBody = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)(this.gridInvoiceList)).BeginInit();
        this.panelHeader.SuspendLayout();
        this.panelBody.SuspendLayout();
        this.SuspendLayout();
        // 
        // gridInvoiceList
        // 
        this.gridInvoiceList.AllowUserToAddRows = false;
        this.gridInvoiceList.AllowUserToDeleteRows = false;
        this.gridInvoiceList.AllowUserToOrderColumns = true;
        this.gridInvoiceList.AllowUserToResizeColumns = false;
        this.gridInvoiceList.AllowUserToResizeRows = false;
        this.gridInvoiceList.BackgroundColor = System.Drawing.Color.White;
        this.gridInvoiceList.BorderStyle = BorderStyle.None;
        this.gridInvoiceList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
        dataGridViewCellStyle1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGray;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
        this.gridInvoiceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.gridInvoiceList.ColumnHeadersHeight = 50;
        this.gridInvoiceList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
        dataGridViewCellStyle2.Font = new Font("Segoe UI", 11F);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        this.gridInvoiceList.DefaultCellStyle = dataGridViewCellStyle2;
        this.gridInvoiceList.EditMode = DataGridViewEditMode.EditProgrammatically;
        this.gridInvoiceList.EnableHeadersVisualStyles = false;
        this.gridInvoiceList.Location = new System.Drawing.Point(12, 0);
        this.gridInvoiceList.MultiSelect = false;
        this.gridInvoiceList.Name = "gridInvoiceList";
        this.gridInvoiceList.ReadOnly = true;
        this.gridInvoiceList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
        dataGridViewCellStyle3.Font = new Font("Segoe UI", 9F);
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        this.gridInvoiceList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.gridInvoiceList.RowHeadersVisible = false;
        this.gridInvoiceList.RowHeadersWidth = 80;
        this.gridInvoiceList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.gridInvoiceList.RowTemplate.Height = 40;
        this.gridInvoiceList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.gridInvoiceList.ShowEditingIcon = false;
        this.gridInvoiceList.Size = new System.Drawing.Size(1176, 532);
        this.gridInvoiceList.TabIndex = 1;
        this.gridInvoiceList.CellContentClick += new DataGridViewCellEventHandler(this.GridInvoiceList_CellContentClick);
        this.gridInvoiceList.CellDoubleClick += new DataGridViewCellEventHandler(this.GridInvoiceList_CellDoubleClick);
        this.gridInvoiceList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.GridInvoiceList_CellMouseDoubleClick);
        this.gridInvoiceList.KeyDown += new KeyEventHandler(this.GridInvoiceList_KeyDown);
        // 
        // panelHeader
        // 
        this.panelHeader.Controls.Add(this.btnClear);
        this.panelHeader.Controls.Add(this.btnAddNewInvoice);
        this.panelHeader.Controls.Add(this.btnGridSearch);
        this.panelHeader.Controls.Add(this.txtSearchGrid);
        this.panelHeader.Dock = DockStyle.Top;
        this.panelHeader.Location = new System.Drawing.Point(0, 0);
        this.panelHeader.Name = "panelHeader";
        this.panelHeader.Size = new System.Drawing.Size(1200, 68);
        this.panelHeader.TabIndex = 1;
        // 
        // btnClear
        // 
        this.btnClear.FlatStyle = FlatStyle.Flat;
        this.btnClear.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        this.btnClear.Image = global::Billing_Win_App.Properties.Resources.clear;
        this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnClear.Location = new System.Drawing.Point(429, 13);
        this.btnClear.Name = "btnClear";
        this.btnClear.Size = new System.Drawing.Size(94, 40);
        this.btnClear.TabIndex = 4;
        this.btnClear.Text = "Clear";
        this.btnClear.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.btnClear.UseVisualStyleBackColor = true;
        this.btnClear.Click += new EventHandler(this.BtnClear_Click);
        // 
        // btnAddNewInvoice
        // 
        this.btnAddNewInvoice.BackColor = System.Drawing.Color.LightGray;
        this.btnAddNewInvoice.FlatStyle = FlatStyle.Flat;
        this.btnAddNewInvoice.Font = new Font("Segoe UI", 9F);
        this.btnAddNewInvoice.ForeColor = System.Drawing.SystemColors.ControlText;
        this.btnAddNewInvoice.Image = global::Billing_Win_App.Properties.Resources.plus1;
        this.btnAddNewInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnAddNewInvoice.Location = new System.Drawing.Point(982, 12);
        this.btnAddNewInvoice.Name = "btnAddNewInvoice";
        this.btnAddNewInvoice.Size = new System.Drawing.Size(206, 39);
        this.btnAddNewInvoice.TabIndex = 5;
        this.btnAddNewInvoice.Text = "Generate New Bill";
        this.btnAddNewInvoice.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.btnAddNewInvoice.UseVisualStyleBackColor = false;
        this.btnAddNewInvoice.Click += new EventHandler(this.BtnAddNewInvoice_Click);
        // 
        // btnGridSearch
        // 
        this.btnGridSearch.FlatStyle = FlatStyle.Flat;
        this.btnGridSearch.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        this.btnGridSearch.Image = global::Billing_Win_App.Properties.Resources.search;
        this.btnGridSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnGridSearch.Location = new System.Drawing.Point(308, 12);
        this.btnGridSearch.Name = "btnGridSearch";
        this.btnGridSearch.Size = new System.Drawing.Size(115, 40);
        this.btnGridSearch.TabIndex = 3;
        this.btnGridSearch.Text = "Search";
        this.btnGridSearch.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.btnGridSearch.UseVisualStyleBackColor = true;
        this.btnGridSearch.Click += new EventHandler(this.BtnGridSearch_Click);
        // 
        // txtSearchGrid
        // 
        this.txtSearchGrid.BorderStyle = BorderStyle.FixedSingle;
        this.txtSearchGrid.Location = new System.Drawing.Point(12, 13);
        this.txtSearchGrid.Name = "txtSearchGrid";
        this.txtSearchGrid.Size = new System.Drawing.Size(290, 39);
        this.txtSearchGrid.TabIndex = 2;
        // 
        // panelBody
        // 
        this.panelBody.Controls.Add(this.gridInvoiceList);
        this.panelBody.Dock = DockStyle.Bottom;
        this.panelBody.Location = new System.Drawing.Point(0, 68);
        this.panelBody.Name = "panelBody";
        this.panelBody.Size = new System.Drawing.Size(1200, 532);
        this.panelBody.TabIndex = 2;
        // 
        // FrmInvoiceList
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 32F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1200, 600);
        this.Controls.Add(this.panelBody);
        this.Controls.Add(this.panelHeader);
        this.Font = new Font("Segoe UI", 12F);
        this.ForeColor = System.Drawing.SystemColors.ControlText;
        this.FormBorderStyle = FormBorderStyle.None;
        this.Margin = new Padding(4, 4, 4, 4);
        this.Name = "FrmInvoiceList";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Contoso - Product List";
        this.Load += new EventHandler(this.FrmInvoiceList_Load);
        ((System.ComponentModel.ISupportInitialize)(this.gridInvoiceList)).EndInit();
        this.panelHeader.ResumeLayout(false);
        this.panelHeader.PerformLayout();
        this.panelBody.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion
}
