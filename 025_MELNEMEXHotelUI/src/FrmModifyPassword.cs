using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 修改当前操作员的密码
    /// </summary>
    public class FrmModifyPassword : Form
    {
        private TextBox txtOld = new TextBox();
        private TextBox txtNew = new TextBox();
        private TextBox txtConfirm = new TextBox();

        public FrmModifyPassword()
        {
            this.Text = "修改密码";
            this.ClientSize = new Size(300, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            string[] captions = { "原密码：", "新密码：", "确认密码：" };
            TextBox[] boxes = { txtOld, txtNew, txtConfirm };
            for (int i = 0; i < 3; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(20, 23 + i * 32), Size = new Size(80, 20) });
                boxes[i].PasswordChar = '*';
                boxes[i].Location = new Point(105, 20 + i * 32);
                boxes[i].Size = new Size(170, 21);
                this.Controls.Add(boxes[i]);
            }
            Button ok = new Button { Text = "确定", Location = new Point(105, 125), Size = new Size(75, 25) };
            Button cancel = new Button { Text = "取消", Location = new Point(200, 125), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += btnOK_Click;
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            UserInfo user = Portal.gc.LoginInfo;
            if (BLLFactory<Operator>.Instance.Login(user.Name, txtOld.Text) == null)
            {
                MessageUtil.ShowWarning("原密码不正确");
                return;
            }
            if (txtNew.Text != txtConfirm.Text)
            {
                MessageUtil.ShowWarning("两次输入的新密码不一致");
                return;
            }
            user.Password = txtNew.Text;
            BLLFactory<Operator>.Instance.Update(user, user.ID);
            MessageUtil.ShowTips("密码已修改");
            this.DialogResult = DialogResult.OK;
        }
    }
}
