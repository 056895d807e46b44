/*
 * Contract management form: it builds a status tree, adds, edits, deletes and imports contracts,
 * and fills a paged grid from filter boxes and a sign-date range. Add and edit go through
 * base-class helpers that open frmChild. When frmChild raises OnDataSaved, the grid adds a row
 * keyed by the text in txtID, which txtName_TextChanged sets to the ID of the customer found by
 * name. Excel import opens a framework dialog whose OnDataSave event hands back sheet rows, and
 * each row is turned into a ContractInfo and inserted. The grid's OnDataBinding handler rebuilds
 * the pager's fields, joined tables, order and where clause before every bind.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Dictionary.IBLL;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI;


namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 功能：合同管理
    /// </summary>
    public partial class FrmContract : BaseDock
    {

        #region 构造

        public FrmContract()
        {
            InitializeComponent();
        }
        #endregion

        #region 成员属性

		#endregion

		#region 事件处理

		/// <summary>
		/// 加载事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmContract_Load(object sender, EventArgs e)
		{
            // The handler is attached when the form loads, so every save in frmChild after that
            // calls back into this form.
            frmChild.OnDataSaved += new EventHandler(frmContract_OnDataSaved);

            this.TreeView1.BeginUpdate();
            this.TreeView1.Nodes.Clear();

            // The tree has one root with three child nodes, and each node's Tag repeats its Text
            // so code can read the status from the tag.
            TreeNode parent = new TreeNode() { Text = "已申请", Tag ="已申请"};
            parent.Nodes.Add(new TreeNode() { Text = "进行中", Tag = "进行中" });
            parent.Nodes.Add(new TreeNode() { Text = "已终止", Tag = "已终止" });
            parent.Nodes.Add(new TreeNode() { Text = "已完成", Tag = "已完成" });
            this.TreeView1.Nodes.Add(parent);

            // The tree is expanded inside BeginUpdate/EndUpdate, so it appears fully open without
            // redrawing node by node.
            this.TreeView1.ExpandAll();
            this.TreeView1.EndUpdate();
      
        }

        private void frmContract_OnDataSaved(object sender, EventArgs e)
        { 
            // The key passed in is whatever txtID holds at save time, trimmed; it is not an ID
            // read back from frmChild.
            this.WinGridViewPager1.AddNewRow(txtID.Text.Trim());
        }

		#region 按钮事件处理
		/// <summary>
		/// 增加
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, EventArgs e)
		{                
			base.BtnAdd_Click(this.frmChild);
		}

		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnEdit_Click(object sender, EventArgs e)
		{            
			// This is the display text of the focused row's ID cell. It is empty when no row is
			// focused, and then nothing opens.
			string currentID = this.WinGridViewPager1.GridView1.GetFocusedRowCellDisplayText("ID");
			if (string.IsNullOrEmpty(currentID))
			{
				return ;
			}
			base.BtnEdit_Click(null,  this.frmChild,currentID, this.WinGridViewPager1);
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDelete_Click(object sender, EventArgs e)
		{
            // Answering No leaves before any record is touched.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            BaseBLL<ContractInfo> bll = new BaseBLL<ContractInfo>();
            // Each selected row handle is deleted separately by its displayed ID, so three
            // selected rows mean three Delete calls.
            int[] rowSelected = this.WinGridViewPager1.GridView1.GetSelectedRows();
            foreach (int iRow in rowSelected)
            {
                string currentID = this.WinGridViewPager1.GridView1.GetRowCellDisplayText(iRow, "ID");
                bll.Delete(currentID, null);
            }
            // The grid goes back to page one only after all deletions have run.
            this.WinGridViewPager1.ShowFirstPage();
		}
        private void btnExport_Click(object sender, EventArgs e)
        {
            string strNewFile = FileDialogHelper.SaveExcel("Excel文件");
        }

		/// <summary>
		/// 导入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            //创建Excel对象 
            string templateFile = "Excel/ContractImportTemplete.xls";
            MELNEMEX.Framework.BaseUI.FrmImportExcelData frmImp = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            // The relative template path is also combined with the application's startup folder to
            // give a full file path.
            frmImp.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            // Both handlers must be attached before ShowDialog, because the modal dialog blocks
            // until it closes.
            frmImp.OnDataSave += new MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataHandler(frmImp_OnDataSave);
            frmImp.OnRefreshData += new EventHandler(frmImp_OnRefreshData);
            frmImp.ShowDialog();
        }
        public void frmImp_OnRefreshData(object sender, System.EventArgs e)
        {
        
        }
        /// <summary>
        /// Each sheet row maps to one contract by column name. A column missing from the sheet
        /// makes the DataRow indexer throw, and decimal.Parse and DateTime.Parse throw on empty or
        /// malformed cells.
        /// </summary>
        public void frmImp_OnDataSave(object sender, MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataEventArgs arg)
        {
            bool rtValue = false;
            ContractInfo UserExcel;
            BaseBLL<ContractInfo> bll = new BaseBLL<ContractInfo>();
            Customer customerBll = new Customer();

            //执行批量导入
            foreach (DataRow dr in arg.Rows)
            {
                UserExcel = new ContractInfo();
                // The customer is matched by name. When none is found, Customer_ID keeps its
                // default and the row is still imported.
                CustomerInfo cusInfo = customerBll.FindByName(dr["CustomerName"].ToString());
                if (cusInfo != null)
                {
                    UserExcel.Customer_ID = cusInfo.ID;
                }
                UserExcel.HandNo = dr["HandNo"].ToString();
                UserExcel.ExpenditureType = dr["ExpenditureType"].ToString();
                UserExcel.ContractType = dr["ContractType"].ToString();
                UserExcel.ContractName = dr["ContractName"].ToString();
                UserExcel.ContractMoney =decimal.Parse(dr["ContractMoney"].ToString());
                UserExcel.CompanySigner = dr["CompanySigner"].ToString();
                UserExcel.CustomerSigner = dr["CustomerSigner"].ToString();
                // A sign date later than now shows an error and ends the whole import. For
                // example, with three rows where row 2 is future-dated, row 1 stays inserted and
                // rows 2 and 3 are not.
                if (DateTime.Parse(dr["SignDate"].ToString()) > System.DateTime.Now)
                {
                    MessageDxUtil.ShowError("《签订日期》晚于当前系统日期，数据无效，请重新选择日期");
                    return;
                }
                UserExcel.SignDate = DateTime.Parse(dr["SignDate"].ToString());
                UserExcel.SignLocation = dr["SignLocation"].ToString();
                UserExcel.PartyBName = dr["PartyBName"].ToString();
                UserExcel.StartDate = DateTime.Parse(dr["StartDate"].ToString());
                UserExcel.EndDate = DateTime.Parse(dr["EndDate"].ToString());
                UserExcel.Settlement = dr["Settlement"].ToString();
                UserExcel.Status = dr["Status"].ToString();
                UserExcel.RelatedItems = dr["RelatedItems"].ToString();
                UserExcel.Contact = dr["Contact"].ToString();
                UserExcel.ContactPhone = dr["ContactPhone"].ToString();
                UserExcel.ContactMobile = dr["ContactMobile"].ToString();
                UserExcel.Content = dr["Content"].ToString();
                UserExcel.Note = dr["Note"].ToString();
                UserExcel.Operator = dr["Operator"].ToString();

                //做数据初始化
                UserExcel.Creator = LoginUserInfo.ID.ToString();
                // Creation time, department and company come from the logged-in user and the
                // clock, not from the sheet.
                UserExcel.CreateTime = DateTime.Now;
                UserExcel.Dept_ID = LoginUserInfo.DeptId;
                UserExcel.Company_ID = LoginUserInfo.CompanyId;

                rtValue = bll.Insert(UserExcel);

                // The first failed Insert stops the loop, and rows already inserted are kept.
                if (rtValue == false) break;
            }
        }
		#endregion

		#region 查询
		/// <summary>
		/// 查询方法（分页绑定事件）
		/// </summary>
		/// <param name="Pager"></param>
        void WinGridViewPager1_OnDataBinding(object sender, EventArgs e)
        {
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("HandNo", this.txtHandNO.Text.Trim(), SqlOperator.Like);
            condition.AddCondition("Contact", this.txtContact.Text.Trim(), SqlOperator.Like);
            condition.AddCondition("Note", this.txtRemark.Text.Trim(), SqlOperator.Like);
            // The date range from the two date controls is added last, and then the whole
            // condition is built into SQL text.
            string whereSql = condition.AddDateCondition("SignDate", dtSigDateFrom, dtSignDateTo).BuildConditionSql();

            // cus.Name is aliased as CusName, so grid columns bind to that alias.
            string strFields = "ContractInfo.ContractType, ContractInfo.ContractName,ContractInfo.HandNo, ContractInfo.ExpenditureType,ContractInfo.ExpenditureType,ContractInfo.ContractMoney,  ContractInfo.SignDate, ContractInfo.StartDate,ContractInfo.EndDate,ContractInfo.RelatedItems,cus.Name as CusName,ContractInfo.ID";
            // Both joined sources are derived tables. ContractInfo gains ExpenditureTypeName from
            // DictData, and cus is Customer plus an industry-type name. The left joins keep
            // contracts that have no matching customer or dictionary entry.
            string strTables = "(select DictData.Name as ExpenditureTypeName,*from ContractInfo left join DictData on DictData.Value=ExpenditureType) as ContractInfo left join  (select DictData.Name as ContractTypeName, Customer.* from Customer left join DictData on Customer.IndustryType=DictData.Value) as cus on ContractInfo.Customer_ID=cus.ID";
            // This reads the tree in ucContractBrowsers1, not TreeView1. A selected node at index
            // 0 among its siblings adds no customer filter.
            if (ucContractBrowsers1.TreeView1.SelectedNode.Index != 0)
            {
                // The customer filter only takes effect when the built SQL contains "1=1". Single
                // quotes in the tag are doubled, so a tag ab'c becomes cus.ID='ab''c'.
                whereSql = whereSql.Replace("1=1", "cus.ID='" + ucContractBrowsers1.TreeView1.SelectedNode.Tag.ToString().Replace("'", "''") + "'");
            }
            WinGridViewPager1.PagerInfo.TotalOrderBys = "Creator,ContractInfo.HandNo,ContractInfo.ExpenditureType,ContractInfo.ContractType,ContractInfo.ContractName,ContractInfo.ContractMoney,ContractInfo.SignDate,ContractInfo.StartDate,ContractInfo.EndDate,ContractInfo.RelatedItems,cus.Name";
            WinGridViewPager1.PagerInfo.TotalWhereSql = whereSql;

            WinGridViewPager1.PagerInfo.Fields = strFields;
            WinGridViewPager1.PagerInfo.Tables = strTables;

            // Binding happens only after fields, tables, order and where clause are all set on
            // PagerInfo.
            this.WinGridViewPager1.DataBindByPagerInfo();
        }
		#endregion

        private void WinGridViewPager1_OnRowDblClick(object sender, EventArgs e)
        {

			// Hiding the edit button also turns off double-click editing.
			if(btnEdit.Visible == false)
			{
				return;
			}
			btnEdit_Click(null, null);
        }
		/// <summary>
		/// 关键字查询
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtKey_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtKey_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter reloads from page one, so changed filter text takes effect.
			if (e.KeyCode == Keys.Enter)
			{
				this.WinGridViewPager1.ShowFirstPage();
			}
		}

      

		#endregion

        /// <summary>
        /// 名称改变事件
        /// 绑定单位名称是否存在
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
                    // A lookup runs on every text change, and an empty name skips it.
                    string CusName = txtName.Text;
                    if (!string.IsNullOrEmpty(CusName))
                    {
                        Customer CustomerBll = new Customer();
                        CustomerInfo cusInfo = CustomerBll.FindByName(CusName);
                        // When no customer matches, the user is offered the customer form, and
                        // txtID keeps its earlier value.
                        if (cusInfo == null)
                        {
                            if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("单位不存在，请添加单位信息！单位名称="+CusName))
                            {
                                MELNEMEX.CRM.UI.FrmCustomer cus = new MELNEMEX.CRM.UI.FrmCustomer();
                                this.ShowSubForm(cus, "单位添加");
                            }
                        }
                        else
                        {
                            txtID.Text = cusInfo.ID;
                        }
                    }
        }
    }
}
