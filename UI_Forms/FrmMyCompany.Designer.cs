namespace Billing_Win_App.UI_Forms
{
    partial class FrmMyCompany
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnSubmit = new Button();
            txtCity = new TextBox();
            lblCity = new Label();
            txtAddLine2 = new TextBox();
            lblAddLine2 = new Label();
            txtAddLine1 = new TextBox();
            lblAddLine1 = new Label();
            txtContact = new TextBox();
            lblCustomerContact = new Label();
            txtCompanyName = new TextBox();
            lblBuyerOrCompanyName = new Label();
            txtGST = new TextBox();
            lblCustomerGSTNo = new Label();
            btnReset = new Button();
            txtState = new TextBox();
            lblState = new Label();
            txtCountry = new TextBox();
            lblCountry = new Label();
            txtPinCode = new TextBox();
            lblZipOrPin = new Label();
            txtEmail = new TextBox();
            lblCustomerEmail = new Label();
            txtWebsite = new TextBox();
            lblCustomerWebsite = new Label();
            txtOwnerName = new TextBox();
            lblCompanyOwnerName = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            lblFormError = new Label();
            label5 = new Label();
            txtCGSTPerValue = new TextBox();
            label6 = new Label();
            txtSGSTPerValue = new TextBox();
            label7 = new Label();
            label8 = new Label();
            SuspendLayout();
            // 
            // btnSubmit
            // 
            btnSubmit.BackColor = Color.Blue;
            btnSubmit.FlatAppearance.BorderColor = Color.DarkGray;
            btnSubmit.FlatAppearance.BorderSize = 2;
            btnSubmit.FlatStyle = FlatStyle.Flat;
            btnSubmit.Font = new Font("Segoe UI", 12F);
            btnSubmit.ForeColor = Color.White;
            btnSubmit.Location = new Point(739, 384);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new Size(150, 50);
            btnSubmit.TabIndex = 14;
            btnSubmit.Text = "Save";
            btnSubmit.UseVisualStyleBackColor = false;
            btnSubmit.Click += BtnSubmit_Click;
            // 
            // txtCity
            // 
            txtCity.BorderStyle = BorderStyle.FixedSingle;
            txtCity.Font = new Font("Segoe UI", 13F);
            txtCity.Location = new Point(739, 176);
            txtCity.MaxLength = 100;
            txtCity.Name = "txtCity";
            txtCity.Size = new Size(300, 42);
            txtCity.TabIndex = 10;
            // 
            // lblCity
            // 
            lblCity.AutoSize = true;
            lblCity.Font = new Font("Segoe UI", 11F);
            lblCity.Location = new Point(659, 183);
            lblCity.Name = "lblCity";
            lblCity.Size = new Size(67, 30);
            lblCity.TabIndex = 46;
            lblCity.Text = "City : ";
            // 
            // txtAddLine2
            // 
            txtAddLine2.BorderStyle = BorderStyle.FixedSingle;
            txtAddLine2.Font = new Font("Segoe UI", 13F);
            txtAddLine2.Location = new Point(739, 128);
            txtAddLine2.MaxLength = 1000;
            txtAddLine2.Name = "txtAddLine2";
            txtAddLine2.Size = new Size(470, 42);
            txtAddLine2.TabIndex = 9;
            // 
            // lblAddLine2
            // 
            lblAddLine2.AutoSize = true;
            lblAddLine2.Font = new Font("Segoe UI", 11F);
            lblAddLine2.Location = new Point(562, 135);
            lblAddLine2.Name = "lblAddLine2";
            lblAddLine2.Size = new Size(171, 30);
            lblAddLine2.TabIndex = 44;
            lblAddLine2.Text = "Address Line 2 : ";
            // 
            // txtAddLine1
            // 
            txtAddLine1.BorderStyle = BorderStyle.FixedSingle;
            txtAddLine1.Font = new Font("Segoe UI", 13F);
            txtAddLine1.Location = new Point(739, 80);
            txtAddLine1.MaxLength = 1000;
            txtAddLine1.Name = "txtAddLine1";
            txtAddLine1.Size = new Size(470, 42);
            txtAddLine1.TabIndex = 8;
            // 
            // lblAddLine1
            // 
            lblAddLine1.AutoSize = true;
            lblAddLine1.Font = new Font("Segoe UI", 11F);
            lblAddLine1.Location = new Point(562, 87);
            lblAddLine1.Name = "lblAddLine1";
            lblAddLine1.Size = new Size(171, 30);
            lblAddLine1.TabIndex = 42;
            lblAddLine1.Text = "Address Line 1 : ";
            // 
            // txtContact
            // 
            txtContact.BorderStyle = BorderStyle.FixedSingle;
            txtContact.Font = new Font("Segoe UI", 13F);
            txtContact.Location = new Point(227, 224);
            txtContact.MaxLength = 15;
            txtContact.Name = "txtContact";
            txtContact.Size = new Size(300, 42);
            txtContact.TabIndex = 3;
            // 
            // lblCustomerContact
            // 
            lblCustomerContact.AutoSize = true;
            lblCustomerContact.Font = new Font("Segoe UI", 11F);
            lblCustomerContact.Location = new Point(117, 231);
            lblCustomerContact.Name = "lblCustomerContact";
            lblCustomerContact.Size = new Size(104, 30);
            lblCustomerContact.TabIndex = 40;
            lblCustomerContact.Text = "Contact : ";
            // 
            // txtCompanyName
            // 
            txtCompanyName.BorderStyle = BorderStyle.FixedSingle;
            txtCompanyName.Font = new Font("Segoe UI", 13F);
            txtCompanyName.Location = new Point(227, 128);
            txtCompanyName.MaxLength = 500;
            txtCompanyName.Name = "txtCompanyName";
            txtCompanyName.Size = new Size(300, 42);
            txtCompanyName.TabIndex = 1;
            // 
            // lblBuyerOrCompanyName
            // 
            lblBuyerOrCompanyName.AutoSize = true;
            lblBuyerOrCompanyName.Font = new Font("Segoe UI", 11F);
            lblBuyerOrCompanyName.Location = new Point(34, 135);
            lblBuyerOrCompanyName.Name = "lblBuyerOrCompanyName";
            lblBuyerOrCompanyName.Size = new Size(187, 30);
            lblBuyerOrCompanyName.TabIndex = 38;
            lblBuyerOrCompanyName.Text = "Company Name : ";
            // 
            // txtGST
            // 
            txtGST.BorderStyle = BorderStyle.FixedSingle;
            txtGST.CharacterCasing = CharacterCasing.Upper;
            txtGST.Font = new Font("Segoe UI", 13F);
            txtGST.Location = new Point(227, 80);
            txtGST.MaxLength = 15;
            txtGST.Name = "txtGST";
            txtGST.Size = new Size(300, 42);
            txtGST.TabIndex = 0;
            // 
            // lblCustomerGSTNo
            // 
            lblCustomerGSTNo.AutoSize = true;
            lblCustomerGSTNo.Font = new Font("Segoe UI", 11F);
            lblCustomerGSTNo.Location = new Point(84, 89);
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
            btnReset.Location = new Point(896, 384);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(144, 50);
            btnReset.TabIndex = 15;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += BtnReset_Click;
            // 
            // txtState
            // 
            txtState.BorderStyle = BorderStyle.FixedSingle;
            txtState.Font = new Font("Segoe UI", 13F);
            txtState.Location = new Point(739, 224);
            txtState.MaxLength = 200;
            txtState.Name = "txtState";
            txtState.Size = new Size(300, 42);
            txtState.TabIndex = 11;
            // 
            // lblState
            // 
            lblState.AutoSize = true;
            lblState.Font = new Font("Segoe UI", 11F);
            lblState.Location = new Point(655, 231);
            lblState.Name = "lblState";
            lblState.Size = new Size(78, 30);
            lblState.TabIndex = 55;
            lblState.Text = "State : ";
            // 
            // txtCountry
            // 
            txtCountry.BorderStyle = BorderStyle.FixedSingle;
            txtCountry.Font = new Font("Segoe UI", 13F);
            txtCountry.Location = new Point(739, 272);
            txtCountry.MaxLength = 200;
            txtCountry.Name = "txtCountry";
            txtCountry.Size = new Size(300, 42);
            txtCountry.TabIndex = 12;
            // 
            // lblCountry
            // 
            lblCountry.AutoSize = true;
            lblCountry.Font = new Font("Segoe UI", 11F);
            lblCountry.Location = new Point(626, 279);
            lblCountry.Name = "lblCountry";
            lblCountry.Size = new Size(107, 30);
            lblCountry.TabIndex = 57;
            lblCountry.Text = "Country : ";
            // 
            // txtPinCode
            // 
            txtPinCode.BorderStyle = BorderStyle.FixedSingle;
            txtPinCode.Font = new Font("Segoe UI", 13F);
            txtPinCode.Location = new Point(739, 320);
            txtPinCode.MaxLength = 6;
            txtPinCode.Name = "txtPinCode";
            txtPinCode.Size = new Size(300, 42);
            txtPinCode.TabIndex = 13;
            // 
            // lblZipOrPin
            // 
            lblZipOrPin.AutoSize = true;
            lblZipOrPin.Font = new Font("Segoe UI", 11F);
            lblZipOrPin.Location = new Point(576, 327);
            lblZipOrPin.Name = "lblZipOrPin";
            lblZipOrPin.Size = new Size(157, 30);
            lblZipOrPin.TabIndex = 59;
            lblZipOrPin.Text = "Zip/Pin Code : ";
            // 
            // txtEmail
            // 
            txtEmail.BorderStyle = BorderStyle.FixedSingle;
            txtEmail.Font = new Font("Segoe UI", 13F);
            txtEmail.Location = new Point(227, 272);
            txtEmail.MaxLength = 500;
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(300, 42);
            txtEmail.TabIndex = 4;
            // 
            // lblCustomerEmail
            // 
            lblCustomerEmail.AutoSize = true;
            lblCustomerEmail.Font = new Font("Segoe UI", 11F);
            lblCustomerEmail.Location = new Point(140, 279);
            lblCustomerEmail.Name = "lblCustomerEmail";
            lblCustomerEmail.Size = new Size(81, 30);
            lblCustomerEmail.TabIndex = 61;
            lblCustomerEmail.Text = "Email : ";
            // 
            // txtWebsite
            // 
            txtWebsite.BorderStyle = BorderStyle.FixedSingle;
            txtWebsite.Font = new Font("Segoe UI", 13F);
            txtWebsite.Location = new Point(227, 320);
            txtWebsite.MaxLength = 500;
            txtWebsite.Name = "txtWebsite";
            txtWebsite.Size = new Size(300, 42);
            txtWebsite.TabIndex = 5;
            // 
            // lblCustomerWebsite
            // 
            lblCustomerWebsite.AutoSize = true;
            lblCustomerWebsite.Font = new Font("Segoe UI", 11F);
            lblCustomerWebsite.Location = new Point(113, 327);
            lblCustomerWebsite.Name = "lblCustomerWebsite";
            lblCustomerWebsite.Size = new Size(108, 30);
            lblCustomerWebsite.TabIndex = 63;
            lblCustomerWebsite.Text = "Website : ";
            // 
            // txtOwnerName
            // 
            txtOwnerName.BorderStyle = BorderStyle.FixedSingle;
            txtOwnerName.Font = new Font("Segoe UI", 13F);
            txtOwnerName.Location = new Point(227, 176);
            txtOwnerName.MaxLength = 200;
            txtOwnerName.Name = "txtOwnerName";
            txtOwnerName.Size = new Size(300, 42);
            txtOwnerName.TabIndex = 2;
            // 
            // lblCompanyOwnerName
            // 
            lblCompanyOwnerName.AutoSize = true;
            lblCompanyOwnerName.Font = new Font("Segoe UI", 11F);
            lblCompanyOwnerName.Location = new Point(62, 183);
            lblCompanyOwnerName.Name = "lblCompanyOwnerName";
            lblCompanyOwnerName.Size = new Size(159, 30);
            lblCompanyOwnerName.TabIndex = 65;
            lblCompanyOwnerName.Text = "Owner Name : ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label1.ForeColor = Color.Red;
            label1.Location = new Point(62, 90);
            label1.Name = "label1";
            label1.Size = new Size(25, 32);
            label1.TabIndex = 66;
            label1.Text = "*";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label2.ForeColor = Color.Red;
            label2.Location = new Point(15, 138);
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
            label3.Location = new Point(43, 186);
            label3.Name = "label3";
            label3.Size = new Size(25, 32);
            label3.TabIndex = 68;
            label3.Text = "*";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label4.ForeColor = Color.Red;
            label4.Location = new Point(98, 234);
            label4.Name = "label4";
            label4.Size = new Size(25, 32);
            label4.TabIndex = 69;
            label4.Text = "*";
            // 
            // lblFormError
            // 
            lblFormError.AutoSize = true;
            lblFormError.Font = new Font("Segoe UI", 9F);
            lblFormError.ForeColor = Color.Red;
            lblFormError.Location = new Point(15, 9);
            lblFormError.MaximumSize = new Size(1200, 80);
            lblFormError.Name = "lblFormError";
            lblFormError.Size = new Size(0, 25);
            lblFormError.TabIndex = 70;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 11F);
            label5.Location = new Point(115, 375);
            label5.Name = "label5";
            label5.Size = new Size(106, 30);
            label5.TabIndex = 71;
            label5.Text = "CGST % : ";
            // 
            // txtCGSTPerValue
            // 
            txtCGSTPerValue.BorderStyle = BorderStyle.FixedSingle;
            txtCGSTPerValue.Font = new Font("Segoe UI", 13F);
            txtCGSTPerValue.Location = new Point(227, 368);
            txtCGSTPerValue.MaxLength = 100;
            txtCGSTPerValue.Name = "txtCGSTPerValue";
            txtCGSTPerValue.Size = new Size(81, 42);
            txtCGSTPerValue.TabIndex = 6;
            txtCGSTPerValue.KeyPress += TxtCGSTPerValue_KeyPress;
            txtCGSTPerValue.KeyUp += TxtCGSTPerValue_KeyUp;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 11F);
            label6.Location = new Point(342, 375);
            label6.Name = "label6";
            label6.Size = new Size(105, 30);
            label6.TabIndex = 73;
            label6.Text = "SGST % : ";
            // 
            // txtSGSTPerValue
            // 
            txtSGSTPerValue.BorderStyle = BorderStyle.FixedSingle;
            txtSGSTPerValue.Font = new Font("Segoe UI", 13F);
            txtSGSTPerValue.Location = new Point(446, 368);
            txtSGSTPerValue.MaxLength = 100;
            txtSGSTPerValue.Name = "txtSGSTPerValue";
            txtSGSTPerValue.Size = new Size(81, 42);
            txtSGSTPerValue.TabIndex = 7;
            txtSGSTPerValue.KeyPress += TxtSGSTPerValue_KeyPress;
            txtSGSTPerValue.KeyUp += TxtSGSTPerValue_KeyUp;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label7.ForeColor = Color.Red;
            label7.Location = new Point(96, 378);
            label7.Name = "label7";
            label7.Size = new Size(25, 32);
            label7.TabIndex = 75;
            label7.Text = "*";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label8.ForeColor = Color.Red;
            label8.Location = new Point(323, 378);
            label8.Name = "label8";
            label8.Size = new Size(25, 32);
            label8.TabIndex = 76;
            label8.Text = "*";
            // 
            // FrmMyCompany
            // 
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1230, 473);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(txtSGSTPerValue);
            Controls.Add(label6);
            Controls.Add(txtCGSTPerValue);
            Controls.Add(label5);
            Controls.Add(lblFormError);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(txtOwnerName);
            Controls.Add(lblCompanyOwnerName);
            Controls.Add(txtWebsite);
            Controls.Add(lblCustomerWebsite);
            Controls.Add(txtEmail);
            Controls.Add(lblCustomerEmail);
            Controls.Add(txtPinCode);
            Controls.Add(lblZipOrPin);
            Controls.Add(txtCountry);
            Controls.Add(lblCountry);
            Controls.Add(txtState);
            Controls.Add(lblState);
            Controls.Add(btnReset);
            Controls.Add(btnSubmit);
            Controls.Add(txtCity);
            Controls.Add(lblCity);
            Controls.Add(txtAddLine2);
            Controls.Add(lblAddLine2);
            Controls.Add(txtAddLine1);
            Controls.Add(lblAddLine1);
            Controls.Add(txtContact);
            Controls.Add(lblCustomerContact);
            Controls.Add(txtCompanyName);
            Controls.Add(lblBuyerOrCompanyName);
            Controls.Add(txtGST);
            Controls.Add(lblCustomerGSTNo);
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "FrmMyCompany";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MU - My Company Details";
            Load += FrmMyCompany_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button btnSubmit;
        private TextBox txtCity;
        private Label lblCity;
        private TextBox txtAddLine2;
        private Label lblAddLine2;
        private TextBox txtAddLine1;
        private Label lblAddLine1;
        private TextBox txtContact;
        private Label lblCustomerContact;
        private TextBox txtCompanyName;
        private Label lblBuyerOrCompanyName;
        private TextBox txtGST;
        private Label lblCustomerGSTNo;
        private Button btnReset;
        private TextBox txtState;
        private Label lblState;
        private TextBox txtCountry;
        private Label lblCountry;
        private TextBox txtPinCode;
        private Label lblZipOrPin;
        private TextBox txtEmail;
        private Label lblCustomerEmail;
        private TextBox txtWebsite;
        private Label lblCustomerWebsite;
        private TextBox txtOwnerName;
        private Label lblCompanyOwnerName;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lblFormError;
        private Label label5;
        private TextBox txtCGSTPerValue;
        private Label label6;
        private TextBox txtSGSTPerValue;
        private Label label7;
        private Label label8;
    }
}
