/*
 * Hosts the app's screens as MDI children inside one window with a fixed header and footer. Each
 * home-panel button passes a title and a new form to OpenChildForm, which closes the current
 * children, resizes the window from the child's size, hides the home panel, docks the child and
 * positions the title. The Home button goes back to the button layout, using a throwaway Dashboard
 * only for its width. Clicking X hides the window to the tray; double-clicking the tray icon
 * restores it, and the tray menu's Exit ends the app. A one-second timer keeps the header clock
 * current.
 */
using System.ComponentModel;
using Billing_Win_App.Utils;

namespace Billing_Win_App.UI_Forms
{
    public class Dashboard : Form
    {
        /// <summary>
        /// Its interval is 1000 ms. It only starts in Dashboard_Load, and each tick rewrites the
        /// clock label.
        /// </summary>
        private System.Windows.Forms.Timer dashboardTimer;
        private Panel panelFooter;
        private Label lblCopyRightFooter;
        private Label lblCurrentTime;
        private Panel panelHeader;
        private Label lblTitle;
        private Panel panelContent;
        private Button btnOrders;
        private Button btnMyCompany;
        private Button btnCustomer;
        private Button btnGenerateBill;
        private Button btnProduct;
        private Label lblFooterQuickLinks;
        private Button btnNewProduct;
        private Button btnNewCustomer;
        private Button btnDashboard;
        /// <summary>
        /// The designer makes it visible at startup. The window toggles it: it is shown when the
        /// window hides and hidden again on restore. Its right-click menu is built in
        /// Dashboard_Load.
        /// </summary>
        private NotifyIcon muCoreNotifyIcon;
        private Button btnChangePassword;
        /// <summary>
        /// Owns the timer and the tray icon, so disposing it in Dispose releases both.
        /// </summary>
        private IContainer components = null;

        public Dashboard()
        {
            InitializeComponent();
        }


        private void Dashboard_Load(object sender, EventArgs e)
        {
            // The year comes from the clock at load time, replacing the fixed designer text.
            lblCopyRightFooter.Text = $"©{DateTime.Now.Year} - PELRETIX Billing App";
            lblCurrentTime.Text = CustomDateTime.FormatString(DateTime.Now);
            // The first label update above avoids a blank clock until the first one-second tick.
            dashboardTimer.Enabled = true;
            dashboardTimer.Start();

            // Clicking X only hides the window, so this menu item is the path here that calls
            // Application.Exit.
            var exitMenuItem = new ToolStripMenuItem("Exit");
            exitMenuItem.Click += ExitApp_Click;
            var contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add(exitMenuItem);
            muCoreNotifyIcon.ContextMenuStrip = contextMenu;
        }
        private void DashboardTimer_Tick(object sender, EventArgs e)
        {
            lblCurrentTime.Text = CustomDateTime.FormatString(DateTime.Now);
        }

        private void BtnGenerateBill_Click(object sender, EventArgs e)
        {
            OpenChildForm(SD.textGenerateBill, new FrmGenerateBill());
        }

        private void BtnProduct_Click(object sender, EventArgs e)
        {
            OpenChildForm(SD.textProductList, new FrmProductList());
        }

        private void BtnCustomer_Click(object sender, EventArgs e)
        {
            OpenChildForm(SD.textCustomerList, new FrmCustomerList());
        }

        private void BtnOrders_Click(object sender, EventArgs e)
        {
            OpenChildForm(SD.textInvoiceList, new FrmInvoiceList());
        }

        private void BtnNewProduct_Click(object sender, EventArgs e)
        {
            // Passing false for resetTitleLocation skips the centering step, so the title stays at
            // the default point (12, 9).
            OpenChildForm(SD.textNewProduct, new FrmProduct(), false, false);
        }

        private void BtnNewCustomer_Click(object sender, EventArgs e)
        {
            OpenChildForm(SD.textNewCustomer, new FrmCustomer(), false, false);
        }

        private void BtnMyCompany_Click(object sender, EventArgs e)
        {
            OpenChildForm(SD.textMyCompanyDetails, new FrmMyCompany());
        }

