using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.UI
{
    /// <summary>
    /// 编辑操作日志: one operation-log entry, opened from FrmOperationLog to add (no ID) or edit (ID).
    /// </summary>
    public partial class FrmEditOperationLog : BaseEditForm
    {
        private TextEdit txtLoginName;
        private TextEdit txtFullName;
        private TextEdit txtTableName;
        private ComboBoxEdit txtOperationType;
        private ComboBoxEdit txtLevel;
        private TextEdit txtIPAddress;
        private TextEdit txtCreateTime;
        private MemoEdit txtNote;

        public FrmEditOperationLog()
        {
            InitializeComponent();
        }

        public override bool CheckInput()
        {
            if (txtTableName.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入操作表名称");
                txtTableName.Focus();
                return false;
            }
            return true;
        }

        public override void DisplayData()
        {
            OperationLogInfo info = string.IsNullOrEmpty(ID) ? null : BLLFactory<BLL.OperationLog>.Instance.FindByID(ID);
            if (info == null)
            {
                txtCreateTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                if (Portal.gc.UserInfo != null)
                {
                    txtLoginName.Text = Portal.gc.UserInfo.Name;
                    txtFullName.Text = Portal.gc.UserInfo.FullName;
                }
                return;
            }
            txtLoginName.Text = info.LoginName;
            txtFullName.Text = info.FullName;
            txtTableName.Text = info.TableName;
            txtOperationType.Text = info.OperationType;
            txtLevel.Text = info.Level;
            txtIPAddress.Text = info.IPAddress;
            txtCreateTime.Text = info.CreateTime.ToString("yyyy-MM-dd HH:mm:ss");
            txtNote.Text = info.Note;
        }

        private void SetInfo(OperationLogInfo info)
        {
            info.TableName = txtTableName.Text.Trim();
            info.OperationType = txtOperationType.Text;
            info.Level = txtLevel.Text;
            info.Note = txtNote.Text;
        }

        public override bool SaveAddNew()
        {
            OperationLogInfo info = new OperationLogInfo();
            SetInfo(info);
            if (Portal.gc.UserInfo != null)
            {
                info.User_ID = Portal.gc.UserInfo.ID.ToString();
                info.LoginName = Portal.gc.UserInfo.Name;
                info.FullName = Portal.gc.UserInfo.FullName;
                info.Company_ID = Portal.gc.UserInfo.Company_ID;
            }
            info.IPAddress = txtIPAddress.Text;
            info.CreateTime = DateTime.Now;
            return BLLFactory<BLL.OperationLog>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            OperationLogInfo info = BLLFactory<BLL.OperationLog>.Instance.FindByID(ID);
            if (info == null)
                return false;
            SetInfo(info);
            return BLLFactory<BLL.OperationLog>.Instance.Update(info, info.ID);
        }

        private void InitializeComponent()
        {
            string[] captions = { "登录名", "真实姓名", "操作表", "操作类型", "级别", "IP地址", "操作时间", "日志描述" };
            for (int i = 0; i < captions.Length; i++)
                Controls.Add(new LabelControl { Text = captions[i], Location = new Point(20, 20 + i * 34), AutoSize = true });
            txtLoginName = new TextEdit { Name = "txtLoginName", Location = new Point(100, 16), Size = new Size(360, 21) };
            txtLoginName.Properties.ReadOnly = true;
            txtFullName = new TextEdit { Name = "txtFullName", Location = new Point(100, 50), Size = new Size(360, 21) };
            txtFullName.Properties.ReadOnly = true;
            txtTableName = new TextEdit { Name = "txtTableName", Location = new Point(100, 84), Size = new Size(360, 21) };
            txtOperationType = new ComboBoxEdit { Name = "txtOperationType", Location = new Point(100, 118), Size = new Size(360, 21) };
            txtOperationType.Properties.Items.AddRange(new object[] { "增加", "修改", "删除", "异常" });
            txtLevel = new ComboBoxEdit { Name = "txtLevel", Location = new Point(100, 152), Size = new Size(360, 21) };
            txtLevel.Properties.Items.AddRange(new object[] { "普通", "一般", "重要" });
            txtIPAddress = new TextEdit { Name = "txtIPAddress", Location = new Point(100, 186), Size = new Size(360, 21) };
            txtIPAddress.Properties.ReadOnly = true;
            txtCreateTime = new TextEdit { Name = "txtCreateTime", Location = new Point(100, 220), Size = new Size(360, 21) };
            txtCreateTime.Properties.ReadOnly = true;
            txtNote = new MemoEdit { Name = "txtNote", Location = new Point(100, 254), Size = new Size(360, 90) };
            Controls.AddRange(new Control[] { txtLoginName, txtFullName, txtTableName, txtOperationType, txtLevel, txtIPAddress, txtCreateTime, txtNote });
            ClientSize = new Size(500, 400);
            Name = "FrmEditOperationLog";
            Text = "操作日志";
        }
    }
}
