/*
 * Wraps a read-only drop-down that lists one customer's contacts. InitData clears the list and
 * refills it with one entry per contact found for the given customer, showing the name and keeping
 * the ID. Value reads that ID back from the selected entry. When the selection changes and a
 * handler is attached, the control looks the contact up again by that ID and raises
 * OnSelectedChanged with the whole record. InitData has to run first, because until then the list
 * is empty and neither Value nor the event has anything to report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;

namespace MELNEMEX.CRM.UI.Controls
{
    public partial class ContactUserControl : UserControl
    {
        /// <summary>
        /// Subscribers get the full contact record, not just the ID kept in the list entry.
        /// </summary>
        public delegate void SelectedChanged(ContactInfo info);

        public event SelectedChanged OnSelectedChanged;
        /// <summary>
        /// InitData sets this only when it is given a non-empty ID. A skipped call keeps the
        /// previous value.
        /// </summary>
        public string CustomerID { get; set; }

        public ContactUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重写显示
        /// </summary>
        public override string Text
        {
            get
            {
                return this.ComboBoxEdit.Text;
            }
            set
            {
                this.ComboBoxEdit.SetDropDownValue(value);
            }
        }
        /// <summary>
        ///  获取用户输入编号
        /// </summary>
        public string Value
        {
            get {
                // Stays empty when nothing is selected or the selection is not a CListItem, for
                // example before InitData has filled the list.
                string value = "";
                if (this.ComboBoxEdit.SelectedItem is CListItem)
                {
                    var item = this.ComboBoxEdit.SelectedItem as CListItem;
                    if (item == null)
                    {
                        value = "";
                    }
                    else
                    {
                         value = item.Value as string;
                    }
                }
                return value;
            }
            set { this.ComboBoxEdit.SetComboBoxItem(value); }
        }
        /// <summary>
        /// 初始数据,添加到下拉列表中
        /// </summary>
        public void InitData(string customerID)
        {
            bool isEmpty = string.IsNullOrEmpty(customerID);
            // An empty ID returns before the clear, so an earlier list and CustomerID stay as they
            // were.
            if (DesignMode || isEmpty)
            {//如果当前是WINFORM设计界面则不查询，确保设计页面的数据源情况
                return;
            }
            this.CustomerID = customerID;
            // BeginUpdate and EndUpdate must stay paired, so the clear and refill are applied as
            // one batch.
            ComboBoxEdit.Properties.BeginUpdate();
            ComboBoxEdit.Properties.Items.Clear();
            if (!string.IsNullOrEmpty(customerID))
            {
                List<ContactInfo> list = BLLFactory<Contact>.Instance.FindByCustomer(customerID);
                foreach (ContactInfo ctv in list)
                {
                    // The display text is the contact's Name. The stored value is its ID, which
                    // Value and the selection handler read back.
                    ComboBoxEdit.Properties.Items.Add(new CListItem(ctv.Name, ctv.ID));
                }
            }
            ComboBoxEdit.Properties.EndUpdate();
        }

        protected new bool DesignMode
        {
            get
            {
                bool returnFlag = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    returnFlag = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DevEnv"))
                {
                    returnFlag = true;
                }
                return returnFlag;
            }
        }

        private void ContactUserControl_Load(object sender, EventArgs e)
        {
        }

        private void ContactEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no subscriber there is no point in the lookup, so the handler stops here.
            if (this.OnSelectedChanged == null)
            {
                return;
            }
            CListItem item = this.ComboBoxEdit.SelectedItem as CListItem;
            // Entries with an empty ID raise nothing.
            if (item == null || string.IsNullOrEmpty(item.Value))
            {
                return;
            }
            // The record is fetched fresh by ID. If no contact is found, the event is not raised.
            ContactInfo info = BLLFactory<Contact>.Instance.FindByID(item.Value);
            if (info != null)
            {
                this.OnSelectedChanged(info);
            }
        }
    }
}
