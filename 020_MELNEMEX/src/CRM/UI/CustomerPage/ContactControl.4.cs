/*
 * Lists one customer's contacts in a paged grid and lets the user add, edit, delete, refresh and
 * export them. The customer ID is kept in the Tag of a tool strip item tagged "lblRecord".
 * BindCustomer(customerID, isMarketer) sets that ID, the marketer flag and the title; while the ID
 * is empty, loading does nothing and a refresh clears the grid. Loading takes the record count
 * from the paged business lookup but binds the rows read by a direct SQL query on V_Contact, and
 * export reuses that query. Saves and deletions end in RaisePageChanged, which passes the current
 * paging state back to the pager.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Global;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    public partial class ContactControl : BasePageControl
    {
        private void InitWigets()
        {
            this.winGridViewPager1.DisplayColumns = "Name,Gender,JobTitle,MobilePhone,Phone,Email,Address,Customer,MarketingUser,CreateUser,LevelText";//显示列,为空时显示全部
            this.winGridViewPager1.PrintTitle = "联系人管理";

            this.winGridViewPager1.ShowCheckBox = true;
            this.winGridViewPager1.ShowExportButton = true;
        }

        private void ContactControl_Load(object sender, EventArgs e)
        {

            this.winGridViewPager1.OnPageChanged += new EventHandler(OnPageChanged);//加载数据
            this.winGridViewPager1.OnStartExport += new EventHandler(OnStartExport);//导出前
            this.winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);//刷新

            // This handler runs after each rebind, so column visibility, captions and the summary
            // are applied again every time data is bound.
            this.winGridViewPager1.GridView1.DataSourceChanged += new EventHandler(GridView1_DataSourceChanged);
            this.winGridViewPager1.GridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GridView1_CustomColumnDisplayText);
            this.winGridViewPager1.OnEditSelected += new EventHandler(ToolStripButtonEdit_Click);//编辑
            this.winGridViewPager1.OnAddNew += new EventHandler(ToolStripButtonAdd_Click);//新增
            this.winGridViewPager1.OnDeleteSelected += new EventHandler(ToolStripButtonDelete_Click);//删除
            // At load, customerName is still empty unless BindCustomer(customerID, ...) ran
            // earlier, so this sets a blank title.
            BindCustomer();
        }

        #region GridView1_CustomColumnDisplayText
        /// <summary>
        /// 显示指定的字符或图片
        /// </summary>
        void GridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //格式化时间
            if (e.Column.ColumnType == typeof(System.DateTime))
            {
                // Only DateTime-typed columns are reformatted; every other column keeps its
                // default display text.
                e.DisplayText = Convert.ToDateTime(e.Value).ToString(FormatConst.YMDHM_FORMAT);//"yyyy-MM-dd HH:mm"
            }
        }
        #endregion

        #region 加载数据
        private void OnPageChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void GridView1_DataSourceChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < winGridViewPager1.GridView1.Columns.Count; i++)
            {
                // A column stays visible only if its lowercased field name occurs anywhere inside
                // the lowercased DisplayColumns text. For example, "Phone" is kept when the list
                // holds "MobilePhone" even without "Phone" on its own.
                if (DisplayColumns.ToLower().IndexOf(winGridViewPager1.GridView1.Columns[i].FieldName.ToLower())< 0)
                {
                    winGridViewPager1.GridView1.Columns[i].Visible = false;
                    continue;
                }
                // Visible columns get their caption from the business layer and are made
                // read-only, so the grid serves only for viewing and selecting.
                winGridViewPager1.GridView1.Columns[i].Caption = BLLFactory<Contact>.Instance.GetShowName(winGridViewPager1.GridView1.Columns[i].FieldName);
                winGridViewPager1.GridView1.Columns[i].Visible = true;
                winGridViewPager1.GridView1.Columns[i].OptionsColumn.ReadOnly = true;
                winGridViewPager1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            if (winGridViewPager1.GridView1.Columns["Name"] != null)
            {
                // Adds a count footer under Name; with 12 rows it reads "共12人".
                winGridViewPager1.GridView1.Columns["Name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Name", "共{0:n0}人");
            }
        }

        public void LoadData()
        {
            // An empty customer ID means nothing is bound yet, so the grid is left unchanged.
            if (CustomerID == "") { return; }
            // Only the out RecordCount from this paged lookup is used; the rows it returns are not
            // bound.
            BLLFactory<Contact>.Instance.FindWithPager(getWhereString(), SortString, PageSize, PageIndex, out RecordCount);
            // The rows come from getfindDT, and the total shown by the pager comes from the lookup
            // above.
            winGridViewPager1.DataBindWithPager(getfindDT(), BLLFactory<Contact>.Instance.GetColumnNames(), BLLFactory<Contact>.Instance.GetShowNames(), RecordCount);
        }

        private System.Data.DataTable getfindDT()
        {
            string sql = @"SELECT    [ID],[Name],[Gender],JobTitle,MobilePhone,Phone,Email,Address,dbo.Fun_GetCustomerName( Customer) as Customer ,[MarketingUser], [CreateUser], [LevelText]
                                         FROM [dbo].[V_Contact] 
                                         WHERE Customer=@CustomerID ";
            // Marketers get the same columns, further limited to customers returned by the
            // visibility function for their user ID.
            if (IsMarketer)
            {//只能 根据 所有可见客户查询
                sql = @"SELECT    [ID],[Name],[Gender],JobTitle,MobilePhone,Phone,Email,Address,dbo.Fun_GetCustomerName( Customer) as Customer ,[MarketingUser], [CreateUser], [LevelText]
                                         FROM [dbo].[V_Contact] 
                                         WHERE Customer=@CustomerID  AND [Customer] in (select Customer from dbo.Fun_Marketing_GetVisibleCustomers(@MarketingUser) )  ";
            }
            // Both parameters are always passed; the non-marketer query simply leaves
            // @MarketingUser unused.
            DbParameter[] dbParams = 
              {
                   DbHelperSQL.MakeInParam("@CustomerID",DbType.String,128,CustomerID),
                   DbHelperSQL.MakeInParam("@MarketingUser", DbType.String, 20, GlobalVariables.UserInfo.ID)
             };

            // Returns only the first result table of the query.
            return DbHelperSQL.Query(sql, dbParams).Tables[0];
        }

        /// <summary>
        /// sql语句
        /// </summary>
        /// <returns></returns>
        private string getWhereString()
        {
            Contact cc = new Contact();
            SearchCondition searchCondition = new SearchCondition();
            if (IsMarketer)
            {//只能 根据 所有可见客户查询
                // For marketers, an In condition on the MarketingUser field is added first, with
                // the visible-customer subquery as its right-hand side.
                searchCondition.AddCondition(Contact._.MarketingUser, GlobalVariables.UserInfo.ID, SqlOperator.In, " select Customer from dbo.Fun_Marketing_GetVisibleCustomers(@P_0) ");
            }
            // The current customer filter is always applied, whichever branch ran above.
            searchCondition.AddCondition(cc.Customer.FieldName, CustomerID, SqlOperator.Equal);
            return searchCondition.BuildConditionSql();
        }
        #endregion

        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            // With no customer bound, refresh resets the grid to empty instead of reloading.
            if (CustomerID == "")
            {
                InitNullGridView();
            }
            else
            {
                RaisePageChanged();
            }
        }
       

        #region 新增、编辑、删除
        private void ToolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FrmEditContact frmEditContact = new FrmEditContact();
            // A new contact is tied to the current customer, and a successful save reloads the
            // grid through the handler.
            frmEditContact.CustomerID = CustomerID;
            frmEditContact.OnDataSaved += new EventHandler(frmEdit_OnDataSaved);
            frmEditContact.ShowDialog();
        }

        private void ToolStripButtonEdit_Click(object sender, EventArgs e)
        {
            // Even when several rows are checked, only the first selected row is edited.
            if (this.winGridViewPager1.GridView1.GetSelectedRows().Length == 0)
            {
                return;
            }
            DataRow selectedDataRow = this.winGridViewPager1.GridView1.GetDataRow(this.winGridViewPager1.GridView1.GetSelectedRows()[0]);
            if (selectedDataRow ==null)
            {
                return;
            }
            // The entity is reloaded by the row's ID so the dialog works on stored data, not on
            // grid values.
            MELNEMEX.CRM.Entity.ContactInfo contactInfo = BLLFactory<Contact>.Instance.GetModel(selectedDataRow["ID"].ToString());
            FrmEditContact frmEditContact = new FrmEditContact();
            frmEditContact.ID = contactInfo.ID;
            frmEditContact.CustomerID = CustomerID;
            frmEditContact.OnDataSaved += new EventHandler(frmEdit_OnDataSaved);
            frmEditContact.ShowDialog();
        }

        void frmEdit_OnDataSaved(object sender, EventArgs e)
        {
            RaisePageChanged();
        }

        #region 删除
        private void ToolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the selection check, so with no row selected the user
            // confirms and then nothing happens.
            if (MessageDxUtil.ShowYesNoAndTips("确定要删除此记录吗?") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            if (this.winGridViewPager1.GridView1.GetSelectedRows().Length == 0)
            {
                return;
            }
            // Deletes only the first selected row, by its ID, and reloads the grid only when the
            // delete reports success.
            if (BLLFactory<Contact>.Instance.Delete(winGridViewPager1.GridView1.GetDataRow(this.winGridViewPager1.GridView1.GetSelectedRows()[0])["ID"].ToString()))
            {
                MessageDxUtil.ShowTips(ConstMessage.DELETE_SUCCESS);
                RaisePageChanged();
            }
            else
            {
                MessageDxUtil.ShowError(ConstMessage.DELETE_FAIL);
            }
        }

        #endregion

        #endregion


        #region 更新

        private void OnStartExport(object sender, EventArgs e)
        {
            // Export uses the full query for the customer, not just the current page.
            ExportDs = getfindDT();
        }

        public void RaisePageChanged()
        {
            // Passes the control's current page index, page size and record count back to the
            // pager.
            this.winGridViewPager1.AssignValues(this.PageIndex, this.PageSize, this.RecordCount);
        }

        #endregion

        #region 字段
        /// <summary>
        /// 客户ID
        /// </summary>
        public string CustomerID
        {
            // Returns "" when the tagged item is missing; a null Tag also becomes "" through
            // Convert.ToString.
            get { return FindToolStripItemByTag("lblRecord") == null ? "" : Convert.ToString(FindToolStripItemByTag("lblRecord").Tag) ; }
            set {
                ToolStripStaticItem toolStripStaticItem = FindToolStripItemByTag("lblRecord");
                // If the tagged item is missing, the value is dropped, the getter keeps returning
                // "" and LoadData does nothing.
                if(toolStripStaticItem !=null)
                    toolStripStaticItem.Tag = value ;
            }
        }
        #endregion

        #region BindCustomer
        /// <summary>
        /// 查找所属客户
        /// </summary>
        public void BindCustomer()
        {
            // A customer named "ABC" gives the title "联系人-ABC"; no name gives an empty title.
            string marx = this.customerName == "" ? "" : "联系人-"+this.customerName;
            SetTitle(marx);
        }

        string customerName = "";

        /// <summary>
        /// Starts as true, so the marketer filter applies until BindCustomer is called with
        /// isMarketer set to false.
        /// </summary>
        bool IsMarketer = true;
        public void BindCustomer(string customerID, bool isMarketer = true)
        {
            // The name is cleared first so a lookup that finds no customer leaves a blank title
            // instead of the previous one.
            this.customerName = "";
            this.CustomerID = customerID;
            this.IsMarketer = isMarketer;
            // The customer is looked up by its ID. When nothing is found,
            // only the title is cleared and no customer data is loaded.
            MELNEMEX.CRM.Entity.CustomerInfo customerInfo = BLLFactory<Customer>.Instance.GetModel(customerID);
            if (customerInfo != null)
            {
                this.customerName = customerInfo.CustomerName;

                LoadCustomerData(customerInfo.ID);
            }
            // Refreshes the title from the name set above.
            this.BindCustomer();

        }
        #endregion
    }
}
