using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.EmailPorter.UI
{
    /// <summary>
    /// 查看邮件: one received mail (sender, receivers, subject, body); the only thing saved is whether the
    /// timing service is to delete it from the mail server.
    /// </summary>
    public partial class FrmEditMailReceive : BaseEditForm
    {
        private readonly TextBox txtFrom = new TextBox();
        private readonly TextBox txtTo = new TextBox();
        private readonly TextBox txtCc = new TextBox();
        private readonly TextBox txtTitle = new TextBox();
        private readonly TextBox txtDate = new TextBox();
        private readonly TextBox txtBody = new TextBox();
        private readonly CheckEdit chkToDelete = new CheckEdit();

        public FrmEditMailReceive()
        {
            this.Text = "邮件";
            this.ClientSize = new Size(640, 480);
            int y = 10;
            foreach (var field in new[] { Tuple.Create("发件人", txtFrom), Tuple.Create("收件人", txtTo), Tuple.Create("抄送", txtCc), Tuple.Create("标题", txtTitle), Tuple.Create("发送时间", txtDate) })
            {
                this.Controls.Add(new Label { Text = field.Item1, Location = new Point(10, y + 3), AutoSize = true });
                field.Item2.ReadOnly = true;
                field.Item2.Location = new Point(80, y);
                field.Item2.Width = 540;
                field.Item2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.Controls.Add(field.Item2);
                y += 28;
            }
            txtBody.ReadOnly = true;
            txtBody.Multiline = true;
            txtBody.ScrollBars = ScrollBars.Both;
            txtBody.Location = new Point(10, y);
            txtBody.Size = new Size(610, 480 - y - 80);
            txtBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(txtBody);
            chkToDelete.Text = "从邮件服务器删除";
            chkToDelete.Location = new Point(10, 480 - 70);
            chkToDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Controls.Add(chkToDelete);
        }

        public override void DisplayData()
        {
            MailReceiveInfo info = string.IsNullOrEmpty(ID) ? null : BLLFactory<MailReceive>.Instance.FindByID(ID);
            if (info == null)
                return;
            txtFrom.Text = info.MailFrom;
            txtTo.Text = info.Senders;
            txtCc.Text = info.CarbonCopy;
            txtTitle.Text = info.Title;
            txtDate.Text = info.SendDate.ToString("yyyy-MM-dd HH:mm:ss");
            txtBody.Text = info.MailBody;
            chkToDelete.Checked = info.ToDelete;
        }

        public override bool SaveUpdated()
        {
            MailReceiveInfo info = BLLFactory<MailReceive>.Instance.FindByID(ID);
            if (info == null)
                return false;
            info.ToDelete = chkToDelete.Checked;
            return BLLFactory<MailReceive>.Instance.Update(info, info.ID);
        }
    }
}
