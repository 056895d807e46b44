using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 系统登录: checks the name and password against the Admin table.
    /// </summary>
    public class Logon : Form
    {
        /// <summary>
        /// 是否登录成功
        /// </summary>
        public bool bLogin = false;

        private System.ComponentModel.IContainer components = null;
        private Label lblUser;
        private Label lblPassword;
        private TextBox txtUser;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

        public Logon()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.txtUser.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入用户名");
                this.txtUser.Focus();
                return;
            }

            try
            {
                AdminInfo info = BLLFactory<BLL.Admin>.Instance.VeryfyLogin(this.txtUser.Text.Trim(), this.txtPassword.Text);
                if (info == null)
                {
                    MessageUtil.ShowWarning("用户名或密码错误");
                    this.txtPassword.Focus();
                    this.txtPassword.SelectAll();
                    return;
                }

                Portal.MainControl.LoginInfo = info;
                AppConfig config = new AppConfig();
                config.Set("LastLoginTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                this.bLogin = true;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.bLogin = false;
            this.DialogResult = DialogResult.Cancel;
        }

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
            this.lblUser = new Label();
            this.lblPassword = new Label();
            this.txtUser = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new Point(30, 32);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "用户名：";
            // 
            // txtUser
            // 
            this.txtUser.Location = new Point(100, 28);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(170, 21);
            this.txtUser.TabIndex = 0;
            this.txtUser.Text = "admin";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(30, 68);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "密  码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(100, 64);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(170, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(100, 108);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 27);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(195, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // Logon
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(310, 160);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Logon";
            this.Text = "ValvaRix - 系统登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
