namespace Billing_Win_App.UI_Forms
{
    partial class FrmProduct
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnSaveProduct = new Button();
            txtProductDesc = new TextBox();
            label7 = new Label();
            txtProductPrice = new TextBox();
            label6 = new Label();
            txtProductManufacturer = new TextBox();
            label4 = new Label();
            txtProductType = new TextBox();
            label5 = new Label();
            txtProductName = new TextBox();
            label1 = new Label();
            txtProductCode = new TextBox();
            lblProductCode = new Label();
            btnReset = new Button();
            lblFormError = new Label();
            label2 = new Label();
            label3 = new Label();
            label8 = new Label();
            linkBackToProductList = new LinkLabel();
            SuspendLayout();
            // 
            // btnSaveProduct
            // 
            btnSaveProduct.BackColor = Color.Blue;
            btnSaveProduct.FlatAppearance.BorderColor = Color.DarkGray;
            btnSaveProduct.FlatAppearance.BorderSize = 2;
            btnSaveProduct.FlatStyle = FlatStyle.Flat;
            btnSaveProduct.Font = new Font("Segoe UI", 12F);
            btnSaveProduct.ForeColor = Color.White;
            btnSaveProduct.Location = new Point(185, 357);
            btnSaveProduct.Name = "btnSaveProduct";
            btnSaveProduct.Size = new Size(150, 50);
            btnSaveProduct.TabIndex = 6;
            btnSaveProduct.Text = "Save";
            btnSaveProduct.UseVisualStyleBackColor = false;
            btnSaveProduct.Click += BtnSaveProduct_Click;
            // 
            // txtProductDesc
            // 
            txtProductDesc.BorderStyle = BorderStyle.FixedSingle;
            txtProductDesc.Font = new Font("Segoe UI", 13F);
            txtProductDesc.Location = new Point(185, 298);
            txtProductDesc.Name = "txtProductDesc";
            txtProductDesc.Size = new Size(300, 42);
            txtProductDesc.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 11F);
            label7.Location = new Point(40, 305);
            label7.Name = "label7";
            label7.Size = new Size(139, 30);
            label7.TabIndex = 46;
            label7.Text = "Description : ";
            // 
            // txtProductPrice
            // 
            txtProductPrice.BorderStyle = BorderStyle.FixedSingle;
            txtProductPrice.Font = new Font("Segoe UI", 13F);
            txtProductPrice.Location = new Point(185, 250);
            txtProductPrice.Name = "txtProductPrice";
            txtProductPrice.Size = new Size(300, 42);
            txtProductPrice.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 11F);
            label6.Location = new Point(102, 257);
            label6.Name = "label6";
            label6.Size = new Size(77, 30);
            label6.TabIndex = 44;
            label6.Text = "Price : ";
            // 
            // txtProductManufacturer
            // 
            txtProductManufacturer.BorderStyle = BorderStyle.FixedSingle;
            txtProductManufacturer.Font = new Font("Segoe UI", 13F);
            txtProductManufacturer.Location = new Point(185, 202);
            txtProductManufacturer.Name = "txtProductManufacturer";
            txtProductManufacturer.Size = new Size(300, 42);
            txtProductManufacturer.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 11F);
            label4.Location = new Point(19, 209);
            label4.Name = "label4";
            label4.Size = new Size(160, 30);
            label4.TabIndex = 42;
            label4.Text = "Manufacturer : ";
            // 
            // txtProductType
            // 
            txtProductType.BorderStyle = BorderStyle.FixedSingle;
            txtProductType.Font = new Font("Segoe UI", 13F);
            txtProductType.Location = new Point(185, 154);
            txtProductType.Name = "txtProductType";
            txtProductType.Size = new Size(300, 42);
            txtProductType.TabIndex = 2;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 11F);
            label5.Location = new Point(102, 161);
            label5.Name = "label5";
            label5.Size = new Size(77, 30);
            label5.TabIndex = 40;
            label5.Text = "Type : ";
            // 
            // txtProductName
            // 
            txtProductName.BorderStyle = BorderStyle.FixedSingle;
            txtProductName.Font = new Font("Segoe UI", 13F);
            txtProductName.Location = new Point(185, 106);
            txtProductName.Name = "txtProductName";
            txtProductName.Size = new Size(300, 42);
            txtProductName.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 11F);
            label1.Location = new Point(91, 113);
            label1.Name = "label1";
            label1.Size = new Size(88, 30);
            label1.TabIndex = 38;
            label1.Text = "Name : ";
            // 
            // txtProductCode
            // 
            txtProductCode.BorderStyle = BorderStyle.FixedSingle;
            txtProductCode.CharacterCasing = CharacterCasing.Upper;
            txtProductCode.Font = new Font("Segoe UI", 13F);
            txtProductCode.Location = new Point(185, 58);
            txtProductCode.Name = "txtProductCode";
            txtProductCode.Size = new Size(300, 42);
            txtProductCode.TabIndex = 0;
            // 
            // lblProductCode
            // 
            lblProductCode.AutoSize = true;
            lblProductCode.Font = new Font("Segoe UI", 11F);
            lblProductCode.Location = new Point(97, 65);
            lblProductCode.Name = "lblProductCode";
            lblProductCode.Size = new Size(82, 30);
            lblProductCode.TabIndex = 36;
            lblProductCode.Text = "Code : ";
            // 
            // btnReset
            // 
            btnReset.FlatAppearance.BorderColor = Color.DarkGray;
            btnReset.FlatAppearance.BorderSize = 2;
            btnReset.FlatStyle = FlatStyle.Flat;
            btnReset.Location = new Point(341, 357);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(144, 50);
            btnReset.TabIndex = 7;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += BtnReset_Click;
            // 
            // lblFormError
            // 
            lblFormError.Font = new Font("Segoe UI", 8F);
            lblFormError.ForeColor = Color.Red;
            lblFormError.Location = new Point(12, 9);
            lblFormError.MaximumSize = new Size(485, 0);
            lblFormError.MinimumSize = new Size(485, 0);
            lblFormError.Name = "lblFormError";
            lblFormError.Size = new Size(485, 46);
            lblFormError.TabIndex = 47;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label2.ForeColor = Color.Red;
            label2.Location = new Point(78, 68);
            label2.Name = "label2";
            label2.Size = new Size(25, 32);
            label2.TabIndex = 67;
            label2.Text = "*";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label3.ForeColor = Color.Red;
            label3.Location = new Point(72, 116);
            label3.Name = "label3";
            label3.Size = new Size(25, 32);
            label3.TabIndex = 68;
            label3.Text = "*";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label8.ForeColor = Color.Red;
            label8.Location = new Point(84, 260);
            label8.Name = "label8";
            label8.Size = new Size(25, 32);
            label8.TabIndex = 69;
            label8.Text = "*";
            // 
            // linkBackToProductList
            // 
            linkBackToProductList.AutoSize = true;
            linkBackToProductList.Font = new Font("Segoe UI", 10F);
            linkBackToProductList.Location = new Point(370, 422);
            linkBackToProductList.Name = "linkBackToProductList";
            linkBackToProductList.Size = new Size(115, 28);
            linkBackToProductList.TabIndex = 70;
            linkBackToProductList.TabStop = true;
            linkBackToProductList.Text = "Product List";
            linkBackToProductList.LinkClicked += LinkBackToProductList_LinkClicked;
            // 
            // FrmProduct
            // 
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(507, 459);
            Controls.Add(linkBackToProductList);
            Controls.Add(label8);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(lblFormError);
            Controls.Add(btnReset);
            Controls.Add(btnSaveProduct);
            Controls.Add(txtProductDesc);
            Controls.Add(label7);
            Controls.Add(txtProductPrice);
            Controls.Add(label6);
            Controls.Add(txtProductManufacturer);
            Controls.Add(label4);
            Controls.Add(txtProductType);
            Controls.Add(label5);
            Controls.Add(txtProductName);
            Controls.Add(label1);
            Controls.Add(txtProductCode);
            Controls.Add(lblProductCode);
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "FrmProduct";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PELRETIX - Product Form";
            Load += FrmProduct_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button btnSaveProduct;
        private TextBox txtProductDesc;
        private Label label7;
        private TextBox txtProductPrice;
        private Label label6;
        private TextBox txtProductManufacturer;
        private Label label4;
        private TextBox txtProductType;
        private Label label5;
        private TextBox txtProductName;
        private Label label1;
        private TextBox txtProductCode;
        private Label lblProductCode;
        private Button btnReset;
        private Label lblFormError;
        private Label label2;
        private Label label3;
        private Label label8;
        private LinkLabel linkBackToProductList;
    }
}
