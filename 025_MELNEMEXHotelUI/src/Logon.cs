using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 操作员登录
    /// </summary>
    public class Logon : Form
    {
        private Label lblName;
        private Label lblPassword;
        private TextBox txtName;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

        /// <summary>
        /// 是否登录成功
        /// </summary>
        public bool bLogin = false;

        public Logon()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblPassword = new Label();
            this.txtName = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new Point(30, 32);
            this.lblName.Size = new Size(70, 20);
            this.lblName.Text = "操作员：";
            this.txtName.Location = new Point(110, 29);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(170, 21);
            this.lblPassword.Location = new Point(30, 67);
            this.lblPassword.Size = new Size(70, 20);
            this.lblPassword.Text = "密  码：";
            this.txtPassword.Location = new Point(110, 64);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(170, 21);
            this.btnLogin.Location = new Point(110, 105);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 25);
            this.btnLogin.Text = "登录(&L)";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(205, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消(&C)";
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 155);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Logon";
            this.Text = "客房管理系统 - 登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.txtName.Text.Trim() == string.Empty)
            {
                MessageUtil.ShowTips("请输入操作员名称");
                this.txtName.Focus();
                return;
            }
            try
            {
                UserInfo info = BLLFactory<Operator>.Instance.Login(this.txtName.Text.Trim(), this.txtPassword.Text);
                if (info == null)
                {
                    MessageUtil.ShowWarning("操作员名称或密码错误");
                    this.txtPassword.Focus();
                    return;
                }
                Portal.gc.LoginInfo = info;
                Portal.gc.FunctionDict.Clear();
                foreach (string function in BLLFactory<Operator>.Instance.GetFunctions(info.ID))
                {
                    Portal.gc.FunctionDict[function] = function;
                }
                Portal.gc.IsAdmin = Portal.gc.FunctionDict.ContainsKey("*");
                bLogin = true;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }
    }
}
