using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.EmailPorter.UI
{
    /// <summary>
    /// 收件任务: a mailbox whose mail the timing service sends and receives (its SMTP and POP3 servers and log-in).
    /// </summary>
    public partial class FrmEditReceiveTask : BaseEditForm
    {
        private readonly TextEdit txtEmail = new TextEdit();
        private readonly TextEdit txtLoginId = new TextEdit();
        private readonly TextEdit txtPassword = new TextEdit();
        private readonly TextEdit txtSmtpServer = new TextEdit();
        private readonly TextEdit txtSmtpPort = new TextEdit();
        private readonly TextEdit txtPop3Server = new TextEdit();
        private readonly TextEdit txtPop3Port = new TextEdit();
        private readonly CheckEdit chkUseSSL = new CheckEdit();

        public FrmEditReceiveTask()
        {
            this.Text = "收件任务";
            this.ClientSize = new Size(420, 330);
            int y = 10;
            foreach (var field in new[] { System.Tuple.Create("邮箱地址", txtEmail), System.Tuple.Create("登录帐号", txtLoginId), System.Tuple.Create("密码", txtPassword),
                System.Tuple.Create("SMTP服务器", txtSmtpServer), System.Tuple.Create("SMTP端口", txtSmtpPort), System.Tuple.Create("POP3服务器", txtPop3Server), System.Tuple.Create("POP3端口", txtPop3Port) })
            {
                this.Controls.Add(new Label { Text = field.Item1, Location = new Point(10, y + 3), AutoSize = true });
                field.Item2.Location = new Point(100, y);
                field.Item2.Width = 300;
                this.Controls.Add(field.Item2);
                y += 30;
            }
            txtPassword.Properties.PasswordChar = '*';
            txtSmtpPort.Text = "25";
            txtPop3Port.Text = "110";
            chkUseSSL.Text = "使用SSL";
            chkUseSSL.Location = new Point(100, y);
            this.Controls.Add(chkUseSSL);
        }

        public override bool CheckInput()
        {
            if (!ValidateUtil.IsEmail(txtEmail.Text.Trim()))
            {
                MessageDxUtil.ShowTips("请输入正确的邮箱地址");
                txtEmail.Focus();
                return false;
            }
            if (txtSmtpServer.Text.Trim() == "" && txtPop3Server.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入SMTP或POP3服务器");
                txtSmtpServer.Focus();
                return false;
            }
            return true;
        }

        public override bool SaveAddNew()
        {
            LoginUserInfo user = Cache.Instance["LoginUserInfo"] as LoginUserInfo;
            MailConfigInfo info = new MailConfigInfo();
            info.Email = txtEmail.Text.Trim();
            info.LoginId = txtLoginId.Text.Trim() == "" ? info.Email : txtLoginId.Text.Trim();
            info.Password = txtPassword.Text;
            info.SmtpServer = txtSmtpServer.Text.Trim();
            info.SmtpPort = ConvertHelper.ToInt32(txtSmtpPort.Text, 25);
            info.Pop3Server = txtPop3Server.Text.Trim();
            info.Pop3Port = ConvertHelper.ToInt32(txtPop3Port.Text, 110);
            info.UseSSL = chkUseSSL.Checked;
            if (user != null)
            {
                info.User_ID = ConvertHelper.ToInt32(user.ID, 0);
                info.Company_ID = ConvertHelper.ToInt32(user.CompanyId, 0);
            }
            return BLLFactory<MailConfig>.Instance.Insert(info);
        }
    }
}