        /// <summary>
        /// Shows a screen inside this window: it closes the other child screens, resizes the window
        /// to fit, and places the title. With isParentFormOnly it shows the home buttons instead,
        /// and childForm supplies only its width.
        /// </summary>
        public void OpenChildForm(string windowTitle, Form childForm, bool isParentFormOnly = false, bool resetTitleLocation = true, bool setTitleToDefaultLocation = false)
        {
            // Set the form title
            lblTitle.Text = windowTitle;

            // Close any other open child forms
            CloseAllChildForms();

            // This must run before the child is shown and docked, because Fill docking takes its
            // size from the resized window.
            CalculateHeightWidthOfForm(childForm.Height, childForm.Width, isParentFormOnly);

            // Configure form display
            btnDashboard.Visible = !isParentFormOnly;

            // Reset IDs if it's a "New" form
            if (windowTitle.Contains(SD.textNew))
            {
                // Any title containing "New" (case-sensitive) clears the shared product and
                // customer ids, so the blank form does not load an earlier selection.
                GlobalSD.ProductId = null;
                GlobalSD.CustomerId = null;
            }

            // Calculate new position for the title label
            var newPoint = new Point(12, 9);  // Default position

            // On the home layout no child is shown; childForm only supplied a width, and the title
            // goes to (12, 9).
            if (isParentFormOnly)
            {
                panelContent.Show();
            }
            else
            {
                // Hide the parent form content
                panelContent.Hide();

                // Attach the child form as an MDI child
                childForm.MdiParent = ActiveForm;
                childForm.Show();
                // Fill docking stretches the child over the MDI client area between the header and
                // footer panels, which was sized just before.
                childForm.Dock = DockStyle.Fill;

                // Adjust the title label's position if needed
                if (resetTitleLocation && !setTitleToDefaultLocation)
                    newPoint = new Point((Width - lblTitle.Width) / 2, lblTitle.Location.Y);
            }

            // Apply the new position to the title label
            lblTitle.Location = newPoint;
        }

        private void CloseAllChildForms()
        {
            // MdiChildren returns an array, so closing forms during the loop does not change the
            // collection being iterated.
            foreach (var form in MdiChildren)
            {
                if (form == null)
                {
                    continue;
                }
                form.Close();

            }
        }

        void CalculateHeightWidthOfForm(int childFormHeight, int childFormWidth, bool isParentFormOnly = false)
        {
            // The home branch ignores childFormHeight. The other branch adds 60 to the height and
            // 30 to the width for the space around the child.
            if (isParentFormOnly)
            {
                // The home layout has a fixed content height, so with the designer sizes the
                // height is 64 + 50 + 390 = 504.
                Height = panelHeader.Height + panelFooter.Height + 390;
                Width = childFormWidth;
            }
            else
            {
                // For example, a 400-high, 600-wide child with a 64 header and a 50 footer gives a
                // height of 574 and a width of 630.
                Height = panelHeader.Height + panelFooter.Height + childFormHeight + 60;
                Width = childFormWidth + 30;
            }

            //set copyright to right after calculating width    
            lblCopyRightFooter.Location = new Point(Width - 250, lblCopyRightFooter.Location.Y);

            //set current datetime position
            lblCurrentTime.Location = new Point(Width - 230, lblCurrentTime.Location.Y);
        }

        private void BtnDashboard_Click(object sender, EventArgs e)
        {
            // The new Dashboard is never shown. Only its Width is read, to size the window back to
            // the home layout, and it is disposed afterwards with its tray icon and timer.
            using var homeLayout = new Dashboard();
            OpenChildForm(SD.textDashboard, homeLayout, true);
        }

