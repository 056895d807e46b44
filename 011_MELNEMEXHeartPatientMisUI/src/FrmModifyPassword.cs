using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 修改密码: the logged-in user changes his password after giving the current one.
    /// </summary>
    public class FrmModifyPassword : Form
    {
        private readonly TextBox txtOldPassword = new TextBox();
        private readonly TextBox txtNewPassword = new TextBox();
        private readonly TextBox txtConfirm = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public FrmModifyPassword()
        {
            this.Text = "修改密码";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(320, 170);
            AddRow("原密码：", txtOldPassword, 20);
            AddRow("新密码：", txtNewPassword, 55);
            AddRow("确认密码：", txtConfirm, 90);
            btnOK.Text = "确定";
            btnOK.Location = new Point(130, 128);
            btnOK.Click += new EventHandler(OnOKClick);
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(220, 128);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        private void AddRow(string caption, TextBox box, int top)
        {
            this.Controls.Add(new Label { Text = caption, Location = new Point(20, top + 3), AutoSize = true });
            box.Location = new Point(110, top);
            box.Width = 180;
            box.PasswordChar = '*';
            this.Controls.Add(box);
        }

        private void OnOKClick(object sender, EventArgs e)
        {
            UserInfo login = Portal.GlobalControlInstance.LoginInfo;
            if (login == null)
                return;
            if (txtNewPassword.Text != txtConfirm.Text)
            {
                MessageUtil.ShowTips("两次输入的新密码不一致");
                txtConfirm.Focus();
                return;
            }
            try
            {
                UserInfo info = BLLFactory<User>.Instance.FindByID(login.ID);
                if (info == null || (info.Password ?? "") != txtOldPassword.Text)
                {
                    MessageUtil.ShowWarning("原密码不正确");
                    txtOldPassword.Focus();
                    return;
                }
                info.Password = txtNewPassword.Text;
                info.CurrentLoginUserId = login.ID.ToString();
                if (BLLFactory<User>.Instance.Update(info, info.ID))
                {
                    login.Password = info.Password;
                    MessageUtil.ShowTips("密码修改成功");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }
    }
}
