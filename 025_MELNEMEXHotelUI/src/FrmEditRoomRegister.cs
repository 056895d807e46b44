/*
 * Lets staff edit the check-in registration of one occupied room. The caller sets RoomInfo before
 * the form loads. The load handler uses it to fetch the room's current order into m_order, fill
 * the display labels and customer fields, and list related orders. The three search buttons open a
 * customer-search dialog, and a chosen record overwrites the customer fields. OK validates the
 * required fields, adds the customer when the name and ID-number pair is not found, then writes
 * the customer link and the editable order fields into m_order and saves it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 入住登记修改窗口
    /// </summary>
    public partial class FrmEditRoomRegister : BaseForm
    {
        #region　属性成员
        /// <summary>
        /// 当前登记的客房
        /// </summary>
        public RoomInfo RoomInfo;
        #endregion

        #region　构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEditRoomRegister()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion

        #region　自定义方法
        /// <summary>
        /// 初始化字典数据
        /// </summary>
        private void InitDictItem()
        {
            // Each list is cleared before refilling so a second call does not duplicate items. The
            // first item is selected because two of these combos are drop-down lists. An empty
            // source leaves the text empty, and btn_next_Click then rejects an empty customer
            // type.
            this.cbx_customerType.Items.Clear();
            this.cbx_customerType.Items.AddRange(DictItemUtil.GetCustomerType());
            if (this.cbx_customerType.Items.Count > 0)
            {
                this.cbx_customerType.SelectedIndex = 0;
            }

            this.cbx_idCardType.Items.Clear();
            this.cbx_idCardType.Items.AddRange(DictItemUtil.GetIDCarType());
            if (this.cbx_idCardType.Items.Count > 0)
            {
                this.cbx_idCardType.SelectedIndex = 0;
            }

            this.cbx_source.Items.Clear();
            this.cbx_source.Items.AddRange(DictItemUtil.GetCustomerSource());
            if (this.cbx_source.Items.Count > 0)
            {
                this.cbx_source.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 载入窗口时
        /// </summary>
        private void FrmEditRoomRegister_Load(object sender, EventArgs e)
        {
            txt_prelivedDays.Focus();
            InitDictItem();
            // Without RoomInfo only the dictionary lists are filled, the labels keep their
            // placeholder "-" and "0", and m_order stays null.
            if (RoomInfo == null)
            {
                return;
            }

            lbl_roomNo.Text = RoomInfo.RoomNo;
            lbl_roomType.Text = RoomInfo.RoomType;
            // m_order is kept in a field because btn_next_Click later changes it and passes it to
            // Update.
            m_order = BLLFactory<Order>.Instance.GetCurrentOrder(RoomInfo.RoomNo);
            if (m_order == null)
            {
                return;
            }

            // Amounts show two decimals, so a deposit of 200 displays as "200.00".
            lbl_deposit.Text = m_order.DepositMoney.ToString("0.00");
            lbl_discount.Text = m_order.DiscountRate.ToString("0.00");
            lbl_discountedPrice.Text = m_order.DiscountPrice.ToString("0.00");
            lbl_originalPrice.Text = m_order.OriginalPrice.ToString("0.00");
            lbl_payType.Text = m_order.PayType;
            // These labels and the checkbox are display only; btn_next_Click does not write them
            // back to the order.
            chk_vip.Checked = m_order.IsPartTime;

            // A missing customer record leaves the customer fields empty while the order fields still load.
            CustomerInfo custo = BLLFactory<Customer>.Instance.FindByID(m_order.Customer_ID) ?? new CustomerInfo();
            txt_address.Text = custo.Address;
            cbx_idCardType.Text = custo.IDCarType;
            txt_companyName.Text = custo.CompanyName;
            cbx_customerType.Text = custo.CustomerType;
            txt_idNumber.Text = custo.IDNumber;
            // The name comes from the order, not from the customer record, so it shows the name
            // stored with this registration.
            txt_customerName.Text = m_order.CustomerName;
            txt_customerNote.Text = custo.Note;
            txt_orderNo.Text = m_order.OrderNo;
            txt_persons.Text = m_order.Persons.ToString();
            txt_prelivedDays.Text = m_order.PreLivedDays.ToString();
            cbx_sex.Text = custo.Sex;
            cbx_source.Text = custo.Source;
            txt_phoneNumber.Text = custo.Telephone;

            // Runs only after a current order was found, because both early returns above skip it.
            this.getRelatedCustomers();
        }

        /// <summary>
        /// 载入相关的订单信息
        /// </summary>
        private void getRelatedCustomers()
        {
            lbx_relateInfo.Items.Clear();
            // Rows are numbered from 1, so the third order shows "3" in the first column, followed
            // by room number, type, original price, discount rate and discounted price.
            List<OrderInfo> odis = BLLFactory<Order>.Instance.GetRelatedOrders(RoomInfo.RoomNo);
            for (int i = 0; i < odis.Count; i++)
            {
                OrderInfo odi = odis[i];
                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(odi.RoomNo);
                item.SubItems.Add(odi.RoomType);
                item.SubItems.Add(odi.OriginalPrice.ToString("0.00"));
                item.SubItems.Add(odi.DiscountRate.ToString("0.00"));
                item.SubItems.Add(odi.DiscountPrice.ToString("0.00"));
                lbx_relateInfo.Items.Add(item);
            }
        }

        /// <summary>
        /// 根据客户ID显示客户信息
        /// </summary>
        private void setCustomerInfo(string id)
        {
            // An empty id or an unknown customer leaves every field as it was.
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            CustomerInfo custo = BLLFactory<Customer>.Instance.FindByID(id);
            if (custo == null)
            {
                return;
            }

            txt_address.Text = custo.Address;
            cbx_idCardType.Text = custo.IDCarType;
            txt_companyName.Text = custo.CompanyName;
            // FindStringExact returns -1 when the stored type is not in the list. That clears the
            // selection and leaves the text empty, so OK asks for a customer type until one is
            // picked.
            cbx_customerType.SelectedIndex = cbx_customerType.FindStringExact(custo.CustomerType);
            txt_idNumber.Text = custo.IDNumber;
            // Unlike the load handler, this takes the name from the customer record.
            txt_customerName.Text = custo.Name;
            cbx_sex.Text = custo.Sex;
            txt_phoneNumber.Text = custo.Telephone;
            cbx_source.Text = custo.Source;
            txt_customerNote.Text = custo.Note;
        }
        #endregion

        #region　功能处理
        /// <summary>
        /// 按姓名查找客户
        /// </summary>
        private void btn_searchByName_Click(object sender, EventArgs e)
        {
            // All three search handlers differ only in which text box seeds dlg.txtName.
            // Cancelling, or closing with no selection, leaves the form unchanged.
            FrmCustomerSearch dlg = new FrmCustomerSearch();
            dlg.txtName.Text = txt_customerName.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(dlg.SelectedID))
                {
                    setCustomerInfo(dlg.SelectedID);
                }
            }
        }

        /// <summary>
        /// 按证件号查找客户
        /// </summary>
        private void btn_searchByIdNumber_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch dlg = new FrmCustomerSearch();
            dlg.txtName.Text = txt_idNumber.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(dlg.SelectedID))
                {
                    setCustomerInfo(dlg.SelectedID);
                }
            }
        }

        /// <summary>
        /// 按电话查找客户
        /// </summary>
        private void btn_searchByPhone_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch dlg = new FrmCustomerSearch();
            dlg.txtName.Text = txt_phoneNumber.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(dlg.SelectedID))
                {
                    setCustomerInfo(dlg.SelectedID);
                }
            }
        }

        /// <summary>
        /// 点击确定按钮
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            // Resets the result so the dialog stays open on every validation or save failure. Only
            // a successful save below sets OK.
            DialogResult = DialogResult.None;

            if (txt_customerName.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入客户姓名");
                txt_customerName.Focus();
                return;
            }
            if (txt_idNumber.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入证件号码");
                txt_idNumber.Focus();
                return;
            }
            // Unlike the two checks above, this one is not trimmed.
            if (cbx_customerType.Text.Length == 0)
            {
                MessageUtil.ShowTips("请选择客户类型");
                cbx_customerType.Focus();
                return;
            }

            string name = txt_customerName.Text.Trim();
            // The lookup uses the trimmed name with the ID number as typed. The same pair is used
            // again after an insert, so both lookups match the record addCustomer stores.
            CustomerInfo customer = BLLFactory<Customer>.Instance.CheckUser(name, txt_idNumber.Text);
            if (customer == null)
            {
                string message = string.Format("该客户信息不存在，是否添加为新客户？");
                // Answering No leaves the dialog open with nothing saved.
                if (MessageUtil.ShowYesNoAndTips(message) == DialogResult.No)
                {
                    return;
                }

                try
                {
                    if (!this.addCustomer())
                    {
                        MessageUtil.ShowWarning("添加客户信息失败");
                        return;
                    }
                }
                catch (Exception exp)
                {
                    LogHelper.Error("添加客户信息出错", exp);
                    MessageUtil.ShowWarning("添加客户信息出错");
                    return;
                }
            }

            // The customer is looked up again so customer.ID is taken from the stored record,
            // including one just inserted. If it is still not found, the method returns without
            // any message.
            customer = BLLFactory<Customer>.Instance.CheckUser(name, txt_idNumber.Text);
            if (customer == null)
            {
                return;
            }

            //开始处理
            try
            {
                m_order.CustomerName = txt_customerName.Text;
                m_order.Customer_ID = customer.ID;
                // The numeric fields hold text such as "+0", which Convert.ToInt32 reads as 0, and
                // "+3" reads as 3. Empty or non-numeric text throws FormatException, which the
                // catch below reports as an error.
                m_order.PreLivedDays = Convert.ToInt32(txt_prelivedDays.Text);
                m_order.Persons = Convert.ToInt32(txt_persons.Text);
                m_order.OrderNo = txt_orderNo.Text;

                // The order is updated by its own ID. The dialog closes with OK only when Update
                // reports success.
                if (BLLFactory<Order>.Instance.Update(m_order, m_order.ID.ToString()))
                {
                    MessageUtil.ShowTips("保存成功");
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageUtil.ShowTips("保存失败");
                }
            }
            catch (Exception exp)
            {
                LogHelper.Error(exp);
                MessageUtil.ShowError("保存数据时出现错误：" + exp.Message);
            }
        }

        /// <summary>
        /// 添加新客户
        /// </summary>
        /// <returns></returns>
        private bool addCustomer()
        {
            CustomerInfo info = new CustomerInfo();
            info.Name = txt_customerName.Text.Trim();
            info.Address = txt_address.Text;
            info.CompanyName = txt_companyName.Text;
            info.CustomerType = cbx_customerType.Text;
            info.IDCarType = cbx_idCardType.Text;
            info.IDNumber = txt_idNumber.Text;
            info.Note = txt_customerNote.Text;
            // The registration date is the moment of saving, taken from the local clock.
            info.RegistrationDate = DateTime.Now;
            info.Sex = cbx_sex.Text;
            info.Source = cbx_source.Text;
            info.Telephone = txt_phoneNumber.Text;
            // The result of Insert is passed straight back. A false result makes btn_next_Click
            // warn the user and stop before touching the order.
            return BLLFactory<Customer>.Instance.Insert(info);
        }
        #endregion
    }
}
