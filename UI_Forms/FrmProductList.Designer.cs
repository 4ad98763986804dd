namespace Billing_Win_App.UI_Forms
{
    partial class FrmProductList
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
            gridProductList = new DataGridView();
            panelHeader = new Panel();
            btnClear = new Button();
            btnAddNewProduct = new Button();
            btnGridSearch = new Button();
            txtSearchGrid = new TextBox();
            panelBody = new Panel();
            ((System.ComponentModel.ISupportInitialize)gridProductList).BeginInit();
            panelHeader.SuspendLayout();
            panelBody.SuspendLayout();
            SuspendLayout();
            // 
            // gridProductList
            // 
            gridProductList.AllowUserToAddRows = false;
            gridProductList.AllowUserToDeleteRows = false;
            gridProductList.AllowUserToOrderColumns = true;
            gridProductList.AllowUserToResizeColumns = false;
            gridProductList.AllowUserToResizeRows = false;
            gridProductList.BackgroundColor = Color.White;
            gridProductList.BorderStyle = BorderStyle.None;
            gridProductList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = Color.LightGray;
            columnHeaderStyle.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = Color.LightGray;
            columnHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            gridProductList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            gridProductList.ColumnHeadersHeight = 50;
            gridProductList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("Segoe UI", 11F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            gridProductList.DefaultCellStyle = cellStyle;
            gridProductList.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridProductList.EnableHeadersVisualStyles = false;
            gridProductList.Location = new Point(12, 0);
            gridProductList.MultiSelect = false;
            gridProductList.Name = "gridProductList";
            gridProductList.ReadOnly = true;
            gridProductList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.White;
            rowHeaderStyle.Font = new Font("Segoe UI", 9F);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            gridProductList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            gridProductList.RowHeadersVisible = false;
            gridProductList.RowHeadersWidth = 80;
            gridProductList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            gridProductList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridProductList.ShowEditingIcon = false;
            gridProductList.Size = new Size(1176, 532);
            gridProductList.TabIndex = 1;
            gridProductList.CellDoubleClick += GridProductList_CellDoubleClick;
            gridProductList.CellMouseDoubleClick += GridProductList_CellMouseDoubleClick;
            gridProductList.KeyDown += GridProductList_KeyDown;
            // 
            // panelHeader
            // 
            panelHeader.Controls.Add(btnClear);
            panelHeader.Controls.Add(btnAddNewProduct);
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
            // btnAddNewProduct
            // 
            btnAddNewProduct.BackColor = Color.LightGray;
            btnAddNewProduct.FlatStyle = FlatStyle.Flat;
            btnAddNewProduct.Font = new Font("Segoe UI", 9F);
            btnAddNewProduct.ForeColor = SystemColors.ControlText;
            btnAddNewProduct.Image = Properties.Resources.plus1;
            btnAddNewProduct.ImageAlign = ContentAlignment.MiddleRight;
            btnAddNewProduct.Location = new Point(998, 12);
            btnAddNewProduct.Name = "btnAddNewProduct";
            btnAddNewProduct.Size = new Size(190, 39);
            btnAddNewProduct.TabIndex = 5;
            btnAddNewProduct.Text = "Add New Product";
            btnAddNewProduct.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAddNewProduct.UseVisualStyleBackColor = false;
            btnAddNewProduct.Click += BtnAddNewProduct_Click;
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
            panelBody.Controls.Add(gridProductList);
            panelBody.Dock = DockStyle.Bottom;
            panelBody.Location = new Point(0, 68);
            panelBody.Name = "panelBody";
            panelBody.Size = new Size(1200, 532);
            panelBody.TabIndex = 2;
            // 
            // FrmProductList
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
            Name = "FrmProductList";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Acme - Product List";
            Load += FrmProductList_Load;
            ((System.ComponentModel.ISupportInitialize)gridProductList).EndInit();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            panelBody.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DataGridView gridProductList;
        private Panel panelHeader;
        private TextBox txtSearchGrid;
        private Button btnGridSearch;
        private Panel panelBody;
        private Button btnAddNewProduct;
        private Button btnClear;
    }
}
