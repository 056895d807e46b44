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
    /// 联系人信息: the controls that the split files (.Display, .Save, .Events) name, laid out here because
    /// the designer code was not recovered. The customer, name, number, hobby, focus, demand, note and
    /// introduction boxes are declared in FrmEditContact.cs.
    /// </summary>
    public partial class FrmEditContact
    {
        private TextEdit txtIDCarNo, txtOfficePhone, txtHomePhone, txtMobile, txtFax,
            txtAddress, txtZipCode, txtEmail, txtQq, txtResponseDemand, txtGraduateSchool, txtTitles, txtDepartment, txtCity,
            txtHeight, txtWeight, txtVision, txtCreator, txtEditor;
        private ComboBoxEdit txtSex, txtImportance, txtRecognition, txtRelationShip, txtEduction, txtHealthCondition, txtSmoking, txtDrink,
            txtNationality, txtHometown, txtBodyType, txtAnimal, txtConstellation, txtMarriageStatus, txtJobType, txtRank;
        private DateEdit txtBirthday, txtCreateTime, txtEditTime;
        /// <summary>选择客户 (shown when the contact has no customer yet)</summary>
        private LayoutControlItem itemSelectCustomer;
        /// <summary>the name's caption, marked when the contact is deleted</summary>
        private LayoutControlItem itemName;
        private int row;

        private void LoadDictItems()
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

            txtCustomer = new TextEdit();
            txtCustomer.Properties.ReadOnly = true;
            simpleButton1 = new SimpleButton();
            simpleButton1.Text = "选择客户";
            simpleButton1.Click += new EventHandler(this.btnSelectCustomer_Click);
            Add("客户名称", txtCustomer, 0);
            itemSelectCustomer = Add("", simpleButton1, 2);
            itemSelectCustomer.TextVisible = false;
            itemSelectCustomer.ContentVisible = false;
            NextRow();
            txtName = new TextEdit();
            itemName = Add("姓名", txtName, 0);
            txtHandNo = new TextEdit();
            Add("编号", txtHandNo, 1);
            comboBoxEdit1 = txtSex = Combo();
            Add("性别", txtSex, 2);
            NextRow();
            Add("身份证号", txtIDCarNo = new TextEdit(), 0);
            simpleButton2 = new SimpleButton();
            simpleButton2.Text = "读取生日";
            simpleButton2.Click += new EventHandler(this.btnBirthDay_Click);
            Add("", simpleButton2, 1).TextVisible = false;
            Add("出生日期", txtBirthday = new DateEdit(), 2);
            NextRow();
            Add("办公电话", txtOfficePhone = new TextEdit(), 0);
            Add("家庭电话", txtHomePhone = new TextEdit(), 1);
            Add("手机", txtMobile = new TextEdit(), 2);
            NextRow();
            Add("传真", txtFax = new TextEdit(), 0);
            Add("电子邮件", txtEmail = new TextEdit(), 1);
            Add("QQ", txtQq = new TextEdit(), 2);
            NextRow();
            txtProvince = Combo();
            Add("省份", txtProvince, 0);
            Add("城市", txtCity = new TextEdit(), 1);
            Add("邮编", txtZipCode = new TextEdit(), 2);
            NextRow();
            Add("地址", txtAddress = new TextEdit(), 0, 3);
            NextRow();
            comboBoxEdit2 = txtImportance = Combo();
            Add("重要程度", txtImportance, 0);
            comboBoxEdit3 = txtRecognition = Combo();
            Add("认可程度", txtRecognition, 1);
            comboBoxEdit4 = txtRelationShip = Combo();
            Add("关系", txtRelationShip, 2);
            NextRow();
            Add("部门", txtDepartment = new TextEdit(), 0);
            Add("职称", txtTitles = new TextEdit(), 1);
            comboBoxEdit5 = txtRank = Combo();
            Add("职级", txtRank, 2);
            NextRow();
            comboBoxEdit6 = txtJobType = Combo();
            Add("工作类型", txtJobType, 0);
            comboBoxEdit7 = txtEduction = Combo();
            Add("学历", txtEduction, 1);
            Add("毕业学校", txtGraduateSchool = new TextEdit(), 2);
            NextRow();
            comboBoxEdit8 = txtNationality = Combo();
            Add("国籍", txtNationality, 0);
            comboBoxEdit9 = txtHometown = Combo();
            Add("籍贯", txtHometown, 1);
            comboBoxEdit13 = txtMarriageStatus = Combo();
            Add("婚姻状况", txtMarriageStatus, 2);
            NextRow();
            comboBoxEdit14 = txtHealthCondition = Combo();
            Add("健康状况", txtHealthCondition, 0);
            comboBoxEdit15 = txtBodyType = Combo();
            Add("体型", txtBodyType, 1);
            comboBoxEdit16 = txtAnimal = Combo();
            Add("生肖", txtAnimal, 2);
            NextRow();
            comboBoxEdit17 = txtConstellation = Combo();
            Add("星座", txtConstellation, 0);
            comboBoxEdit18 = txtSmoking = Combo();
            Add("吸烟", txtSmoking, 1);
            comboBoxEdit19 = txtDrink = Combo();
            Add("喝酒", txtDrink, 2);
            NextRow();
            Add("身高", txtHeight = new TextEdit(), 0);
            Add("体重", txtWeight = new TextEdit(), 1);
            Add("视力", txtVision = new TextEdit(), 2);
            NextRow();
            txtHobby = new CheckedComboBoxEdit();
            Add("爱好", txtHobby, 0);
            txtCareFocus = new CheckedComboBoxEdit();
            Add("关心重点", txtCareFocus, 1);
            txtInterestDemand = new CheckedComboBoxEdit();
            Add("兴趣需求", txtInterestDemand, 2);
            NextRow();
            Add("反馈需求", txtResponseDemand = new TextEdit(), 0, 3);
            NextRow();
            txtNote = new MemoEdit();
            Add("备注", txtNote, 0, 3, 44);
            NextRow(44);
            txtIntroduce = new MemoEdit();
            Add("介绍", txtIntroduce, 0, 3, 44);
            NextRow(44);
            Add("所属分组", this.checkedListBoxControl1, 0, 2, 60);
            simpleButton3 = new SimpleButton();
            simpleButton3.Text = "编辑分组";
            simpleButton3.Click += new EventHandler(this.btnEditGroup_Click);
            Add("", simpleButton3, 2).TextVisible = false;
            NextRow(60);
            Add("附件", this.attachmentControl1, 0, 3, 60);
            NextRow(60);
            Add("创建人", txtCreator = ReadOnly(new TextEdit()), 0);
            Add("创建时间", txtCreateTime = new DateEdit(), 1);
            txtCreateTime.Properties.ReadOnly = true;
            NextRow();
            Add("编辑人", txtEditor = ReadOnly(new TextEdit()), 0);
            Add("编辑时间", txtEditTime = new DateEdit(), 1);
            txtEditTime.Properties.ReadOnly = true;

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