        private void Dashboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hide the form instead of closing it when the X button is clicked
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // The tray icon must be visible before the window hides, or there is nothing left
                // to double-click to restore it.
                muCoreNotifyIcon.Visible = true;
                Hide();
                e.Cancel = true;
            }
        }

        private void MuCoreNotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Hiding the icon while the window is shown means it appears in the tray only while
            // the window is hidden.
            muCoreNotifyIcon.Visible = false;
            Show();
        }

        private void ExitApp_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void BtnChangePassword_Click(object sender, EventArgs e)
        {
            // Like the New buttons, this keeps the title at the default left position instead of
            // centering it.
            OpenChildForm(SD.textChangePassword, new FrmChangePassword(), false, false);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the timer and the tray icon it owns, so the icon does
            // not stay in the tray after the form is gone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The header (64) and footer (50) heights and the 649 by 444 client
        /// size set here are the values the sizing arithmetic in CalculateHeightWidthOfForm starts
        /// from.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Dashboard));
            dashboardTimer = new System.Windows.Forms.Timer(components);
            panelFooter = new Panel();
            btnDashboard = new Button();
            lblCopyRightFooter = new Label();
            lblFooterQuickLinks = new Label();
            lblCurrentTime = new Label();
            panelHeader = new Panel();
            lblTitle = new Label();
            panelContent = new Panel();
            btnChangePassword = new Button();
            btnNewCustomer = new Button();
            btnNewProduct = new Button();
            btnOrders = new Button();
            btnMyCompany = new Button();
            btnCustomer = new Button();
            btnGenerateBill = new Button();
            btnProduct = new Button();
            muCoreNotifyIcon = new NotifyIcon(components);
            panelFooter.SuspendLayout();
            panelHeader.SuspendLayout();
            panelContent.SuspendLayout();
            SuspendLayout();
            // 
            // dashboardTimer
            // 
            dashboardTimer.Interval = 1000;
            dashboardTimer.Tick += DashboardTimer_Tick;
            // 
            // panelFooter
            // 
            panelFooter.Controls.Add(btnDashboard);
            panelFooter.Controls.Add(lblCopyRightFooter);
            panelFooter.Dock = DockStyle.Bottom;
            panelFooter.Font = new Font("Segoe UI", 9F);
            panelFooter.Location = new Point(0, 394);
            panelFooter.Name = "panelFooter";
            panelFooter.Size = new Size(649, 50);
            panelFooter.TabIndex = 14;
            // 
            // btnDashboard
            // 
            btnDashboard.FlatAppearance.BorderColor = Color.Gray;
            btnDashboard.FlatStyle = FlatStyle.Flat;
            btnDashboard.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnDashboard.ForeColor = Color.RoyalBlue;
            btnDashboard.Location = new Point(12, 4);
            btnDashboard.Margin = new Padding(1);
            btnDashboard.Name = "btnDashboard";
            btnDashboard.Size = new Size(120, 43);
            btnDashboard.TabIndex = 40;
            btnDashboard.Text = "Home";
            btnDashboard.UseVisualStyleBackColor = true;
            btnDashboard.Visible = false;
            btnDashboard.Click += BtnDashboard_Click;
            // 
            // lblCopyRightFooter
            // 
            lblCopyRightFooter.AutoSize = true;
            lblCopyRightFooter.Location = new Point(432, 13);
            lblCopyRightFooter.Name = "lblCopyRightFooter";
            lblCopyRightFooter.Size = new Size(205, 25);
            lblCopyRightFooter.TabIndex = 19;
            lblCopyRightFooter.Text = "@2024 - PELRETIX Billing App";
            // 
            // lblFooterQuickLinks
            // 
            lblFooterQuickLinks.AutoSize = true;
            lblFooterQuickLinks.Font = new Font("Segoe UI", 9F, FontStyle.Italic | FontStyle.Underline);
            lblFooterQuickLinks.Location = new Point(12, 19);
            lblFooterQuickLinks.Name = "lblFooterQuickLinks";
            lblFooterQuickLinks.Size = new Size(106, 25);
            lblFooterQuickLinks.TabIndex = 39;
            lblFooterQuickLinks.Text = "Quick Links:";
            // 
            // lblCurrentTime
            // 
            lblCurrentTime.AutoSize = true;
            lblCurrentTime.Font = new Font("Segoe UI", 8F);
            lblCurrentTime.Location = new Point(445, 24);
            lblCurrentTime.Name = "lblCurrentTime";
            lblCurrentTime.Size = new Size(133, 21);
            lblCurrentTime.TabIndex = 17;
            lblCurrentTime.Text = "Current DateTime";
            // 
            // panelHeader
            // 
            panelHeader.Controls.Add(lblTitle);
            panelHeader.Controls.Add(lblCurrentTime);
            panelHeader.Dock = DockStyle.Top;
            panelHeader.Location = new Point(0, 0);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new Size(649, 64);
            panelHeader.TabIndex = 30;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Segoe UI", 16F, FontStyle.Bold | FontStyle.Underline);
            lblTitle.Location = new Point(12, 9);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(111, 45);
            lblTitle.TabIndex = 26;
            lblTitle.Text = "Home";
            // 
            // panelContent
            // 
            panelContent.Controls.Add(btnChangePassword);
            panelContent.Controls.Add(btnNewCustomer);
            panelContent.Controls.Add(lblFooterQuickLinks);
            panelContent.Controls.Add(btnNewProduct);
            panelContent.Controls.Add(btnOrders);
            panelContent.Controls.Add(btnMyCompany);
            panelContent.Controls.Add(btnCustomer);
            panelContent.Controls.Add(btnGenerateBill);
            panelContent.Controls.Add(btnProduct);
            panelContent.Dock = DockStyle.Fill;
            panelContent.Location = new Point(0, 64);
            panelContent.Name = "panelContent";
            panelContent.Size = new Size(649, 330);
            panelContent.TabIndex = 30;
            // 
            // btnChangePassword
            // 
            btnChangePassword.BackgroundImageLayout = ImageLayout.Zoom;
            btnChangePassword.FlatAppearance.BorderColor = Color.Gray;
            btnChangePassword.FlatAppearance.BorderSize = 2;
            btnChangePassword.FlatStyle = FlatStyle.Flat;
            btnChangePassword.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnChangePassword.ForeColor = Color.RoyalBlue;
            btnChangePassword.Image = Properties.Resources.padlock;
            btnChangePassword.Location = new Point(377, 6);
            btnChangePassword.Name = "btnChangePassword";
            btnChangePassword.Size = new Size(260, 50);
            btnChangePassword.TabIndex = 8;
            btnChangePassword.Text = "Change Password";
            btnChangePassword.TextAlign = ContentAlignment.MiddleRight;
            btnChangePassword.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnChangePassword.UseVisualStyleBackColor = true;
            btnChangePassword.Click += BtnChangePassword_Click;
            // 
            // btnNewCustomer
            // 
            btnNewCustomer.BackgroundImageLayout = ImageLayout.Zoom;
            btnNewCustomer.FlatAppearance.BorderColor = Color.Gray;
            btnNewCustomer.FlatAppearance.BorderSize = 2;
            btnNewCustomer.FlatStyle = FlatStyle.Flat;
            btnNewCustomer.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnNewCustomer.ForeColor = Color.RoyalBlue;
            btnNewCustomer.Image = Properties.Resources.plus1;
            btnNewCustomer.Location = new Point(124, 6);
            btnNewCustomer.Name = "btnNewCustomer";
            btnNewCustomer.Size = new Size(247, 50);
            btnNewCustomer.TabIndex = 6;
            btnNewCustomer.Text = "New Customer";
            btnNewCustomer.TextAlign = ContentAlignment.MiddleRight;
            btnNewCustomer.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnNewCustomer.UseVisualStyleBackColor = true;
            btnNewCustomer.Click += BtnNewCustomer_Click;
            // 
            // btnNewProduct
            // 
            btnNewProduct.BackgroundImageLayout = ImageLayout.Zoom;
            btnNewProduct.FlatAppearance.BorderColor = Color.Gray;
            btnNewProduct.FlatAppearance.BorderSize = 2;
            btnNewProduct.FlatStyle = FlatStyle.Flat;
            btnNewProduct.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnNewProduct.ForeColor = Color.RoyalBlue;
            btnNewProduct.Image = Properties.Resources.plus1;
            btnNewProduct.Location = new Point(124, 62);
            btnNewProduct.Name = "btnNewProduct";
            btnNewProduct.Size = new Size(247, 50);
            btnNewProduct.TabIndex = 7;
            btnNewProduct.Text = "New Product";
            btnNewProduct.TextAlign = ContentAlignment.MiddleRight;
            btnNewProduct.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnNewProduct.UseVisualStyleBackColor = true;
            btnNewProduct.Click += BtnNewProduct_Click;
            // 
            // btnOrders
            // 
            btnOrders.BackColor = Color.Transparent;
            btnOrders.BackgroundImage = Properties.Resources.order_box;
            btnOrders.BackgroundImageLayout = ImageLayout.Zoom;
            btnOrders.FlatAppearance.BorderSize = 2;
            btnOrders.FlatAppearance.MouseOverBackColor = Color.LightGray;
            btnOrders.FlatStyle = FlatStyle.Flat;
            btnOrders.Font = new Font("Segoe UI", 7.5F, FontStyle.Bold);
            btnOrders.ForeColor = SystemColors.Desktop;
            btnOrders.Location = new Point(390, 126);
            btnOrders.Name = "btnOrders";
            btnOrders.Size = new Size(120, 179);
            btnOrders.TabIndex = 4;
            btnOrders.Text = "Invoices";
            btnOrders.TextAlign = ContentAlignment.BottomCenter;
            btnOrders.UseVisualStyleBackColor = false;
            btnOrders.Click += BtnOrders_Click;
            // 
            // btnMyCompany
            // 
            btnMyCompany.BackColor = Color.Transparent;
            btnMyCompany.BackgroundImage = (Image)resources.GetObject("btnMyCompany.BackgroundImage");
            btnMyCompany.BackgroundImageLayout = ImageLayout.Zoom;
            btnMyCompany.FlatAppearance.BorderSize = 2;
            btnMyCompany.FlatAppearance.MouseOverBackColor = Color.LightGray;
            btnMyCompany.FlatStyle = FlatStyle.Flat;
            btnMyCompany.Font = new Font("Segoe UI", 7.5F, FontStyle.Bold);
            btnMyCompany.ForeColor = SystemColors.Desktop;
            btnMyCompany.Location = new Point(517, 126);
            btnMyCompany.Name = "btnMyCompany";
            btnMyCompany.Size = new Size(120, 179);
            btnMyCompany.TabIndex = 5;
            btnMyCompany.Text = "My Company";
            btnMyCompany.TextAlign = ContentAlignment.BottomCenter;
            btnMyCompany.UseVisualStyleBackColor = false;
            btnMyCompany.Click += BtnMyCompany_Click;
            // 
            // btnCustomer
            // 
            btnCustomer.BackColor = Color.Transparent;
            btnCustomer.BackgroundImage = Properties.Resources.customer;
            btnCustomer.BackgroundImageLayout = ImageLayout.Zoom;
            btnCustomer.FlatAppearance.BorderSize = 2;
            btnCustomer.FlatAppearance.MouseOverBackColor = Color.LightGray;
            btnCustomer.FlatStyle = FlatStyle.Flat;
            btnCustomer.Font = new Font("Segoe UI", 7.5F, FontStyle.Bold);
            btnCustomer.ForeColor = SystemColors.Desktop;
            btnCustomer.Location = new Point(264, 126);
            btnCustomer.Name = "btnCustomer";
            btnCustomer.Size = new Size(120, 179);
            btnCustomer.TabIndex = 3;
            btnCustomer.Text = "Customers";
            btnCustomer.TextAlign = ContentAlignment.BottomCenter;
            btnCustomer.UseVisualStyleBackColor = false;
            btnCustomer.Click += BtnCustomer_Click;
            // 
            // btnGenerateBill
            // 
            btnGenerateBill.BackColor = Color.Transparent;
            btnGenerateBill.BackgroundImage = Properties.Resources.receipt;
            btnGenerateBill.BackgroundImageLayout = ImageLayout.Zoom;
            btnGenerateBill.FlatAppearance.BorderSize = 2;
            btnGenerateBill.FlatAppearance.MouseOverBackColor = Color.LightGray;
            btnGenerateBill.FlatStyle = FlatStyle.Flat;
            btnGenerateBill.Font = new Font("Segoe UI", 7.5F, FontStyle.Bold);
            btnGenerateBill.ForeColor = SystemColors.Desktop;
            btnGenerateBill.ImageAlign = ContentAlignment.MiddleRight;
            btnGenerateBill.Location = new Point(12, 126);
            btnGenerateBill.Name = "btnGenerateBill";
            btnGenerateBill.Size = new Size(120, 179);
            btnGenerateBill.TabIndex = 1;
            btnGenerateBill.Text = "Generate Bill";
            btnGenerateBill.TextAlign = ContentAlignment.BottomCenter;
            btnGenerateBill.UseVisualStyleBackColor = false;
            btnGenerateBill.Click += BtnGenerateBill_Click;
            // 
            // btnProduct
            // 
            btnProduct.BackColor = Color.Transparent;
            btnProduct.BackgroundImage = Properties.Resources.goods;
            btnProduct.BackgroundImageLayout = ImageLayout.Zoom;
            btnProduct.FlatAppearance.BorderSize = 2;
            btnProduct.FlatAppearance.MouseOverBackColor = Color.LightGray;
            btnProduct.FlatStyle = FlatStyle.Flat;
            btnProduct.Font = new Font("Segoe UI", 7.5F, FontStyle.Bold);
            btnProduct.ForeColor = SystemColors.Desktop;
            btnProduct.Location = new Point(138, 126);
            btnProduct.Name = "btnProduct";
            btnProduct.Size = new Size(120, 179);
            btnProduct.TabIndex = 2;
            btnProduct.Text = "Products";
            btnProduct.TextAlign = ContentAlignment.BottomCenter;
            btnProduct.UseVisualStyleBackColor = false;
            btnProduct.Click += BtnProduct_Click;
            // 
            // muCoreNotifyIcon
            // 
            muCoreNotifyIcon.Icon = (Icon)resources.GetObject("muCoreNotifyIcon.Icon");
            muCoreNotifyIcon.Text = "PELRETIX Core Billing";
            muCoreNotifyIcon.Visible = true;
            muCoreNotifyIcon.DoubleClick += MuCoreNotifyIcon_DoubleClick;
            // 
            // Dashboard
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(649, 444);
            Controls.Add(panelContent);
            Controls.Add(panelHeader);
            Controls.Add(panelFooter);
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            MaximizeBox = false;
            Name = "Dashboard";
            Text = "PELRETIX Billing App";
            FormClosing += Dashboard_FormClosing;
            Load += Dashboard_Load;
            panelFooter.ResumeLayout(false);
            panelFooter.PerformLayout();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            panelContent.ResumeLayout(false);
            panelContent.PerformLayout();
            ResumeLayout(false);
        }
    }
}
