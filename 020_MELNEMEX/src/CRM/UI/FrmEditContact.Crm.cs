using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Attachment.UI;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 联系人信息: the controls that the split files (.2 display, .3 save, .4 handlers) name, laid out here because
    /// the designer code was not recovered. The fields of FrmEditContact.cs that its CheckInput and InitDictItem
    /// read are the same controls (textEdit2: name, textEdit3: number, textEdit1: customer; the combo boxes the
    /// lists the dictionary fills).
    /// </summary>
    public partial class FrmEditContact
    {
        private TextEdit kQqyLxHqUW, rKty60hmyu, z0AywCX7ow, R1SyCwP64f, PKsyRQjInp, Ya2yZT4wQK, DhAyUbl1Vv, ovYyf65Jnl,
            Ya3yTwNl5B, HualHQuAuk, jZQy1e5JUB, g76yMoblmQ, RXtljDVntg, McPl5ehIb9, YBGyjy514f, OsPlAJ01he, zfTlXvGGxX,
            FCblu6ls8a, U0slLFq6px, j0ul6NODwJ, jZqlwaD1QW, I6llWnqpTN;
        private ComboBoxEdit pJLVDSG0y8, v4wlMw7RDd, lRwlgkoKXG, KyAl1BkpI7, Cl0lTerfp5, lIRlfT7h5r, MRAlZiv1a6, VsrlU8Fdda,
            FnQyVjsYbV, Nv3yowBInh, DTHlkFUNx9, g1QlOkA1o3, ne1lmGwjk8, rfQlEKfuUl, Keqy8kVnuc, BYXVE4haOI, jIBVXauHIO;
        private CheckedComboBoxEdit L3jyrTDmKt, hd9yzBHKOO, KUulDGYdJG;
        private DateEdit mBxyWceBP8, A2IlCHctp1, mhxlRMXFBn;
        private MemoEdit FLCylSQWda, WjXlsshpvo;
        private CheckedListBoxControl DveVHoNAN8 { get { return checkedListBoxControl1; } }
        private AttachmentControl id9y4GJhst { get { return attachmentControl1; } }
        private System.ComponentModel.IContainer pbkyPSsdiT { get { return components; } }
        /// <summary>选择客户 (shown when the contact has no customer yet)</summary>
        private LayoutControlItem SM1Vgvwgrq;
        /// <summary>the name's caption, marked when the contact is deleted</summary>
        private LayoutControlItem VTll0gM710;
        private ContactInfo umYy5LGlOr { get { return _Info; } }
        private int row;

        private void VGG4NilEvc()
        {
            InitDictItem();
        }

        private void InitContactGroup()
        {
            DisplayGroup();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ClientSize = new Size(780, 640);
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.checkedListBoxControl1 = new CheckedListBoxControl();
            this.attachmentControl1 = new AttachmentControl();
            this.SuspendLayout();
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Size = new Size(780, 595);
            this.layoutControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            textEdit1 = kQqyLxHqUW = new TextEdit();
            kQqyLxHqUW.Properties.ReadOnly = true;
            simpleButton1 = new SimpleButton();
            simpleButton1.Text = "选择客户";
            simpleButton1.Click += new EventHandler(this.btnSelectCustomer_Click);
            Add("客户名称", kQqyLxHqUW, 0);
            SM1Vgvwgrq = Add("", simpleButton1, 2);
            SM1Vgvwgrq.TextVisible = false;
            SM1Vgvwgrq.ContentVisible = false;
            NextRow();
            textEdit2 = rKty60hmyu = new TextEdit();
            VTll0gM710 = Add("姓名", rKty60hmyu, 0);
            textEdit3 = z0AywCX7ow = new TextEdit();
            Add("编号", z0AywCX7ow, 1);
            comboBoxEdit1 = pJLVDSG0y8 = Combo();
            Add("性别", pJLVDSG0y8, 2);
            NextRow();
            Add("身份证号", R1SyCwP64f = new TextEdit(), 0);
            simpleButton2 = new SimpleButton();
            simpleButton2.Text = "读取生日";
            simpleButton2.Click += new EventHandler(this.btnBirthDay_Click);
            Add("", simpleButton2, 1).TextVisible = false;
            Add("出生日期", mBxyWceBP8 = new DateEdit(), 2);
            NextRow();
            Add("办公电话", PKsyRQjInp = new TextEdit(), 0);
            Add("家庭电话", Ya2yZT4wQK = new TextEdit(), 1);
            Add("手机", DhAyUbl1Vv = new TextEdit(), 2);
            NextRow();
            Add("传真", ovYyf65Jnl = new TextEdit(), 0);
            Add("电子邮件", jZQy1e5JUB = new TextEdit(), 1);
            Add("QQ", g76yMoblmQ = new TextEdit(), 2);
            NextRow();
            txtProvince = rfQlEKfuUl = Combo();
            Add("省份", rfQlEKfuUl, 0);
            Add("城市", zfTlXvGGxX = new TextEdit(), 1);
            Add("邮编", HualHQuAuk = new TextEdit(), 2);
            NextRow();
            Add("地址", Ya3yTwNl5B = new TextEdit(), 0, 3);
            NextRow();
            comboBoxEdit2 = v4wlMw7RDd = Combo();
            Add("重要程度", v4wlMw7RDd, 0);
            comboBoxEdit3 = lRwlgkoKXG = Combo();
            Add("认可程度", lRwlgkoKXG, 1);
            comboBoxEdit4 = KyAl1BkpI7 = Combo();
            Add("关系", KyAl1BkpI7, 2);
            NextRow();
            Add("部门", OsPlAJ01he = new TextEdit(), 0);
            Add("职称", YBGyjy514f = new TextEdit(), 1);
            comboBoxEdit5 = jIBVXauHIO = Combo();
            Add("职级", jIBVXauHIO, 2);
            NextRow();
            comboBoxEdit6 = BYXVE4haOI = Combo();
            Add("工作类型", BYXVE4haOI, 0);
            comboBoxEdit7 = Cl0lTerfp5 = Combo();
            Add("学历", Cl0lTerfp5, 1);
            Add("毕业学校", McPl5ehIb9 = new TextEdit(), 2);
            NextRow();
            comboBoxEdit8 = FnQyVjsYbV = Combo();
            Add("国籍", FnQyVjsYbV, 0);
            comboBoxEdit9 = Nv3yowBInh = Combo();
            Add("籍贯", Nv3yowBInh, 1);
            comboBoxEdit13 = Keqy8kVnuc = Combo();
            Add("婚姻状况", Keqy8kVnuc, 2);
            NextRow();
            comboBoxEdit14 = lIRlfT7h5r = Combo();
            Add("健康状况", lIRlfT7h5r, 0);
            comboBoxEdit15 = DTHlkFUNx9 = Combo();
            Add("体型", DTHlkFUNx9, 1);
            comboBoxEdit16 = g1QlOkA1o3 = Combo();
            Add("生肖", g1QlOkA1o3, 2);
            NextRow();
            comboBoxEdit17 = ne1lmGwjk8 = Combo();
            Add("星座", ne1lmGwjk8, 0);
            comboBoxEdit18 = MRAlZiv1a6 = Combo();
            Add("吸烟", MRAlZiv1a6, 1);
            comboBoxEdit19 = VsrlU8Fdda = Combo();
            Add("喝酒", VsrlU8Fdda, 2);
            NextRow();
            Add("身高", FCblu6ls8a = new TextEdit(), 0);
            Add("体重", U0slLFq6px = new TextEdit(), 1);
            Add("视力", j0ul6NODwJ = new TextEdit(), 2);
            NextRow();
            checkedComboBoxEdit1 = L3jyrTDmKt = new CheckedComboBoxEdit();
            Add("爱好", L3jyrTDmKt, 0);
            checkedComboBoxEdit2 = hd9yzBHKOO = new CheckedComboBoxEdit();
            Add("关心重点", hd9yzBHKOO, 1);
            checkedComboBoxEdit3 = KUulDGYdJG = new CheckedComboBoxEdit();
            Add("兴趣需求", KUulDGYdJG, 2);
            NextRow();
            Add("反馈需求", RXtljDVntg = new TextEdit(), 0, 3);
            NextRow();
            memoEdit1 = FLCylSQWda = new MemoEdit();
            Add("备注", FLCylSQWda, 0, 3, 44);
            NextRow(44);
            memoEdit2 = WjXlsshpvo = new MemoEdit();
            Add("介绍", WjXlsshpvo, 0, 3, 44);
            NextRow(44);
            Add("所属分组", this.checkedListBoxControl1, 0, 2, 60);
            simpleButton3 = new SimpleButton();
            simpleButton3.Text = "编辑分组";
            simpleButton3.Click += new EventHandler(this.btnEditGroup_Click);
            Add("", simpleButton3, 2).TextVisible = false;
            NextRow(60);
            Add("附件", this.attachmentControl1, 0, 3, 60);
            NextRow(60);
            Add("创建人", jZqlwaD1QW = ReadOnly(new TextEdit()), 0);
            Add("创建时间", A2IlCHctp1 = new DateEdit(), 1);
            A2IlCHctp1.Properties.ReadOnly = true;
            NextRow();
            Add("编辑人", I6llWnqpTN = ReadOnly(new TextEdit()), 0);
            Add("编辑时间", mhxlRMXFBn = new DateEdit(), 1);
            mhxlRMXFBn.Properties.ReadOnly = true;

            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditContact";
            this.Text = "联系人信息";
            this.ResumeLayout(true);
        }

        private static TextEdit ReadOnly(TextEdit edit)
        {
            edit.Properties.ReadOnly = true;
            return edit;
        }

        private static ComboBoxEdit Combo()
        {
            return new ComboBoxEdit();
        }

        private void NextRow(int height = 24)
        {
            row += height + 4;
        }

        private LayoutControlItem Add(string caption, Control control, int column, int span = 1, int height = 24)
        {
            return CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, new LayoutControlItem(), control, caption, column * 245, row, 245 * span, height);
        }
    }
}
