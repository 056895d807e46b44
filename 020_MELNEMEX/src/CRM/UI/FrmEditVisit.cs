using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 拜访记录 add/edit dialog that the visit list opens (missing from the first commit; written from its callers and
    /// the fields of VisitInfo, on the sibling dialogs' pattern).
    /// </summary>
    public class FrmEditVisit : BaseEditForm
    {
        private TextEdit txtCustomerName;
        private SimpleButton btnSelectCustomer;
        private TextEdit txtHandNo;
        private ComboBoxEdit txtCategory;
        private TextEdit txtTitle;
        private DateEdit txtStartTime;
        private DateEdit txtEndTime;
        private TextEdit txtContact;
        private TextEdit txtContactPhone;
        private TextEdit txtContactMobile;
        private TextEdit txtAddress;
        private MemoEdit txtContent;
        private TextEdit txtNote;

        /// <summary>客户ID</summary>
        public string CustomerID { get; set; }

        public FrmEditVisit()
        {
            InitializeComponent();
        }

        public override bool CheckInput()
        {
            if (this.txtHandNo.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("编号不能为空");
                this.txtHandNo.Focus();
                return false;
            }
            if (this.txtCustomerName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("客户名称不能为空");
                this.btnSelectCustomer.Focus();
                return false;
            }
            return true;
        }

        public override void DisplayData()
        {
            if (!string.IsNullOrEmpty(ID))
            {
                VisitInfo info = BLLFactory<Visit>.Instance.FindByID(ID);
                if (info != null)
                {
                    CustomerID = info.Customer_ID;
                    this.txtHandNo.Text = info.HandNo;
                    this.txtCategory.Text = info.Category;
                    this.txtTitle.Text = info.Title;
                    this.txtStartTime.SetDateTime(info.StartTime);
                    this.txtEndTime.SetDateTime(info.EndTime);
                    this.txtContact.Text = info.Contact;
                    this.txtContactPhone.Text = info.ContactPhone;
                    this.txtContactMobile.Text = info.ContactMobile;
                    this.txtAddress.Text = info.Address;
                    this.txtContent.Text = info.Content;
                    this.txtNote.Text = info.Note;
                }
            }
            this.txtCustomerName.Text = string.IsNullOrEmpty(CustomerID) ? "" : BLLFactory<Customer>.Instance.GetCustomerName(CustomerID, null);
        }

        private void SetInfo(VisitInfo info)
        {
            info.Customer_ID = CustomerID;
            info.HandNo = this.txtHandNo.Text;
            info.Category = this.txtCategory.Text;
            info.Title = this.txtTitle.Text;
            info.StartTime = this.txtStartTime.DateTime;
            info.EndTime = this.txtEndTime.DateTime;
            info.Contact = this.txtContact.Text;
            info.ContactPhone = this.txtContactPhone.Text;
            info.ContactMobile = this.txtContactMobile.Text;
            info.Address = this.txtAddress.Text;
            info.Content = this.txtContent.Text;
            info.Note = this.txtNote.Text;
            info.Editor = LoginUserInfo.ID;
            info.EditTime = DateTime.Now;
        }

        public override bool SaveAddNew()
        {
            VisitInfo info = new VisitInfo();
            SetInfo(info);
            info.Operator = LoginUserInfo.ID;
            info.Creator = LoginUserInfo.ID;
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;
            return BLLFactory<Visit>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            VisitInfo info = BLLFactory<Visit>.Instance.FindByID(ID);
            if (info == null)
                return false;
            SetInfo(info);
            return BLLFactory<Visit>.Instance.Update(info, info.ID);
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCustomer dlg = new SelectCustomer();
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            CustomerID = dlg.CustomerID;
            this.txtCustomerName.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID, null);
        }

        private void InitializeComponent()
        {
            this.txtCustomerName = new TextEdit();
            this.btnSelectCustomer = new SimpleButton();
            this.txtHandNo = new TextEdit();
            this.txtCategory = new ComboBoxEdit();
            this.txtTitle = new TextEdit();
            this.txtStartTime = new DateEdit();
            this.txtEndTime = new DateEdit();
            this.txtContact = new TextEdit();
            this.txtContactPhone = new TextEdit();
            this.txtContactMobile = new TextEdit();
            this.txtAddress = new TextEdit();
            this.txtContent = new MemoEdit();
            this.txtNote = new TextEdit();
            this.SuspendLayout();

            this.txtCustomerName.Properties.ReadOnly = true;
            this.btnSelectCustomer.Text = "选择";
            this.btnSelectCustomer.Click += new EventHandler(this.btnSelectCustomer_Click);
            int y = 12;
            AddRow("客户名称", this.txtCustomerName, ref y, 300);
            this.btnSelectCustomer.Location = new Point(420, y - 30);
            this.btnSelectCustomer.Size = new Size(75, 23);
            this.Controls.Add(this.btnSelectCustomer);
            AddRow("编号", this.txtHandNo, ref y, 200);
            AddRow("类别", this.txtCategory, ref y, 200);
            AddRow("主题", this.txtTitle, ref y, 380);
            AddRow("开始时间", this.txtStartTime, ref y, 200);
            AddRow("结束时间", this.txtEndTime, ref y, 200);
            AddRow("联系人", this.txtContact, ref y, 200);
            AddRow("联系电话", this.txtContactPhone, ref y, 200);
            AddRow("联系人手机", this.txtContactMobile, ref y, 200);
            AddRow("地址", this.txtAddress, ref y, 380);
            this.txtContent.Size = new Size(380, 60);
            AddRow("拜访内容", this.txtContent, ref y, 380);
            y += 36;
            AddRow("备注", this.txtNote, ref y, 380);

            this.ClientSize = new Size(520, y + 50);
            this.Name = "FrmEditVisit";
            this.Text = "拜访记录";
            this.ResumeLayout(false);
        }

        private void AddRow(string caption, Control editor, ref int y, int width)
        {
            Label label = new Label();
            label.Text = caption;
            label.Location = new Point(12, y + 3);
            label.Size = new Size(90, 20);
            editor.Location = new Point(110, y);
            editor.Width = width;
            this.Controls.Add(label);
            this.Controls.Add(editor);
            y += 30;
        }
    }
}
