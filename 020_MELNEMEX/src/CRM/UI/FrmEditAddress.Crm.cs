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
    /// 通讯录编辑: the controls the split files use (under their scrambled names), the address type and the
    /// group list the callers set and read, and the designer code, which was not recovered.
    /// </summary>
    public partial class FrmEditAddress
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();
        private readonly TextEdit Abfro5cZ4T = new TextEdit();
        private readonly ComboBoxEdit EQDzm198ZE = new ComboBoxEdit();
        private readonly DateEdit HqBrNPUwee = new DateEdit();
        private readonly TextEdit DHRr8BdJus = new TextEdit();
        private readonly TextEdit YyHrdyILku = new TextEdit();
        private readonly TextEdit gUKr0jtvrC = new TextEdit();
        private readonly TextEdit gjOr7BGRQX = new TextEdit();
        private readonly TextEdit M8Orr8bGvM = new TextEdit();
        private readonly TextEdit jQ9zDi0KcA = new TextEdit();
        private readonly TextEdit r48zET9ve5 = new TextEdit();
        private readonly TextEdit JUMzXC7c3f = new TextEdit();
        private readonly TextEdit MewzeYC5UB = new TextEdit();
        private readonly TextEdit SY7rzR4k0M = new TextEdit();
        private readonly TextEdit QZ7zpINQJG = new TextEdit();
        private readonly MemoEdit uDizOeXcI0 = new MemoEdit();
        private readonly TextEdit ktZzcYiovt = new TextEdit();
        private readonly DateEdit XKNziQkUVZ = new DateEdit();
        private readonly TextEdit VPXzFY9rKw = new TextEdit();
        private readonly DateEdit wXbzHaFoLP = new DateEdit();
        private readonly CheckedListBoxControl yKGznLKglh = new CheckedListBoxControl();
        private readonly SimpleButton simpleButton7 = new SimpleButton();
        private readonly SimpleButton btnMailTo = new SimpleButton();
        private readonly SimpleButton btnSendMail = new SimpleButton();
        /// <summary>The record being edited (a new one until DisplayData finds the ID's record).</summary>
        private AddressInfo qCVz9lVgJl;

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
            EQDzm198ZE.Properties.Items.AddRange(new object[] { "男", "女" });
            foreach (BaseEdit edit in new BaseEdit[] { ktZzcYiovt, XKNziQkUVZ, VPXzFY9rKw, wXbzHaFoLP })
                edit.Properties.ReadOnly = true;
            Add("姓名", Abfro5cZ4T, "性别", EQDzm198ZE);
            Add("生日", HqBrNPUwee, "手机", DHRr8BdJus);
            Add("邮箱", YyHrdyILku, "QQ", gUKr0jtvrC);
            Add("工作电话", gjOr7BGRQX, "传真", M8Orr8bGvM);
            Add("公司", jQ9zDi0KcA, "部门", r48zET9ve5);
            Add("职位", JUMzXC7c3f, "公司地址", MewzeYC5UB);
            Add("家庭地址", SY7rzR4k0M, "扩展信息", QZ7zpINQJG);
            Add("创建人", ktZzcYiovt, "创建时间", XKNziQkUVZ);
            Add("编辑人", VPXzFY9rKw, "编辑时间", wXbzHaFoLP);
            AddSpan("备注", uDizOeXcI0, 50);
            AddSpan("所属分组", yKGznLKglh, 90);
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

        /// <summary>The groups of the entry's kind, the entry's own ticked (FrmEditAddress.2's InitTree).</summary>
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
