using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.UI
{
    /// <summary>
    /// 编辑黑白名单: one IP entry of the black/white list, opened from FrmBlackIP to add (no ID) or edit (ID).
    /// </summary>
    public partial class FrmEditBlackIP : BaseEditForm
    {
        private LabelControl lblIP;
        private LabelControl lblAuth;
        private LabelControl lblDescription;
        private TextEdit txtIP;
        private ComboBoxEdit txtAuth;
        private MemoEdit txtDescription;
        private CheckEdit chkIsOpen;

        public FrmEditBlackIP()
        {
            InitializeComponent();
        }

        public override bool CheckInput()
        {
            if (txtIP.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入IP地址");
                txtIP.Focus();
                return false;
            }
            if (!Enum.IsDefined(typeof(AuthrizeType), txtAuth.Text))
            {
                MessageUtil.ShowTips("请选择授权类型");
                txtAuth.Focus();
                return false;
            }
            return true;
        }

        public override void DisplayData()
        {
            if (string.IsNullOrEmpty(ID))
                return;
            BlackIPInfo info = BLLFactory<BlackIP>.Instance.FindByID(ID);
            if (info == null)
                return;
            txtIP.Text = info.IP;
            txtAuth.Text = info.Auth.ToString();
            txtDescription.Text = info.Description;
            chkIsOpen.Checked = info.isopen;
        }

        private void SetInfo(BlackIPInfo info)
        {
            info.IP = txtIP.Text.Trim();
            info.Auth = (AuthrizeType)Enum.Parse(typeof(AuthrizeType), txtAuth.Text);
            info.Description = txtDescription.Text;
            info.isopen = chkIsOpen.Checked;
            if (Portal.gc.UserInfo != null)
                info.CurrentLoginUserId = Portal.gc.UserInfo.ID.ToString();
        }

        public override bool SaveAddNew()
        {
            BlackIPInfo info = new BlackIPInfo();
            SetInfo(info);
            if (Portal.gc.UserInfo != null)
            {
                info.Creator = Portal.gc.UserInfo.FullName;
                info.Creator_ID = Portal.gc.UserInfo.ID.ToString();
            }
            info.CreateTime = DateTime.Now;
            try
            {
                return BLLFactory<BlackIP>.Instance.Insert(info);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
                return false;
            }
        }

        public override bool SaveUpdated()
        {
            BlackIPInfo info = BLLFactory<BlackIP>.Instance.FindByID(ID);
            if (info == null)
                return false;
            SetInfo(info);
            try
            {
                return BLLFactory<BlackIP>.Instance.Update(info, info.ID);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
                return false;
            }
        }

        private void InitializeComponent()
        {
            lblIP = new LabelControl { Text = "IP地址", Location = new Point(20, 24), AutoSize = true };
            lblAuth = new LabelControl { Text = "授权类型", Location = new Point(20, 60), AutoSize = true };
            lblDescription = new LabelControl { Text = "说明", Location = new Point(20, 96), AutoSize = true };
            txtIP = new TextEdit { Name = "txtIP", Location = new Point(100, 20), Size = new Size(360, 21) };
            txtAuth = new ComboBoxEdit { Name = "txtAuth", Location = new Point(100, 56), Size = new Size(180, 21) };
            foreach (string name in Enum.GetNames(typeof(AuthrizeType)))
                txtAuth.Properties.Items.Add(name);
            chkIsOpen = new CheckEdit { Name = "chkIsOpen", Location = new Point(300, 56), Size = new Size(160, 21) };
            chkIsOpen.Properties.Caption = "启用";
            txtDescription = new MemoEdit { Name = "txtDescription", Location = new Point(100, 92), Size = new Size(360, 120) };
            Controls.AddRange(new Control[] { lblIP, lblAuth, lblDescription, txtIP, txtAuth, chkIsOpen, txtDescription });
            ClientSize = new Size(500, 270);
            Name = "FrmEditBlackIP";
            Text = "黑白名单";
        }
    }
}
