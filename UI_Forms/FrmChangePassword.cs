/*
 * Lets the user change the login password. ValidateChangePasswordForm checks the three boxes
 * first; then each typed password is encrypted and passed to LoginService.ChangePassword inside a
 * ChangePasswordVM. Success shows the service's message and clears all three boxes, while failure
 * shows the message in a box and keeps the text for correction.
 */
using Billing_Win_App.Common;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Models;
using Billing_Win_App.Utils;

namespace Billing_Win_App.UI_Forms
{
    public class FrmChangePassword : Form
    {
        /// <summary>
        /// Created once in the constructor and reused for every save.
        /// </summary>
        private readonly LoginService _loginService;

        private Label lblOldPassword;
        private TextBox txtOldPassword;
        private Label lblNewPassword;
        private TextBox txtNewPassword;
        private Label lblConfirmPassword;
        private TextBox txtConfirmPassword;
        private Button btnChangePassword;
        private Label lblFormError;
        private System.ComponentModel.IContainer components = null;

        public FrmChangePassword()
        {
            InitializeComponent();
            _loginService = new LoginService();
        }

        /// <summary>
        /// All three boxes are required, and the new password must be typed the same twice; the
        /// service leaves that comparison to this form.
        /// </summary>
        private bool ValidateChangePasswordForm()
        {
            lblFormError.Text = string.Empty;

            // Only the first failing rule is reported: empty boxes take precedence over a
            // mismatch.
            if (string.IsNullOrWhiteSpace(txtOldPassword.Text) || string.IsNullOrWhiteSpace(txtNewPassword.Text) || string.IsNullOrWhiteSpace(txtConfirmPassword.Text))
                lblFormError.Text = SD.errorRequiredDetailsNotSupplied;
            else if (txtNewPassword.Text != txtConfirmPassword.Text)
                lblFormError.Text = "New password and confirm password do not match";

            // Validity is read back from the error label: an empty label means no rule failed.
            return string.IsNullOrWhiteSpace(lblFormError.Text);
        }

