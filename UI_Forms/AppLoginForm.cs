/*
 * Takes a username and password and checks them through LoginService against the stored encrypted
 * password and this machine's id. On success it clears the password box, hides itself and shows a
 * new Dashboard. Empty or whitespace fields stop at an inline red message, while a failed check
 * shows a message box and leaves the form open.
 */
using Billing_Win_App.Common;
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Utils;

namespace Billing_Win_App.UI_Forms
{
    /// <summary>
    /// The first window. A successful login hides it and opens the Dashboard; the app then runs
    /// until the Dashboard's tray menu exits it.
    /// </summary>
    public class AppLoginForm : Form
    {
        /// <summary>
        /// Created once in the constructor and reused for every login attempt.
        /// </summary>
        private readonly LoginService _loginService;

        private Label lblUsername;
        private TextBox txtUsername;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnLogin;
        private Label lblFormError;
        private System.ComponentModel.IContainer components = null;

        public AppLoginForm()
        {
            InitializeComponent();
            _loginService = new LoginService();
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            // Clears any earlier message, so only the result of this attempt is shown.
            lblFormError.Text = string.Empty;
            if (string.IsNullOrWhiteSpace(txtUsername.Text) || string.IsNullOrWhiteSpace(txtPassword.Text))
            {
                lblFormError.Text = SD.errorUsernameAndPasswordRequired;
                return;
            }

            // The password is compared encrypted, and the login is bound to this machine's id.
            var result = _loginService.CheckLogin(new AppLogin
            {
                Username = txtUsername.Text.Trim(),
                PasswordHash = EncryptionHelper.Encrypt(txtPassword.Text),
                SystemUniqueId = SystemUtil.GetSystemUUID()
            });
            if (!result.Success)
            {
                FormHelper.ShowMsgFailedBox(result.Message, SD.textFailed);
                return;
            }

            // The typed password is cleared before hiding, so it is not left in the hidden form's
            // box.
            txtPassword.Text = string.Empty;
            Hide();
            // The Dashboard is shown modelessly; this form stays alive, only hidden.
            new Dashboard().Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblUsername = new Label();
            txtUsername = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            btnLogin = new Button();
            lblFormError = new Label();
            SuspendLayout();
            // 
            // lblUsername
            // 
            lblUsername.AutoSize = true;
            lblUsername.Font = new Font("Segoe UI", 11F);
            lblUsername.Location = new Point(30, 67);
            lblUsername.Name = "lblUsername";
            lblUsername.Size = new Size(123, 30);
            lblUsername.TabIndex = 10;
            lblUsername.Text = "Username : ";
            // 
            // txtUsername
            // 
            txtUsername.BorderStyle = BorderStyle.FixedSingle;
            txtUsername.Font = new Font("Segoe UI", 13F);
            txtUsername.Location = new Point(165, 60);
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(260, 42);
            txtUsername.TabIndex = 1;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Font = new Font("Segoe UI", 11F);
            lblPassword.Location = new Point(35, 123);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(118, 30);
            lblPassword.TabIndex = 11;
            lblPassword.Text = "Password : ";
            // 
            // txtPassword
            // 
            txtPassword.BorderStyle = BorderStyle.FixedSingle;
            txtPassword.Font = new Font("Segoe UI", 13F);
            txtPassword.Location = new Point(165, 116);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(260, 42);
            txtPassword.TabIndex = 2;
            txtPassword.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            btnLogin.BackColor = Color.Blue;
            btnLogin.FlatAppearance.BorderColor = Color.DarkGray;
            btnLogin.FlatAppearance.BorderSize = 2;
            btnLogin.FlatStyle = FlatStyle.Flat;
            btnLogin.Font = new Font("Segoe UI", 12F);
            btnLogin.ForeColor = Color.White;
            btnLogin.Location = new Point(165, 180);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(150, 50);
            btnLogin.TabIndex = 3;
            btnLogin.Text = "Login";
            btnLogin.UseVisualStyleBackColor = false;
            btnLogin.Click += BtnLogin_Click;
            // 
            // lblFormError
            // 
            lblFormError.AutoEllipsis = true;
            lblFormError.AutoSize = true;
            lblFormError.Font = new Font("Segoe UI", 8F);
            lblFormError.ForeColor = Color.Red;
            lblFormError.Location = new Point(12, 9);
            lblFormError.MaximumSize = new Size(436, 0);
            lblFormError.MinimumSize = new Size(436, 0);
            lblFormError.Name = "lblFormError";
            lblFormError.Size = new Size(436, 21);
            lblFormError.TabIndex = 12;
            // 
            // AppLoginForm
            // 
            AcceptButton = btnLogin;
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(460, 260);
            Controls.Add(lblFormError);
            Controls.Add(btnLogin);
            Controls.Add(txtPassword);
            Controls.Add(lblPassword);
            Controls.Add(txtUsername);
            Controls.Add(lblUsername);
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "AppLoginForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
