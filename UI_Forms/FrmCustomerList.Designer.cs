namespace Billing_Win_App.UI_Forms
{
    partial class FrmCustomerList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            gridCustomerList = new DataGridView();
            panelHeader = new Panel();
            btnClear = new Button();
            btnAddNewCustomer = new Button();
            btnGridSearch = new Button();
            txtSearchGrid = new TextBox();
            panelBody = new Panel();
            ((System.ComponentModel.ISupportInitialize)gridCustomerList).BeginInit();
            panelHeader.SuspendLayout();
            panelBody.SuspendLayout();
            SuspendLayout();
            // 
            // gridCustomerList
            // 
            gridCustomerList.AllowUserToAddRows = false;
            gridCustomerList.AllowUserToDeleteRows = false;
            gridCustomerList.AllowUserToOrderColumns = true;
            gridCustomerList.AllowUserToResizeColumns = false;
            gridCustomerList.AllowUserToResizeRows = false;
            gridCustomerList.BackgroundColor = Color.White;
            gridCustomerList.BorderStyle = BorderStyle.None;
            gridCustomerList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = Color.LightGray;
            columnHeaderStyle.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = Color.LightGray;
            columnHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            gridCustomerList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            gridCustomerList.ColumnHeadersHeight = 50;
            gridCustomerList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("Segoe UI", 11F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            gridCustomerList.DefaultCellStyle = cellStyle;
            gridCustomerList.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridCustomerList.EnableHeadersVisualStyles = false;
            gridCustomerList.Location = new Point(12, 0);
            gridCustomerList.MultiSelect = false;
            gridCustomerList.Name = "gridCustomerList";
            gridCustomerList.ReadOnly = true;
            gridCustomerList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.White;
            rowHeaderStyle.Font = new Font("Segoe UI", 9F);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            gridCustomerList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            gridCustomerList.RowHeadersVisible = false;
            gridCustomerList.RowHeadersWidth = 80;
            gridCustomerList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            gridCustomerList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridCustomerList.ShowEditingIcon = false;
            gridCustomerList.Size = new Size(1176, 532);
            gridCustomerList.TabIndex = 1;
            gridCustomerList.CellDoubleClick += GridCustomerList_CellDoubleClick;
            gridCustomerList.CellMouseDoubleClick += GridCustomerList_CellMouseDoubleClick;
            gridCustomerList.KeyDown += GridCustomerList_KeyDown;
            // 
            // panelHeader
            // 
            panelHeader.Controls.Add(btnClear);
            panelHeader.Controls.Add(btnAddNewCustomer);
            panelHeader.Controls.Add(btnGridSearch);
            panelHeader.Controls.Add(txtSearchGrid);
            panelHeader.Dock = DockStyle.Top;
            panelHeader.Location = new Point(0, 0);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new Size(1200, 68);
            panelHeader.TabIndex = 1;
            // 
            // btnClear
            // 
            btnClear.FlatStyle = FlatStyle.Flat;
            btnClear.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClear.Image = Properties.Resources.clear;
            btnClear.ImageAlign = ContentAlignment.MiddleRight;
            btnClear.Location = new Point(429, 13);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(94, 40);
            btnClear.TabIndex = 4;
            btnClear.Text = "Clear";
            btnClear.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += BtnClear_Click;
            // 
            // btnAddNewCustomer
            // 
            btnAddNewCustomer.BackColor = Color.LightGray;
            btnAddNewCustomer.FlatStyle = FlatStyle.Flat;
            btnAddNewCustomer.Font = new Font("Segoe UI", 9F);
            btnAddNewCustomer.ForeColor = SystemColors.ControlText;
            btnAddNewCustomer.Image = Properties.Resources.plus1;
            btnAddNewCustomer.ImageAlign = ContentAlignment.MiddleRight;
            btnAddNewCustomer.Location = new Point(998, 12);
            btnAddNewCustomer.Name = "btnAddNewCustomer";
            btnAddNewCustomer.Size = new Size(190, 39);
            btnAddNewCustomer.TabIndex = 5;
            btnAddNewCustomer.Text = "Add New Customer";
            btnAddNewCustomer.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAddNewCustomer.UseVisualStyleBackColor = false;
            btnAddNewCustomer.Click += BtnAddNewCustomer_Click;
            // 
            // btnGridSearch
            // 
            btnGridSearch.FlatStyle = FlatStyle.Flat;
            btnGridSearch.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGridSearch.Image = Properties.Resources.search;
            btnGridSearch.ImageAlign = ContentAlignment.MiddleRight;
            btnGridSearch.Location = new Point(308, 12);
            btnGridSearch.Name = "btnGridSearch";
            btnGridSearch.Size = new Size(115, 40);
            btnGridSearch.TabIndex = 3;
            btnGridSearch.Text = "Search";
            btnGridSearch.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnGridSearch.UseVisualStyleBackColor = true;
            btnGridSearch.Click += BtnGridSearch_Click;
            // 
            // txtSearchGrid
            // 
            txtSearchGrid.BorderStyle = BorderStyle.FixedSingle;
            txtSearchGrid.Location = new Point(12, 13);
            txtSearchGrid.Name = "txtSearchGrid";
            txtSearchGrid.Size = new Size(290, 39);
            txtSearchGrid.TabIndex = 2;
            // 
            // panelBody
            // 
            panelBody.Controls.Add(gridCustomerList);
            panelBody.Dock = DockStyle.Bottom;
            panelBody.Location = new Point(0, 68);
            panelBody.Name = "panelBody";
            panelBody.Size = new Size(1200, 532);
            panelBody.TabIndex = 2;
            // 
            // FrmCustomerList
            // 
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1200, 600);
            Controls.Add(panelBody);
            Controls.Add(panelHeader);
            Font = new Font("Segoe UI", 12F);
            ForeColor = SystemColors.ControlText;
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4);
            Name = "FrmCustomerList";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Acme - Customer List";
            Load += FrmCustomerList_Load;
            ((System.ComponentModel.ISupportInitialize)gridCustomerList).EndInit();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            panelBody.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DataGridView gridCustomerList;
        private Panel panelHeader;
        private TextBox txtSearchGrid;
        private Button btnGridSearch;
        private Panel panelBody;
        private Button btnAddNewCustomer;
        private Button btnClear;
    }
}