        private void BtnChangePassword_Click(object sender, EventArgs e)
        {
            if (!ValidateChangePasswordForm())
                return;

            // Each password is encrypted as at login, since the stored one is encrypted.
            OperationResult<string> result = _loginService.ChangePassword(new ChangePasswordVM
            {
                OldPassword = EncryptionHelper.Encrypt(txtOldPassword.Text),
                NewPassword = EncryptionHelper.Encrypt(txtNewPassword.Text),
                ConfirmPassword = EncryptionHelper.Encrypt(txtConfirmPassword.Text)
            });

            if (result.Success)
            {
                FormHelper.ShowMsgSuccessBox(result.Message, SD.textSuccess);
                // The chained assignment clears all three boxes, so the passwords are not left on
                // screen after a change.
                txtOldPassword.Text = txtNewPassword.Text = txtConfirmPassword.Text = string.Empty;
            }
            else
                FormHelper.ShowMsgFailedBox(result.Message, SD.textFailed);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls; AcceptButton makes Enter press Save, and FormBorderStyle None
        /// gives the form no border or title bar of its own.
        /// </summary>
        private void InitializeComponent()
        {
            lblOldPassword = new Label();
            txtOldPassword = new TextBox();
            lblNewPassword = new Label();
            txtNewPassword = new TextBox();
            lblConfirmPassword = new Label();
            txtConfirmPassword = new TextBox();
            btnChangePassword = new Button();
            lblFormError = new Label();
            SuspendLayout();
            // 
            // lblOldPassword
            // 
            lblOldPassword.AutoSize = true;
            lblOldPassword.Font = new Font("Segoe UI", 11F);
            lblOldPassword.Location = new Point(51, 67);
            lblOldPassword.Name = "lblOldPassword";
            lblOldPassword.Size = new Size(158, 30);
            lblOldPassword.TabIndex = 10;
            lblOldPassword.Text = "Old Password : ";
            // 
            // txtOldPassword
            // 
            txtOldPassword.BorderStyle = BorderStyle.FixedSingle;
            txtOldPassword.Font = new Font("Segoe UI", 13F);
            txtOldPassword.Location = new Point(232, 60);
            txtOldPassword.Name = "txtOldPassword";
            txtOldPassword.Size = new Size(300, 42);
            txtOldPassword.TabIndex = 1;
            txtOldPassword.UseSystemPasswordChar = true;
            // 
            // lblNewPassword
            // 
            lblNewPassword.AutoSize = true;
            lblNewPassword.Font = new Font("Segoe UI", 11F);
            lblNewPassword.Location = new Point(45, 115);
            lblNewPassword.Name = "lblNewPassword";
            lblNewPassword.Size = new Size(164, 30);
            lblNewPassword.TabIndex = 11;
            lblNewPassword.Text = "New Password : ";
            // 
            // txtNewPassword
            // 
            txtNewPassword.BorderStyle = BorderStyle.FixedSingle;
            txtNewPassword.Font = new Font("Segoe UI", 13F);
            txtNewPassword.Location = new Point(232, 108);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.Size = new Size(300, 42);
            txtNewPassword.TabIndex = 2;
            txtNewPassword.UseSystemPasswordChar = true;
            // 
            // lblConfirmPassword
            // 
            lblConfirmPassword.AutoSize = true;
            lblConfirmPassword.Font = new Font("Segoe UI", 11F);
            lblConfirmPassword.Location = new Point(12, 163);
            lblConfirmPassword.Name = "lblConfirmPassword";
            lblConfirmPassword.Size = new Size(197, 30);
            lblConfirmPassword.TabIndex = 12;
            lblConfirmPassword.Text = "Confirm Password : ";
            // 
            // txtConfirmPassword
            // 
            txtConfirmPassword.BorderStyle = BorderStyle.FixedSingle;
            txtConfirmPassword.Font = new Font("Segoe UI", 13F);
            txtConfirmPassword.Location = new Point(232, 156);
            txtConfirmPassword.Name = "txtConfirmPassword";
            txtConfirmPassword.Size = new Size(300, 42);
            txtConfirmPassword.TabIndex = 3;
            txtConfirmPassword.UseSystemPasswordChar = true;
            // 
            // btnChangePassword
            // 
            btnChangePassword.BackColor = Color.Blue;
            btnChangePassword.FlatAppearance.BorderColor = Color.DarkGray;
            btnChangePassword.FlatAppearance.BorderSize = 2;
            btnChangePassword.FlatStyle = FlatStyle.Flat;
            btnChangePassword.Font = new Font("Segoe UI", 12F);
            btnChangePassword.ForeColor = Color.White;
            btnChangePassword.Location = new Point(232, 220);
            btnChangePassword.Name = "btnChangePassword";
            btnChangePassword.Size = new Size(150, 50);
            btnChangePassword.TabIndex = 4;
            btnChangePassword.Text = "Save";
            btnChangePassword.UseVisualStyleBackColor = false;
            btnChangePassword.Click += BtnChangePassword_Click;
            // 
            // lblFormError
            // 
            lblFormError.AutoEllipsis = true;
            lblFormError.AutoSize = true;
            lblFormError.Font = new Font("Segoe UI", 8F);
            lblFormError.ForeColor = Color.Red;
            lblFormError.Location = new Point(12, 9);
            lblFormError.MaximumSize = new Size(540, 0);
            lblFormError.MinimumSize = new Size(540, 0);
            lblFormError.Name = "lblFormError";
            lblFormError.Size = new Size(540, 21);
            lblFormError.TabIndex = 13;
            // 
            // FrmChangePassword
            // 
            AcceptButton = btnChangePassword;
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(564, 300);
            Controls.Add(lblFormError);
            Controls.Add(btnChangePassword);
            Controls.Add(txtConfirmPassword);
            Controls.Add(lblConfirmPassword);
            Controls.Add(txtNewPassword);
            Controls.Add(lblNewPassword);
            Controls.Add(txtOldPassword);
            Controls.Add(lblOldPassword);
            Font = new Font("Segoe UI", 12F);
            ForeColor = SystemColors.ControlText;
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "FrmChangePassword";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Change Password";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
