using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.UI
{
    /// <summary>
    /// 用户登录: checks the login name and password against the user table and records the user in Portal.gc.
    /// </summary>
    public partial class FrmLogin : Form
    {
        private Label lblUser;
        private Label lblPassword;
        private TextBox txtLoginName;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtLoginName.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入用户名");
                txtLoginName.Focus();
                return;
            }
            try
            {
                UserInfo user = BLLFactory<User>.Instance.VerifyUser(txtLoginName.Text.Trim(), txtPassword.Text);
                if (user == null)
                {
                    MessageUtil.ShowTips("用户名或密码错误");
                    txtPassword.Focus();
                    txtPassword.SelectAll();
                    return;
                }
                Portal.gc.SetLoginUser(user);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            lblUser = new Label { Text = "用户名：", Location = new Point(30, 32), AutoSize = true };
            lblPassword = new Label { Text = "密  码：", Location = new Point(30, 72), AutoSize = true };
            txtLoginName = new TextBox { Name = "txtLoginName", Location = new Point(100, 28), Width = 180 };
            txtPassword = new TextBox { Name = "txtPassword", Location = new Point(100, 68), Width = 180, UseSystemPasswordChar = true };
            btnLogin = new Button { Name = "btnLogin", Text = "登录", Location = new Point(100, 112), Width = 80 };
            btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(200, 112), Width = 80, DialogResult = DialogResult.Cancel };
            btnLogin.Click += btnLogin_Click;
            Controls.AddRange(new Control[] { lblUser, lblPassword, txtLoginName, txtPassword, btnLogin, btnCancel });
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            ClientSize = new Size(320, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmLogin";
            Text = "系统登录";
        }
    }
}
