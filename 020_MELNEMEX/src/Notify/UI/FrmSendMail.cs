using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Notify.BLL;
using MELNEMEX.Notify.Entity;

namespace MELNEMEX.Notify.UI
{
    /// <summary>
    /// 发送邮件: writes one mail to the address it is given and sends it through MailHistory.SendMail (the mail
    /// channel of the settings), which keeps it in the mail history. The CRM dialogs call it; the first commit
    /// holds no file of it.
    /// </summary>
    public class FrmSendMail : BaseForm
    {
        private readonly TextEdit txtTo = new TextEdit();
        private readonly TextEdit txtSubject = new TextEdit();
        private readonly MemoEdit txtBody = new MemoEdit();
        private readonly SimpleButton btnSend = new SimpleButton();
        private readonly SimpleButton btnClose = new SimpleButton();

        public FrmSendMail()
        {
            this.Text = "发送邮件";
            this.ClientSize = new Size(520, 380);
            this.StartPosition = FormStartPosition.CenterParent;
            AddRow("收件人", txtTo, 12);
            AddRow("主题", txtSubject, 42);
            this.Controls.Add(new Label { Text = "内容", Location = new Point(12, 75), AutoSize = true });
            txtBody.SetBounds(70, 72, 438, 260);
            this.Controls.Add(txtBody);
            btnSend.Text = "发送(&S)";
            btnSend.SetBounds(352, 344, 75, 23);
            btnSend.Click += new EventHandler(btnSend_Click);
            btnClose.Text = "关闭(&C)";
            btnClose.SetBounds(433, 344, 75, 23);
            btnClose.DialogResult = DialogResult.Cancel;
            this.CancelButton = btnClose;
            this.Controls.Add(btnSend);
            this.Controls.Add(btnClose);
        }

        private void AddRow(string caption, Control editor, int y)
        {
            this.Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
            editor.SetBounds(70, y, 438, 21);
            this.Controls.Add(editor);
        }

        /// <summary>收件人 (the other three values are blank in every caller: name, subject, content)</summary>
        public void SetContact(string name, string subject, string body, string email)
        {
            txtTo.Text = email;
            txtSubject.Text = subject;
            txtBody.Text = body;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string to = txtTo.Text.Trim();
            if (!ValidateUtil.IsEmail(to))
            {
                MessageDxUtil.ShowTips("请输入正确的收件人地址");
                txtTo.Focus();
                return;
            }
            MailInfo info = new MailInfo();
            info.ToEmail = to;
            info.Subject = txtSubject.Text.Trim();
            info.Body = txtBody.Text;
            try
            {
                BLLFactory<MailHistory>.Instance.SendMail(info, LoginUserInfo == null ? "" : LoginUserInfo.ID);
                MessageDxUtil.ShowTips("邮件已发送");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }
    }
}
