/*
 * Shows the contact people of one customer in a paged grid, filtered by the login user's data
 * permissions. The customer ID and the login user come in through the constructor, and Load runs
 * PreparingStyle to set the columns and condition and to load the rows. Adding opens
 * FrmCustomerLinks and reloads the grid when it closes. Deleting first clears the customer's
 * selected contact when it points at the row being deleted, and then removes the contact.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Remoting.Messaging;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Security.Service;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Security.IService;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.CRM.Commons;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.UIDx.Properties;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户联系人FrmShowLink
    /// </summary>
    public partial class FrmShowLink : XtraForm
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        private string ID;
        /// <summary>
        /// 创建一个FrmShowLink的实例
        /// </summary>
        public FrmShowLink(string ID, LoginUserInfo loginUserInfo)
        {
            InitializeComponent();
            // The customer ID is stored before Load, because PreparingStyle filters on it.
            this.ID = ID;
            this.Load += new EventHandler(FrmShowLink_Load);//加载
            // PreparingStyle reads LoginUserInfo.DataPermissionsList without a null check, so it
            // must be set before Load fires.
            this.LoginUserInfo = loginUserInfo;

            btnLinkAdd.Enabled = true;
            btnLinkDel.Enabled = true;
            btnLinkAdd.Visible = true;
            btnLinkDel.Visible = true;
        }
        /// <summary>
        /// 首次加载
        /// </summary>
        void FrmShowLink_Load(object sender, EventArgs e)
        {
            PreparingStyle();
        }
        /// <summary>
        /// 登陆人员信息
        /// </summary>
        public LoginUserInfo LoginUserInfo { get; set; }
        /// <summary>
        /// 准备一些格式信息，当winform加载出来之前执行
        /// </summary>
        public void PreparingStyle()
        {
            ColumnSet columnSet = Cache.Instance[TableNames.CustomerLinkMan.ToString()] as ColumnSet;
            if (columnSet == null)
            {
                columnSet = new CustomerLinkManBLL().GetColumnSet(TableNames.CustomerLinkMan.ToString());
                Cache.Instance.Insert(TableNames.CustomerLinkMan.ToString(), columnSet);
            }
            this.gridViewPager1.ColumSet = columnSet;

            // Every query is limited to this customer's contacts before any permission condition
            // is added.
            var searchcondition = new SearchCondition("Customer_ID", ID, SqlOperator.Equal);

            if (LoginUserInfo.DataPermissionsList != null && LoginUserInfo.DataPermissionsList.Count > 0)
            {
                // An entry whose Operate equals the current MenuID from CallContext means no
                // further filter. Otherwise the "查看客户联系人" count picks the scope: 1 gives own
                // contacts, 2 gives the user's departments, 3 gives own company, and any other
                // count gives all.
                var list = LoginUserInfo.DataPermissionsList.FindAll(p => p.Operate == CallContext.GetData("MenuID").ToString());
                if (list.Count <= 0)
                {
                    list = LoginUserInfo.DataPermissionsList.FindAll(p => p.Operate == "查看客户联系人");
                    if (LoginUserInfo.UserDataPermission != null && list.Count == 1)//配置自身;查看自己
                    {
                        searchcondition.AddCondition("Belong", LoginUserInfo.PersonnelId, SqlOperator.Equal);
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 2)//可查看本部门
                    {
                        //判断人员是否有多个部门，如果有则可以查看所属公司，否则不能查看所属公司的人
                        string strDept = "'" + (LoginUserInfo.FBDepId ?? "").Replace("'", "''").Replace(",", "','") + "'";
                        searchcondition.AddCondition("Customer.Belong_Dept in (" + strDept + ")", SqlOperator.Custom);
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 3)//可查看本公司
                    {
                        searchcondition.AddCondition("Customer.Belong_Company", LoginUserInfo.CompanyId, SqlOperator.Equal);//判断操作人的所属公司ID
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 4 || list == null)//可查看全部
                    {
                    }
                }
            }
            this.gridViewPager1.SearchCondition = searchcondition;

            // Reloads with the new condition and re-enables the add and delete buttons afterwards.
            this.gridViewPager1.RefreshData();

            btnLinkAdd.Enabled = true;
            btnLinkDel.Enabled = true;
        }
        #region  联系人操作
        /// <summary>
        /// 客户联系人新增操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLinkAdd_Click(object sender, EventArgs e)
        {
            // The contact form receives the customer ID, so new contacts belong to this customer.
            FrmCustomerLinks frm = new FrmCustomerLinks(ID)
            {
                LoginUserInfo = this.LoginUserInfo,
                TopLevel = true,
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None,
                Dock = System.Windows.Forms.DockStyle.Fill
            };
            // The grid reloads whenever the contact form closes, whether or not anything was
            // saved.
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }
        /// <summary>
        /// 关闭后刷新数据
        /// </summary>
        void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.gridViewPager1.RefreshData();
        }
        /// <summary>
        /// 删除客户联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLinkDel_Click(object sender, EventArgs e)
        {
            // Answering No leaves every contact in place.
            if (MessageDxUtil.ShowYesNoAndTips("确认要删除所选的纪录么？") == DialogResult.No)
            {
                return;
            }
            WinGridViewPager gvp = (WinGridViewPager)gridViewPager1;
            var rows = gvp.GridView.GetSelectedRows();
            if (rows.Length > 0)
            {
                foreach (int i in rows)
                {
                    var cId = gvp.GridView.GetRowCellValue(i, "ID").ToString();
                    var customerId = gvp.GridView.GetRowCellValue(i, "Customer_ID").ToString();
                    var customer = new CustomerBLL().Find(customerId);
                    // If the customer's SelectedLink is this contact, it is cleared with
                    // CustomerLinkSelected(customerId, 0) before the delete. When that updates no
                    // rows, the loop stops.
                    if (customer != null && customer.SelectedLink == cId)
                    {
                        var updateRows = new CustomerBLL().CustomerLinkSelected(customerId, 0);
                        if (updateRows <= 0)
                        {
                            return;
                        }
                    }
                    // A failed delete stops the loop without a tip or a refresh; contacts deleted
                    // earlier stay deleted.
                    if (!new CustomerLinkManBLL().Delete(gvp.GridView.GetRowCellValue(i, "ID").ToString()))////删除客户联系人
                    {
                        return;
                    }
                }
                MessageDxUtil.ShowTips("删除成功！");
            }
            // The grid reloads even when no rows were selected.
            gvp.RefreshData();
        }
        #endregion
    }
}
