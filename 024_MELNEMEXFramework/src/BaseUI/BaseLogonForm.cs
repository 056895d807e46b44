using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 系统登录 of the programs that log in through a plain dialog (ValvaRix, HeartPatientMis): name and password boxes,
    /// the empty-name check and the messages; each program's Logon checks the user against its own table.
    /// </summary>
    public abstract class BaseLogonForm : Form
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

        protected BaseLogonForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the name and password; on success keeps the logged-in user where the program reads it and returns true.
        /// </summary>
        protected abstract bool VerifyUser(string userName, string password);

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
                if (!VerifyUser(this.txtUser.Text.Trim(), this.txtPassword.Text))
                {
                    MessageUtil.ShowWarning("用户名或密码错误");
                    this.txtPassword.Focus();
                    this.txtPassword.SelectAll();
                    return;
                }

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
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
