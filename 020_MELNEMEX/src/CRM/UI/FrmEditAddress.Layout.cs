using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 通讯录编辑: the controls the split files use, the address type and the
    /// group list the callers set and read, and the designer code, which was not recovered.
    /// </summary>
    public partial class FrmEditAddress
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();
        private readonly TextEdit txtName = new TextEdit();
        private readonly ComboBoxEdit txtSex = new ComboBoxEdit();
        private readonly DateEdit txtBirthdate = new DateEdit();
        private readonly TextEdit txtMobile = new TextEdit();
        private readonly TextEdit txtEmail = new TextEdit();
        private readonly TextEdit txtQQ = new TextEdit();
        private readonly TextEdit txtOfficeTelephone = new TextEdit();
        private readonly TextEdit txtFax = new TextEdit();
        private readonly TextEdit txtCompany = new TextEdit();
        private readonly TextEdit txtDept = new TextEdit();
        private readonly TextEdit txtPosition = new TextEdit();
        private readonly TextEdit txtOfficeAddress = new TextEdit();
        private readonly TextEdit txtHomeAddress = new TextEdit();
        private readonly TextEdit txtOther = new TextEdit();
        private readonly MemoEdit txtNote = new MemoEdit();
        private readonly TextEdit txtCreator = new TextEdit();
        private readonly DateEdit txtCreateTime = new DateEdit();
        private readonly TextEdit txtEditor = new TextEdit();
        private readonly DateEdit txtEditTime = new DateEdit();
        private readonly CheckedListBoxControl lstGroups = new CheckedListBoxControl();
        private readonly SimpleButton simpleButton7 = new SimpleButton();
        private readonly SimpleButton btnMailTo = new SimpleButton();
        private readonly SimpleButton btnSendMail = new SimpleButton();
        /// <summary>The record being edited (a new one until DisplayData finds the ID's record).</summary>
        private AddressInfo addressInfo;

        /// <summary>个人 or 公共: the kind of entry added, and whose groups are offered.</summary>
        public AddressType AddressType { get; set; }

        private void InitializeComponent()
        {
            this.Text = "通讯录";
            this.ClientSize = new Size(640, 560);
            panel.Location = new Point(12, 12);
            panel.Size = new Size(616, 490);
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel.ColumnCount = 4;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            txtSex.Properties.Items.AddRange(new object[] { "男", "女" });
            foreach (BaseEdit edit in new BaseEdit[] { txtCreator, txtCreateTime, txtEditor, txtEditTime })
                edit.Properties.ReadOnly = true;
            Add("姓名", txtName, "性别", txtSex);
            Add("生日", txtBirthdate, "手机", txtMobile);
            Add("邮箱", txtEmail, "QQ", txtQQ);
            Add("工作电话", txtOfficeTelephone, "传真", txtFax);
            Add("公司", txtCompany, "部门", txtDept);
            Add("职位", txtPosition, "公司地址", txtOfficeAddress);
            Add("家庭地址", txtHomeAddress, "扩展信息", txtOther);
            Add("创建人", txtCreator, "创建时间", txtCreateTime);
            Add("编辑人", txtEditor, "编辑时间", txtEditTime);
            AddSpan("备注", txtNote, 50);
            AddSpan("所属分组", lstGroups, 90);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            simpleButton7.Text = "分组管理";
            simpleButton7.Click += new EventHandler(this.simpleButton7_Click);
            btnMailTo.Text = "邮件客户端";
            btnMailTo.Click += new EventHandler(this.CbMail_SelectedIndexChanged);
            btnSendMail.Text = "发送邮件";
            btnSendMail.Click += new EventHandler(this.CbMsn_SelectedIndexChanged);
            buttons.Controls.AddRange(new Control[] { simpleButton7, btnMailTo, btnSendMail });
            int row = panel.RowCount++;
            panel.Controls.Add(buttons, 1, row);
            panel.SetColumnSpan(buttons, 3);
            this.Controls.Add(panel);
        }

        private void AddSpan(string caption, Control editor, int height)
        {
            CrmScreenHelper.AddMemoRow(panel, caption, editor, height);
        }

        private void Add(string caption1, Control editor1, string caption2, Control editor2)
        {
            CrmScreenHelper.AddEditorRow(panel, caption1, editor1, caption2, editor2);
        }

        /// <summary>The groups of the entry's kind, the entry's own ticked (InitTree in FrmEditAddress.Groups.cs).</summary>
        private void RefreshGroupList()
        {
            InitTree();
        }

        private bool IsPermitOperation(string controlId)
        {
            return HasFunction(controlId);
        }

        /// <summary>Empties the editors for a new entry (the base dialog's clearing, which shows the screen again).</summary>
        private void ClearControl(Control form)
        {
            base.ClearScreen();
        }
    }
}
