/*
 * Form logic for viewing and editing one sales opportunity. DisplayData either loads an existing
 * record by ID or fills defaults for a new one. It then binds the order detail grid through
 * GetDetailTable and sets up attachments through InitAttachment. CopyToInfo later writes the
 * control values back into a SellInfo. The methods share ID, CustomerID and jgxhPoCLbq, and the
 * call order inside DisplayData matters because later steps read text set by earlier ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.UI.Controls;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 编辑销售机会
    /// </summary>
    public partial class FrmEditSell : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// 订单明细明细表
        /// </summary>
        /// <returns></returns>
        public DataTable GetDetailTable()
        {
            string TableName = "T_OrderDetail";
            DataTable Table = new DataTable(TableName);

            List<OrderDetailInfo> OrderDetailInfos = null;
            // Only an existing record looks up details, keyed by the order number in DbXhwvTF35,
            // which DisplayData fills before it binds this table.
            if (!string.IsNullOrEmpty(ID))
            {
                OrderDetailInfos = BLLFactory<CRM.BLL.OrderDetail>.Instance.FindByOrderNo(DbXhwvTF35.Text);
            }


            #region 字段
            DataRow dr = null;

            // Columns added without a type are string columns, so values such as Cost and Tax are
            // stored as text.
            Table.Columns.Add("UID");
            Table.Columns.Add("OrderNo");
            Table.Columns.Add("ProductName");
            Table.Columns.Add("ProductID");
            Table.Columns.Add("Cost");
            Table.Columns.Add("ProductNum");
            Table.Columns.Add("Tax");
            Table.Columns.Add("AfterCost");
            Table.Columns.Add("AfterTax");
            Table.Columns.Add("ProductSize");
            Table.Columns.Add("Unit");
            #endregion
            // A new record gets an empty table that still has every column, so the grid shows its
            // layout with no rows.
            if (!string.IsNullOrEmpty(ID))
            {
                foreach (OrderDetailInfo info in OrderDetailInfos)
                {
                    dr = Table.NewRow();
                    dr["UID"] = info.UID;
                    dr["OrderNo"] = info.OrderNo;
                    dr["ProductName"] = info.ProductName;
                    dr["ProductID"] = info.ProductID;
                    dr["Cost"] = info.Cost;
                    dr["ProductNum"] = info.ProductNum;
                    dr["Tax"] = info.Tax;
                    dr["AfterCost"] = info.AfterCost;
                    dr["AfterTax"] = info.AfterTax;
                    dr["ProductSize"] = info.ProductSize;
                    dr["Unit"] = info.Unit;

                    Table.Rows.Add(dr);
                }
            }

            return Table;
        }



        /// <summary>
        /// Fills the two text boxes that CopyToInfo later saves as ContactName and Phone.
        /// </summary>
        private void FillContract(ContactInfo e)
        {
            SAshWArZVx.Text = e.ContactName;
            sQyhCLy2aE.Text = e.Phone;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            xJB2Njh2xf();

            if (!string.IsNullOrEmpty(ID))
            {
                var info = BLLFactory<CRM.BLL.Sell>.Instance.FindByID(ID);
                if (info != null)
                {
                    // Keeps the loaded entity so InitAttachment can use its UID.
                    jgxhPoCLbq = info;
                    // CustomerID is set first because the contact control and the customer name
                    // lookup further down both read it.
                    CustomerID = info.CustomerID;
                    Kfeh0sQuuY.CustomerID = CustomerID;

                    DbXhwvTF35.Text = info.OrderNo;
                    Kfeh0sQuuY.Text = info.Contact;
                    sQyhCLy2aE.Text = info.Phone;
                    SAshWArZVx.Text = info.ContactName;
                    // Lifecycle is an int shown in a decimal editor; CopyToInfo casts it back,
                    // dropping any fraction, so 3.7 is saved as 3.
                    nEyhRyY4xM.Value = (Decimal)info.Lifecycle;
                    VS4hZYOK8B.Value = info.Cost;
                    sUxhUc0jSJ.Value = info.OrderTax;
                    a3Ihfh2XBq.Value = info.OrderAfterTax;
                    jEoSe1k9su.Text = info.Amount;
                    Gx6h4KqxjK.Text = info.SellSource;
                    F65S21kTO7.Text = info.Operator;
                    y0BhTm7Vrk.DateTime = info.EndTime;
                    J7mho3vCS5.Text = info.Status;
                    YYph1HJfhx.DateTime = info.ContractsCloseDate;
                    D6ZhM4TG4U.Text = info.SellName;
                    PjIhgAje81.Text = info.ProductName;
                    UJHhj6qst2.Text = info.Address;
                    dpVh3ALbKj.Text = info.Description;
                    Bm1hkBXktJ.Text = Convert.ToString(info.CreateUserID);
                    EYjhmQjRJH.DateTime = info.CreateTime;

                    // Once a deal is marked as clinched, the box is disabled so it can't be
                    // cleared; Tag keeps the loaded value.
                    if (info.IsClinch)
                    {
                        QsDSGi4gmC.Enabled = false;
                    }
                    QsDSGi4gmC.Checked = info.IsClinch;
                    QsDSGi4gmC.Tag = info.IsClinch;
                }
                // The save button follows the edit right for existing records and the add right
                // for new ones.
                btnOK.Enabled = this.CheckLimit("SellDetail/Edit");
            }
            else
            {
                Kfeh0sQuuY.CustomerID = CustomerID;
                btnOK.Enabled = this.CheckLimit("SellDetail/Add");
                btnAdd.Enabled = btnOK.Enabled;//显示添加联系人按钮
                // A new record gets a generated order number based on the current user's ID, plus
                // creation defaults for the current user and time.
                DbXhwvTF35.Text = BLLFactory<CRM.BLL.Sell>.Instance.GetIDByCode(AppContext.CurrentUser.ID);
                y0BhTm7Vrk.DateTime = DateTime.Now;
                EYjhmQjRJH.DateTime = DateTime.Now;
                Bm1hkBXktJ.Text = AppContext.CurrentUser.NickName;
                F65S21kTO7.Text = AppContext.CurrentUser.ID.ToString();
            }

            // Bound only after the order number is set, because GetDetailTable looks details up by
            // that text.
            FvrhrIDkkP.DataSource = GetDetailTable();

            if (!string.IsNullOrEmpty(CustomerID))
            {
                // With no customer, the name stays empty, and that later stops InitAttachment from
                // creating a folder.
                qiIh6ZoXEh.Text = BLLFactory<CRM.BLL.Customer>.Instance.GetCustomerName(CustomerID);
            }
            else
            {
                LEJSv5ip2F.ContentVisible = true;
            }

            // Runs last because it reads the customer name filled just above.
            InitAttachment(jgxhPoCLbq);
        }

        /// <summary>
        /// 初始化附件控件
        /// </summary>
        /// <param name="info"></param>
        private void InitAttachment(SellInfo info)
        {
            // The sell UID and user are attached before the name check, so they are set even when
            // no folder is initialised.
            NinhB2HmlZ.AttachCustomProperty(info.UID);
            NinhB2HmlZ.userId = AppContext.CurrentUser.UID;

            string customerName = qiIh6ZoXEh.Text;
            if (string.IsNullOrEmpty(customerName))
            {
                return;
            }

            // For a customer named ABC, the folder is "客户附件-ABC".
            string folder = string.Concat("客户附件-", customerName);
            NinhB2HmlZ.Init(folder, CustomerID, AppContext.CurrentUser.UID);
        }

        /// <summary>
        /// 清除表单数据，恢复默认状态
        /// </summary>
        public override void ClearScreen()
        {
            // A fresh entity replaces the loaded one before the base clear, then a new order
            // number and creation defaults are filled again.
            jgxhPoCLbq = new SellInfo();
            base.ClearScreen();

            DbXhwvTF35.Text = BLLFactory<CRM.BLL.Sell>.Instance.GetIDByCode(AppContext.CurrentUser.ID);
            EYjhmQjRJH.DateTime = DateTime.Now;
            Bm1hkBXktJ.Text = AppContext.CurrentUser.NickName;
            F65S21kTO7.Text = AppContext.CurrentUser.ID.ToString();
        }

        /// <summary>
        /// 将表单中所有控件中的值赋值给实体对象
        /// </summary>
        /// <param name="info"></param>
        private void CopyToInfo(SellInfo info)
        {
            // CustomerID comes from the form field set in DisplayData, not from a control.
            info.CustomerID = CustomerID;
            info.ContactID = Kfeh0sQuuY.ContactID;
            info.OrderNo = DbXhwvTF35.Text;
            info.Contact = Kfeh0sQuuY.Text;
            info.Phone = sQyhCLy2aE.Text;
            info.ContactName = SAshWArZVx.Text;
            info.Lifecycle = (int)nEyhRyY4xM.Value;
            info.Cost = VS4hZYOK8B.Value;
            info.OrderTax = sUxhUc0jSJ.Value;
            info.OrderAfterTax = a3Ihfh2XBq.Value;
            info.Amount = jEoSe1k9su.Text;
            info.SellSource = Gx6h4KqxjK.Text;
            info.Operator = F65S21kTO7.Text;
            info.EndTime = y0BhTm7Vrk.DateTime;
            info.Status = J7mho3vCS5.Text;
            info.ContractsCloseDate = YYph1HJfhx.DateTime;
            info.SellName = D6ZhM4TG4U.Text;
            info.ProductName = PjIhgAje81.Text;
            info.Address = UJHhj6qst2.Text;
            info.Description = dpVh3ALbKj.Text;

            info.IsClinch = QsDSGi4gmC.Checked;

            // Each copy stamps the current time and user as editor, and also writes the current
            // user's ID as CreateUserID.
            info.EditTime = DateTime.Now;
            info.Editor = AppContext.CurrentUser.ID.ToString();
            info.CreateUserID = AppContext.CurrentUser.ID.ToString();
        }

    }
}
