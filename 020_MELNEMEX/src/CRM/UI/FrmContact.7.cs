/*
 * Shows contacts in a list control driven by a category tree and an advanced search panel, and
 * exports that list to Excel. The constructor sets up the search panel with field labels, field
 * types from the business layer and a column list, and subscribes to its condition event so that
 * each new where clause rebinds the list. BindTreeView fills the tree with a fixed root node plus
 * one node per function row, and selecting a node hands it to the list before rebinding. Two
 * toolbar handlers ask for a file name and export the list's grid, using the selected node's text
 * as the caption. EntityToTable copies the contacts selected in the list into a DataTable, one row
 * each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 邮件清单管理界面
    /// </summary>
    public partial class FrmContact : BaseDock
    {
        #region 构造函数及变量
        public FrmContact()
        {
            InitializeComponent();
            SetImage(this.tvOperate);
            // Each comma-separated entry has the form label/field, so "姓名/Name" shows the caption
            // 姓名 for the Name field.
            string displayStr = @"邮件地址/Email,姓名/Name,客户名称/Customer,性别/Sex,移动电话/Mobile,手机/HandNo,办公电话/OfficePhone,住宅电话/HomePhone,邮编/ZipCode,Email/Email,QQ/Qq,Fax/Fax,地址/Address,备注/Note,创建者/Creator,建档时间/CreateTime,客户编号/Customer_ID";

            this.advancedSearch2.InitDisplayFieldName(displayStr);
            // The business layer supplies the field type table so the search panel knows each
            // column's type when it builds conditions.
            System.Data.DataTable fieldTypeStr = BLLFactory<ContactInfo>.Instance.GetFieldTypeList();
            this.advancedSearch2.FieldTypeTable = fieldTypeStr;
            // The two literals are joined into one comma-separated column list; the '+' only
            // splits a long string.
            this.advancedSearch2.DisplayColumns = "ContactID,Customer_ID,HandNo,Name,IDCarNo,Birthday,Sex,OfficePhone,HomePhone,Fax,Mobile,Address,ZipCode,Email,Qq,Note,Seq,Province,City,District,Hometown,HomeAddress,Nationality,Eduction,GraduateSchool,Political,JobType,Titles,Rank," + "Department,Hobby,Animal,Constellation,MarriageStatus,HealthCondition,Importance,Recognition,RelationShip,ResponseDemand,CareFocus,InterestDemand,BodyType,Smoking,Drink,Height,Weight,Vision,Introduce,Creator,CreateTime";
            // From here on, every condition change in the search panel reaches
            // advancedSearch2_ConditionChanged.
            this.advancedSearch2.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(advancedSearch2_ConditionChanged);
        }
        #endregion;

        #region 实体转换
        /// <summary>
        /// 将界面实体转换为DataTable
        /// </summary>
        /// <returns>DataTable 表</returns>
        DataTable EntityToTable()
        {
            // The helper builds the table schema, and the column names assigned below must exist
            // in it, because the DataRow string indexer throws ArgumentException for an unknown
            // column.
            DataTable dt = DataTableHelper.CreateTable("ContactInfo");
            DataRow drNew = dt.NewRow();

            // If nothing is selected the loop does not run, and the result is a table with columns
            // but no rows.
            List<ContactInfo> lst = listBoxDictionary1.GetSelectedObject();
            foreach (ContactInfo item in lst)
            {
                // A fresh row is made for each contact, so no row is added twice.
                drNew = dt.NewRow();
                drNew["ContactID"] = item.ContactID;
                drNew["Customer_ID"] = item.Customer_ID;
                drNew["HandNo"] = item.HandNo;
                drNew["Name"] = item.Name;
                drNew["IDCarNo"] = item.IDCarNo;
                drNew["Birthday"] = item.Birthday;
                drNew["Sex"] = item.Sex;
                drNew["OfficePhone"] = item.OfficePhone;
                drNew["HomePhone"] = item.HomePhone;
                drNew["Fax"] = item.Fax;
                drNew["Mobile"] = item.Mobile;
                drNew["Address"] = item.Address;
                drNew["ZipCode"] = item.ZipCode;
                drNew["Email"] = item.Email;
                drNew["Qq"] = item.Qq;
                drNew["Note"] = item.Note;
                drNew["Seq"] = item.Seq;
                drNew["Province"] = item.Province;
                drNew["City"] = item.City;
                drNew["District"] = item.District;
                drNew["Hometown"] = item.Hometown;
                drNew["HomeAddress"] = item.HomeAddress;
                drNew["Nationality"] = item.Nationality;
                drNew["Eduction"] = item.Eduction;
                drNew["GraduateSchool"] = item.GraduateSchool;
                drNew["Political"] = item.Political;
                drNew["JobType"] = item.JobType;
                drNew["Titles"] = item.Titles;
                drNew["Rank"] = item.Rank;
                drNew["Department"] = item.Department;
                drNew["Hobby"] = item.Hobby;
                drNew["Animal"] = item.Animal;
                drNew["Constellation"] = item.Constellation;
                drNew["MarriageStatus"] = item.MarriageStatus;
                drNew["HealthCondition"] = item.HealthCondition;
                drNew["Importance"] = item.Importance;
                drNew["Recognition"] = item.Recognition;
                drNew["RelationShip"] = item.RelationShip;
                drNew["ResponseDemand"] = item.ResponseDemand;
                drNew["CareFocus"] = item.CareFocus;
                drNew["InterestDemand"] = item.InterestDemand;
                drNew["BodyType"] = item.BodyType;
                drNew["Smoking"] = item.Smoking;
                drNew["Drink"] = item.Drink;
                drNew["Height"] = item.Height;
                drNew["Weight"] = item.Weight;
                drNew["Vision"] = item.Vision;
                drNew["Introduce"] = item.Introduce;
                drNew["Creator"] = item.Creator;
                drNew["CreateTime"] = item.CreateTime;
                // The row joins the table only here, after all of its columns have been set.
                dt.Rows.Add(drNew);
            }
            return dt;
        }

        #endregion;

        #region 方法
        #region private
        #region BindCombox
        /// <summary>
        /// 绑定下拉列表SelectedValue
        /// </summary>
        void BindData()
        {
        }
        #endregion;

        #region BindTreeView
        /// <summary>
        /// 树设置数据绑定
        /// </summary>
        protected override void BindTreeView()
        {
            // BeginUpdate holds back repainting until EndUpdate, so the clear and all the node
            // additions draw once.
            tvOperate.BeginUpdate();
            // Clearing first means a repeated call rebuilds the tree rather than adding duplicate
            // nodes.
            tvOperate.Nodes.Clear();
            // The root's text and Tag are the same literal; barButtonItem20_ItemClick compares the
            // selected node's text with this literal to pick its default caption.
            tvOperate.Nodes.Add(new TreeNode("所有联系人") { Tag = "所有联系人" });

            // Each row of this table becomes one node, named from its FuncName column.
            DataTable dt = BLLFactory<ContactFunction>.Instance.GetContactFunctionTree();

            LogTextHelper.Info("FrmContact：BindTreeView 开始绑定常规功能视图联系人的树节点菜单列表");

            LogTextHelper.Info("FrmContact：BindTreeView 常规功能视图联系人的树节点采用系统视图的方式实现.");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // These nodes are added at the top level beside the root, not beneath it, so the
                // tree has one flat level.
                tvOperate.Nodes.Add(new TreeNode(dt.Rows[i]["FuncName"].ToString()) { Tag = dt.Rows[i]["FuncName"].ToString() });
            }
            tvOperate.ExpandAll();
            tvOperate.EndUpdate();
            foreach (TreeNode tn in tvOperate.Nodes)
            {
                // This runs after EndUpdate and sets selected image 0 on every top-level node, the
                // root included.
                tn.SelectedImageIndex = 0;
            }
            LogTextHelper.Info("FrmContact：BindTreeView 结束绑定常规功能视图联系人的树节点菜单列表");
        }
        #endregion;
        #endregion;

        #region 树选择改变
        /// <summary>
        /// 常规功能视图联系人树选择相关状态按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvOperate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node is assigned before the parameterless ListDataBind call, so the rebind
            // happens with the new selection already in place.
            this.listBoxDictionary1.tvOperate = e.Node;
            this.listBoxDictionary1.ListDataBind();
        }
        #endregion;
        #endregion;
        #region 过程
        /// <summary>
        /// 监控搜索条件改变
        /// </summary>
        /// <param name="sender">当前Object对象</param>
        /// <param name="sWhereSql">WhereSQL 传出的子串sql语句.</param>
        private void advancedSearch2_ConditionChanged(object sender, string sWhereSql)
        {
            // The where clause goes to the ListDataBind overload that takes a string; the tree
            // selection is left as it is.
            this.listBoxDictionary1.ListDataBind(sWhereSql);
        }
        #endregion;

        /// <summary>
        /// Exports the list's grid to a chosen Excel file, shows a success tip and then opens the
        /// file.
        /// </summary>
        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With no node selected there is no caption to use, so the user is told and
                // nothing is exported.
                if (tvOperate.SelectedNode == null)
                {
                    MessageDxUtil.ShowTips("请选择要导出的类别");
                    return;
                }
                string FileName = FileDialogHelper.SaveExcel("客户信息");
                // A null file name ends the handler without exporting.
                if (FileName == null)
                {
                    return;
                }
                // The root node gives the fixed caption "客户信息列表"; any other node passes its own
                // text, so a node named X exports with the caption X.
                if (tvOperate.SelectedNode.Text == "所有联系人")
                {
                    MELNEMEX.Pager.ExportHelper.ExportHelper.ExportToExce<ContactInfo>(this.listBoxDictionary1.BaseDataGridView1, FileName, "客户信息列表");
                }
                else
                {
                    MELNEMEX.Pager.ExportHelper.ExportHelper.ExportToExce<ContactInfo>(this.listBoxDictionary1.BaseDataGridView1, FileName, tvOperate.SelectedNode.Text);
                }
                MessageDxUtil.ShowTips("导出成功");
                // Process.Start on a file path opens the file in the application associated with
                // its extension.
                System.Diagnostics.Process.Start(FileName);
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, the export or opening the file is logged, and its
                // message is shown to the user.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowTips(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Takes the same steps as barButtonItem20_ItemClick but with the default name "邮件清单", no
        /// success tip, no opening of the file and no exception handling of its own.
        /// </summary>
        private void barBtnExportAll_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (tvOperate.SelectedNode == null)
            {
                MessageDxUtil.ShowTips("请选择要导出的类别!");
                return;
            }
            string FileName = FileDialogHelper.SaveExcel("邮件清单");
            if (FileName == null)
            {
                return;
            }
            // Only a node whose text is exactly "所有邮件清单" gets the fixed caption; every other node,
            // including the root added by BindTreeView, uses its own text.
            if (tvOperate.SelectedNode.Text == "所有邮件清单")
            {
                MELNEMEX.Pager.ExportHelper.ExportHelper.ExportToExce<ContactInfo>(this.listBoxDictionary1.BaseDataGridView1, FileName, "邮件清单列表");
            }
            else
            {
                MELNEMEX.Pager.ExportHelper.ExportHelper.ExportToExce<ContactInfo>(this.listBoxDictionary1.BaseDataGridView1, FileName, tvOperate.SelectedNode.Text);
            }
        }

    }
}
