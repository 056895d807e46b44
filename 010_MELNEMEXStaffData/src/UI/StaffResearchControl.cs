/*
 * Shows one staff member's research records for the category picked in the left-hand list, and
 * lets the user add, edit, delete, refresh, import and export them. On load the category list is
 * filled from a user-defined dictionary. Picking an entry stores its value in _Category and calls
 * BindData. BindData runs the query built by GetConditionSql over _Category and StaffID, then adds
 * an image column that marks rows with attachments. The edit forms raise OnDataSaved, and closing
 * them with OK also triggers a rebind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Properties;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 科研信息录入用户控件
    /// </summary>
    public partial class StaffResearchControl : XtraUserControl
    {
        #region Private Variables
        /// <summary>
        /// Set by the hosting form; it filters every query and is handed to the add and edit forms,
        /// so it should be assigned before a category is picked.
        /// </summary>
        public string StaffID;
        //字典表类型
        private string _TypeName = "";//科研信息--科研类别
        /// <summary>
        /// Stays empty until a list item with a non-empty value is selected, so until then the
        /// query filters on Category=''.
        /// </summary>
        private string _Category = "";//类别
        #endregion

        #region Constructors
        public StaffResearchControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods

        private void StaffResearchControl_Load(object sender, EventArgs e)
        {
            // Skips the dictionary lookup inside the designer, which would otherwise try to reach
            // the database at design time.
            if (!DesignMode)
            {
                this.lstCategory.BindUserDefineDictDataBySQLSource("科研信息--科研类别");
            }
        }


        /// <summary>
        /// Assumes the grid already has columns with these field names; AttachGUID cells are drawn
        /// with a zooming picture editor and an empty NullText.
        /// </summary>
        private void DataGrid_DoubleClick(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0 && winGridView1.gridView1.RowCount > 0)
            {
                winGridView1.gridView1.Columns["AttachGUID"].Width = 50;//附件列
                winGridView1.gridView1.Columns["DictID"].Width = 50;
                winGridView1.gridView1.Columns["Title"].Width = 200;
                RepositoryItemPictureEdit imgEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
                imgEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                imgEdit.NullText = "";
                imgEdit.BestFitWidth = 80;
                winGridView1.gridView1.Columns["AttachGUID"].ColumnEdit = imgEdit;
                winGridView1.gridView1.Columns["Note"].MaxWidth = 100;
                winGridView1.gridView1.Columns["MarkScore"].MinWidth = 80;
            }
        }

        private void cboUnderTakeFrom_DropDown(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// One confirmation covers all selected rows; each is deleted by the ID text shown in its
        /// cell, then the grid is rebound once, even when nothing was selected.
        /// </summary>
        private void bDelete_Click_1(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("确定要删除吗？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            int[] selecteds = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in selecteds)
            {
                string sValue = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                BLLFactory<StaffResearch>.Instance.Delete(sValue);
            }
            this.BindData();
        }
        private void bEdit_Click_1(object sender, EventArgs e)
        {
            // Only a focused row with a non-empty ID opens the form; the IDs of all rows, in grid
            // order, are passed as IDList.
            string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> ids = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string itemid = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                ids.Add(itemid);
            }
            if (!string.IsNullOrEmpty(id))
            {
                FrmEditStaffResearch frm = new FrmEditStaffResearch();
                frm.ID = id;
                frm.IDList = ids;
                frm.Category = _Category;
                frm.StaffID = StaffID;
                // The grid is rebound on every save event and again when the form closes with OK,
                // so a save can refresh it twice.
                frm.OnDataSaved += new EventHandler(frm_OnDataSaved);
                if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                {
                    this.BindData();
                }
            }
        }

        void frm_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void bAdd_Click_1(object sender, EventArgs e)
        {
            FrmEditStaffResearch frm = new FrmEditStaffResearch();
            frm.Category = _Category;
            frm.StaffID = StaffID;
            frm.OnDataSaved += new EventHandler(frm_OnDataSaved);
            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
            {
                this.BindData();
            }
        }
        /// <summary>
        /// 需要打印的时候,返回数据集的查询语句
        /// </summary>
        public string GetConditionSql()
        {
            // Both values pass through EscapeSqlValue, so a quote is doubled, e.g. O'Neil becomes
            // O''Neil; the rows come back ordered by Seq.
            string strSql = string.Format(@"select * from tbS_StaffResearch where Category='{0}' and Staff_ID='{1}' order by Seq",
                EscapeSqlValue(_Category), EscapeSqlValue(StaffID));
            return strSql;
        }

        /// <summary>
        /// Null passes through unchanged; string.Format then renders it as empty, so a null StaffID
        /// becomes Staff_ID=''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Full export uses the same query as the grid, so it covers the current staff member and
        /// category only.
        /// </summary>
        private void DataGrid_NeedExportAllData(object sender, EventArgs e)
        {
            string strSql = GetConditionSql();
            this.winGridView1.AllToExport = BLLFactory<StaffResearch>.Instance.FindToDataTable(strSql);
        }


        private void bRefresh_Click(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// 查询绑定数据
        /// </summary>
        public void BindData()
        {
            // DictID is not returned by the query; BindData adds it below as an Image column
            // before binding.
            winGridView1.DisplayColumns = "ID,Seq,Category,Title,StaffName,DepartName,Dept_ID,Staff_ID,CategoryText,AttachGUID,DictID";   //要显示的列集合--中间用逗号分开
            winGridView1.AddColumnAlias("Seq", "序号");
            winGridView1.AddColumnAlias("Title", "内容");
            winGridView1.AddColumnAlias("StaffName", "姓名");
            winGridView1.AddColumnAlias("DepartName", "部门");
            winGridView1.AddColumnAlias("CategoryText", "类别");
            winGridView1.AddColumnAlias("AttachGUID", "附件");
            string strSql = GetConditionSql();
            DataTable dt = BLLFactory<StaffResearch>.Instance.FindToDataTable(strSql);
            // A null result fails this type test, and the grid is then bound to null.
            if (dt is DataTable)
            {
                dt.Columns.Add("DictID", typeof(Image));
                foreach (DataRow dr in dt.Rows)
                {
                    string sNewGuid = dr["AttachGUID"].ToString();
                    // Makes one attachment lookup per row; rows whose GUID has no files keep
                    // DBNull in DictID and show no icon.
                    Dictionary<string, string> dNames = BLLFactory<FileUpload>.Instance.GetFileNames(sNewGuid);
                    if (dNames.Count > 0)
                    {
                        dr["DictID"] = Resources.attach2;
                    }
                }
            }
            this.winGridView1.DataSource = dt;
            this.winGridView1.PrintTitle = "科研信息表";
        }

        private void bImport_Click(object sender, EventArgs e)
        {
            // The template name is the prefix joined to _TypeName, and the template file is looked
            // up under that name in the application startup folder.
            string templeteTitle = string.Format("科研信息--{0}",_TypeName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templeteTitle, Path.Combine(Application.StartupPath, templeteTitle));
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(frm_OnDataSave);
            frm.OnRefreshData += new EventHandler(frm_OnRefreshData);
            frm.ShowDialog();
        }
        void frm_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// Called by the import form once per sheet row; it maps the named columns onto a new
        /// record and returns the insert result to that form.
        /// </summary>
        bool frm_OnDataSave(DataRow dr)
        {
            string staffid = dr["所属人员"].ToString();
            string category = dr["类别"].ToString();
            string title = dr["内容"].ToString();
            string memo = dr["备注"].ToString();
            string attachGUID = dr["附件"].ToString();
            
            StaffResearchInfo itemnew = new StaffResearchInfo();
            itemnew.Staff_ID = staffid;
            itemnew.Category = category;
            itemnew.Title = title;
            itemnew.Note = memo;
            itemnew.AttachGUID = attachGUID;
            // A sequence cell that does not parse as an integer, such as "abc", is stored as 0.
            itemnew.Seq = StringExtensionMethod.ToInt32(dr["序号"].ToString(), 0);
            bool result = BLLFactory<StaffResearch>.Instance.Insert(itemnew);
            return result;
        }

        /// <summary>
        /// Writes every record from GetAll, not only the current staff member and category, into a
        /// table created for the dictionary type name.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            string newFileName = string.Format("{0}.xls",_TypeName);
            string filename = FileDialogHelper.SaveExcel(newFileName);
            if (!string.IsNullOrEmpty(filename))
            {
                List<StaffResearchInfo> items = BLLFactory<StaffResearch>.Instance.GetAll();
                DataTable dataSource = DataTableHelper.CreateTable("科研信息--科研类别");
                //添加表格中的字段
                int index = 1;
                for (int i = 0; i < items.Count; i++)
                {
                    var dr = dataSource.NewRow();
                    dr["序号"] = index++;
                    dr["所属人员"] = items[i].Staff_ID;
                    dr["类别"] = items[i].Category;
                    dr["内容"] = items[i].Title;
                    dr["备注"] = items[i].Note;
                    dr["附件"] = items[i].AttachGUID;
                    dr["是否参与单位"] = items[i].Seq;
                    dataSource.Rows.Add(dr);
                }
                try
                {
                    string sError = "";
                    // Errors arrive two ways: as text in sError, which is shown to the user, or as
                    // exceptions, which are logged and shown by the catch below.
                    AsposeExcelTools.DataTableToExcel2(dataSource, filename, out sError);
                    if (!string.IsNullOrEmpty(sError))
                    {
                        MessageDxUtil.ShowError(string.Format("导出文件报错:{0}",sError));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功,您要现在就打开该文件吗?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Opens the saved file with the shell's default handler for .xls
                            // files.
                            System.Diagnostics.Process.Start(filename);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private void lstCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem item = lstCategory.SelectedItem as CListItem;
            // Items with an empty value are ignored, so the previous category and grid contents
            // stay in place.
            if (item != null && !string.IsNullOrEmpty(item.Value))
            {
                _Category=item.Value;
                BindData();
            }
        }
        #endregion


    }
}
