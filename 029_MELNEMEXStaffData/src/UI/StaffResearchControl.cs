/*
 * Shows one staff member's research records for the category picked in the left list box, in a
 * grid with add, edit, delete, refresh and export actions. On Load the category list is filled.
 * Picking a category with a non-empty value stores it in _Category and calls BindData. BindData
 * queries IStaffResearchService with a filter on _Category and StaffID, adds an image column
 * marking rows with attachments, and binds the table to the grid. The grid's own menu events and
 * the three buttons lead to the same handlers, and any save in an edit form triggers BindData
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Attachment.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    public partial class StaffResearchControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The string fields start as empty strings, so GetConditionSql formats '' rather than null
        /// until a caller sets StaffID and a category is chosen.
        /// </summary>
        public StaffResearchControl()
        {
            InitializeComponent();

            this.StaffID = "";
            this._Category = "";
            this.sModuleCode = "";
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_ExportClick);
            this.winGridView1.OnEditSelected += new EventHandler(winGridView1_EditClick);
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_AddClick);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_DeleteClick);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_RefreshClick);

            // The control's context menu is appended to the grid's built-in menu rather than
            // replacing it.
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            // Formatting is applied on every data source change, so it is re-applied each time
            // BindData assigns a new table.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
        }

        private void BindCategoryBox()
        {
            // In the designer the list is left unbound.
            if (!DesignMode)
            {
                ControlHelper.BindListboxControl(categoryListBox1, "科研管理");
            }
        }

        //数据更改后重新设置格式
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // The column names below must stay in step with DisplayColumns in BindData, because
            // each is looked up by name. An empty table skips formatting.
            if (winGridView1.gridView1.Columns.Count > 0 && winGridView1.gridView1.RowCount > 0)
            {
                winGridView1.gridView1.Columns["Seq"].Width = 50;
                winGridView1.gridView1.Columns["Category"].Width = 50;
                winGridView1.gridView1.Columns["Title"].Width = 200;

                // Col109 holds either an Image or DBNull. The picture editor zooms the icon, and
                // the empty NullText leaves rows without attachments blank.
                DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit resitem = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
                resitem.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                resitem.NullText = "";
                resitem.BestFitWidth = 80;
                winGridView1.gridView1.Columns["Col109"].ColumnEdit = resitem;
                winGridView1.gridView1.Columns["Col109"].MaxWidth = 100;
                winGridView1.gridView1.Columns["Col109"].MinWidth = 80;
            }
        }

        //删除
        void winGridView1_DeleteClick(object sender, EventArgs e)
        {
            // Answering No returns before any row is touched.
            if (MessageDxUtil.ShowYesNoAndTips("您确认要删除该记录吗?"
                ) == DialogResult.No)
                return;

            // Each selected row is deleted through its own service call, using the text of its ID
            // cell. The grid is rebound once, after the loop.
            int[] indexs = this.winGridView1.GridView1.GetSelectedRows();
            foreach (int index in indexs)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(index, "ID");

                CallerFactory<IStaffResearchService>.Instance.Delete(id);
            }
            this.BindData();
        }

        //修改
        void winGridView1_EditClick(object sender, EventArgs e)
        {
            // If there is no focused row the ID is empty and no form opens. IDList still carries
            // the IDs of all loaded rows, in grid order.
            string SRCareer_ID = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");

            List<string> SIDList = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string sid = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                SIDList.Add(sid);
            }
            if (!string.IsNullOrEmpty(SRCareer_ID))
            {
                FrmEditStaffResearch frm = new FrmEditStaffResearch();
                frm.ID = SRCareer_ID;
                frm.IDList = SIDList;
                frm.Category = _Category;
                frm.StaffID = StaffID;
                // A save can refresh the grid twice: once through OnDataSaved and again when the
                // dialog returns OK.
                frm.OnDataSaved += new EventHandler(frm_OnDataSaved);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    BindData();
                }

            }
        }

        //刷新
        void winGridView1_RefreshClick(object sender, EventArgs e)
        {
            BindData();
        }


        //新增
        void winGridView1_AddClick(object sender, EventArgs e)
        {
            // A new record is opened without an ID, preset with the current category and staff
            // member.
            FrmEditStaffResearch frm = new FrmEditStaffResearch();
            frm.Category = _Category;
            frm.StaffID = StaffID;
            frm.OnDataSaved += new EventHandler(frm_OnDataSaved);
            {
                if (DialogResult.OK == frm.ShowDialog())
                {
                    BindData();
                }
            }
        }

        /// <summary>
        /// StaffID and _Category together make up the query filter. sModuleCode is the prefix of
        /// the Excel template and export file names.
        /// </summary>
        public string StaffID;
        string _Category;
        string sModuleCode;

        //获取查询条件
        public string GetConditionSql()
        {
            // The filter matches only the current category and staff member. COALESCE turns NULL
            // columns into '', so rows stored with NULL still match an empty filter value.
            string sql = String.Format(@"COALESCE(Category,'')='{0}' and COALESCE(Staff_ID,'')='{1}'", EscapeSqlValue(_Category), EscapeSqlValue(StaffID));
            return sql;
        }

        /// <summary>
        /// A null value becomes "". A value such as a'b becomes a''b, so it stays one quoted SQL
        /// literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        //导出
        void winGridView1_ExportClick(object sender, EventArgs e)
        {
           string sql=GetConditionSql();
           // Export uses the same filter as BindData, so it covers the selected staff member and
           // category.
           this.winGridView1.AllToExport = CallerFactory<IStaffResearchService>.Instance.Find(sql);
        }

        private void frm_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        private void frmImport_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        //绑定数据源
        public void BindData()
        {
            // Aliases give Chinese headers. FileSID has an alias, but only the columns listed in
            // DisplayColumns are shown.
            this.winGridView1.DisplayColumns = "Col109,Title,Category,Note,Seq";
            this.winGridView1.AddColumnAlias("Seq", "序号");
            this.winGridView1.AddColumnAlias("Category", "类别");
            this.winGridView1.AddColumnAlias("Title", "题目");
            this.winGridView1.AddColumnAlias("FileSID", "附件编号");
            this.winGridView1.AddColumnAlias("Col109", "附件");

            string condition = GetConditionSql();
            List<StaffResearchInfo> list = CallerFactory<IStaffResearchService>.Instance.Find(condition);
            DataTable dt = DataTableHelper.ToDataTable<StaffResearchInfo>(list);
            if (dt != null)
            {
                // Col109 is added after the conversion because StaffResearchInfo has no such
                // property. A row whose AttachGUID yields at least one file name gets the HaveFile
                // icon; other rows stay DBNull. This costs one GetFileNames call per row.
                dt.Columns.Add("Col109", typeof(System.Drawing.Image));
                foreach (DataRow dr in dt.Rows)
                {
                    string FileSID = dr["AttachGUID"].ToString();
                    Dictionary<string, string> dicFiles = CallerFactory<IFileUploadService>.Instance.GetFileNames(FileSID);
                    if (dicFiles.Count > 0)
                    {
                        dr["Col109"] = MELNEMEX.StaffData.ClientDx.Properties.Resources.HaveFile;
                    }
                }
            }

            this.winGridView1.DataSource = dt;
            this.winGridView1.PrintTitle = "档案管理系统：工作经历列表";
        }

        //导入
        void barImport_ItemClick(object sender, EventArgs e)
        {
            // The template name is built from sModuleCode, and the file is looked for in the
            // application's startup folder.
            string exlTemplateName = String.Format("{0}_Import_Info.xls", sModuleCode);
            MELNEMEX.Framework.BaseUI.FrmImportExcelData frm = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            frm.SetTemplate(exlTemplateName, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, exlTemplateName));//加载批量模板
            // The handler runs once for each imported row. It maps the sheet columns onto a new
            // StaffResearchInfo and reports success with the Insert result. A 序号 cell that is not
            // numeric gives Seq 0.
            frm.OnDataSave += (ds) =>
            {
                bool bSuccess = false;
                StaffResearchInfo item = new StaffResearchInfo();
                item.Staff_ID = ds["Staff_ID"].ToString();
                item.Category = ds["类别"].ToString();
                item.Title = ds["Title"].ToString();
                item.Note = ds["Note"].ToString();
                item.AttachGUID = ds["FileSID"].ToString();
                item.Seq =ds["序号"].ToString().ToInt32(0);
                bSuccess =CallerFactory<IStaffResearchService>.Instance.Insert(item);
                return bSuccess;
            };
            // After the import finishes, the grid is rebound so the new rows appear.
            frm.OnRefreshData += (s1, e1) =>
                {
                    BindData();
                };
            frm.ShowDialog();
        }

        //导出到Excel
        void barExport_ItemClick(object sender, EventArgs e)
        {
            // If the save dialog is cancelled, the name is empty and nothing is exported. The data
            // comes from GetAll, not from the current staff and category filter.
            string sSaveFileName = FileDialogHelper.SaveExcel(String.Format(@"{0}_Export_Info.xlsx", sModuleCode));
            if (!String.IsNullOrEmpty(sSaveFileName))
            {
                List<StaffResearchInfo> list = CallerFactory<IStaffResearchService>.Instance.GetAll();
                DataTable dt1 = DataTableHelper.CreateTable("序号,Staff_ID,类别,Title,Note,FileSID");
                int i = 1;
                for (int iRow = 0; iRow < list.Count; iRow++)
                {
                    DataRow r = dt1.NewRow();
                    // The running counter fills 序号 first; the record's Seq written below replaces
                    // it in the same row.
                    r["序号"] = i++;
                    r["Staff_ID"] = list[iRow].Staff_ID;
                    r["类别"] = list[iRow].Category;
                    r["Title"] = list[iRow].Title;
                    r["Note"] = list[iRow].Note;
                    r["FileSID"] = list[iRow].AttachGUID;
                    r["序号"] = list[iRow].Seq;
                    dt1.Rows.Add(r);
                }

                try
                {
                    String sFailedMessage = "";
                    // A failure can come back as a message or as an exception. Both are shown to
                    // the user, and exceptions are also logged.
                    AsposeExcelTools.DataTableToExcel2(dt1, sSaveFileName, out sFailedMessage);
                    if (!String.IsNullOrEmpty(sFailedMessage))
                    {
                        MessageDxUtil.ShowError(String.Format("导出失败:{0}", sFailedMessage));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("数据导出成功,是否立即打开？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            Process.Start(sSaveFileName);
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

        void categoryListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            MELNEMEX.Framework.Commons.CListItem item = categoryListBox1.SelectedItem as MELNEMEX.Framework.Commons.CListItem;
            // An item with an empty Value is ignored, so the previous category and grid contents
            // remain.
            if (item != null && !string.IsNullOrEmpty(item.Value))
            {
                this._Category = item.Value;
                BindData();
            }
        }

        void StaffCareerControl_Load(object sender, EventArgs e)
        {
            BindCategoryBox();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // The toolbar buttons reuse the grid menu handlers, which do not read their sender or
            // arguments.
            winGridView1_AddClick(null, null);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            winGridView1_DeleteClick(null, null);
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Refresh reloads with the current category and StaffID, and it runs even before any
            // category has been chosen.
            this.BindData();
        }

    }
}
