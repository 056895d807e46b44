/*
 * Runs a paged staff list: the query editors at the top of the form are turned into a WHERE
 * clause, and that clause drives both the paged grid load and the full-table export. LoadData is
 * the single refresh path; search, paging, refresh, delete, add, edit and import all end by
 * calling it, so the grid always reflects the current editor values. Add and edit open
 * FrmEditStaff modally, delete removes each selected row by a key read from the grid, and import
 * hands a template to FrmImportStaffData. The export button builds one Excel workbook per selected
 * staff member from a template file, filling named data sources with the staff record and ten
 * related lists.
 */
using GkOOrEsP2L6x4NRca2;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.StaffData.Entity;

using Aspose.Cells;
namespace MELNEMEX.StaffData.UI
{
    public partial class FrmStaff : BaseDock
    {
        /// <summary>
        /// Template base name shared by import and export; both format it into a file name before
        /// use, so they read the same value.
        /// </summary>
        private string templateName;

        #region 设置查询列表
        /// <summary>
        /// Handles a grid event for date columns: null, DBNull or any value at or before a fixed
        /// threshold shows as an empty cell. The threshold comes from a looked-up string parsed
        /// with Convert.ToDateTime on every call, so that string must parse as a date. Only the
        /// display text changes; the bound value is left as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The type test runs first, so Convert.ToDateTime is only applied to cells in DateTime
            // columns.
            if (e.Column.ColumnType == typeof(System.DateTime))
            {
                string fieldName = e.Column.FieldName;
                // The null and DBNull checks come first because Convert.ToDateTime(DBNull.Value)
                // throws; with ||, the conversion only runs on a real value.
                if (e.Value == null || e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18040)))
                {
                    e.DisplayText = "";
                }              
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Sets column widths once the grid has both columns and rows. The RowCount check means an
        /// empty result page leaves widths untouched. Every column gets 100, then one looked-up
        /// field is widened to 200, so that field ends up at 200 and all others at 100.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager1.gridView1.Columns.Count > 0 && winGridViewPager1.gridView1.RowCount > 0)//列头已经初始化后
            {
                // All columns are reset first so the single wider column below is the only
                // exception, whatever widths a previous load left.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridViewPager1.gridView1.Columns)
                {
                    col.Width = 100;
                }
                SetColumnWidth(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18060), 200);
            }

        }
        /// <summary>
        /// Sets a width by field name and does nothing if no column has that field, so a field left
        /// out of DisplayColumns does not throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetColumnWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        #endregion

        #region 界面显示

        /// <summary>
        /// Loads the first data as soon as the form finishes loading, using whatever the query
        /// editors hold at that time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void FormOnLoad()
        {
            LoadData();
        }
        #endregion

        #region 其他方法 一般事件

        /// <summary>
        /// 界面初始化
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitDictItem()
        {
     
            // Each combo box is passed to CommonCtrl.SetDicpInput together with a looked-up key.
            // Six editors are set up this way; the others use the fixed items set in the designer,
            // or free text.
            CommonCtrl.SetDicpInput(txtSex, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18072));
            CommonCtrl.SetDicpInput(txtNativePlace, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18084));
            CommonCtrl.SetDicpInput(txtPolitical, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18092));
            CommonCtrl.SetDicpInput(txtParty, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18100));
            CommonCtrl.SetDicpInput(txtIsOuter, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18108));
            CommonCtrl.SetDicpInput(txtTitles, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18116));
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            LoadData();
        }


        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // A No answer returns before any row is touched, so nothing is deleted.
            if (MessageDxUtil.ShowYesNoAndTips(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18124)) == System.Windows.Forms.DialogResult.No)
                return;

            // GetSelectedRows returns row handles. Each one is used directly as the row index for
            // reading the key.
            int[] selectedRowIndex = this.winGridViewPager1.GridView1.GetSelectedRows();
            int rowIndex; string iteNo;
            foreach (int selectedRowHandle in selectedRowIndex)
            {
                rowIndex = selectedRowHandle;
                // The key is the cell's display text, not its raw value, so any display formatting
                // on that column changes the string passed to Delete.
                iteNo = this.winGridViewPager1.gridView1.GetRowCellDisplayText(rowIndex, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18152));
                BLLFactory<Staff>.Instance.Delete(iteNo);
            }

            // Rows are deleted one by one with no transaction, and the grid is reloaded once after
            // the loop.
            LoadData();
        }
        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // The focused row's key decides which record opens; an empty key skips the dialog
            // below.
            string strKeyValue = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18160));

            List<string> iDList = new List<string>();
            // Collects the key of every row on the current page, in grid order, and gives the list
            // to the edit form with the focused key. Only the loaded page is covered because
            // RowCount counts rows in the grid, not in the whole result.
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                string id = this.winGridViewPager1.GridView1.GetRowCellDisplayText(i, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18168));
                iDList.Add(id);
            }
            
            if (!string.IsNullOrEmpty(strKeyValue))
            {
                FrmEditStaff frmOrderEdit = new FrmEditStaff();
                frmOrderEdit.ID = strKeyValue;
                frmOrderEdit.IDList = iDList;
                // Reloads on every OnDataSaved raised by the edit form, and again below if the
                // dialog closes with OK, so one save can refresh the grid twice.
                frmOrderEdit.OnDataSaved += (obj1, ent) => { LoadData(); };
                if (DialogResult.OK == frmOrderEdit.ShowDialog()) { LoadData(); }
            }
        }

        #endregion

        #region 增删改查事件
        /// <summary>
        /// 添加事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Passes null sender and args, which btnAdd_Click ignores, so the context menu and the
            // button share one code path.
            btnAdd_Click(null, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // The export uses the same WHERE clause as the grid but calls FindToDataTable without
            // PagerInfo, so AllToExport gets every matching row, not just the current page.
            string sql = BuildQuerySql();
            this.winGridViewPager1.AllToExport = BLLFactory<Staff>.Instance.FindToDataTable(sql);    
        }

        /// <summary>
        /// 刷新改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            // Paging works by reloading: FindWithPager reads the page number from PagerInfo, which
            // the pager has already updated.
            LoadData();
        }

        /// <summary>
        /// 组装查询语句
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildQuerySql()
        {
            SearchCondition objSearchCondition;
            //组装查询语句
            objSearchCondition = new SearchCondition();
            // Each text condition uses Contains with the editor text as typed. Text editors add a
            // condition every time, even when empty, and SearchCondition decides how an empty
            // value is handled.
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18176), this.txtCode.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18188), this.txtName.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18198), this.txtSex.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18220), this.txtNationality.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18246), this.txtNativePlace.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18274), this.txtPolitical.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18310), this.txtParty.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18340), this.txtMarriage.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18372), this.txtIsOuter.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18388), this.txtStaffType.Text, SqlOperator.Contains);
            objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18414), this.txtTitles.Text, SqlOperator.Contains);
            // Date conditions are added only when the editor shows text. The DateTime is formatted
            // with a looked-up pattern and parsed back, so the bound is whatever that round trip
            // keeps.
            if (!string.IsNullOrEmpty(this.txtBirthDate.Text))
            {
                objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18442), Convert.ToDateTime(this.txtBirthDate.DateTime.ToString(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18464))), SqlOperator.GreaterThanOrEqual, true);
            }
            if (!string.IsNullOrEmpty(this.txtEnterDate.Text))
            {
                // The entry-date bound moves forward one day and uses LessThanOrEqual. Picking day
                // D therefore matches records up to D+1 as that formatted value, so records on D
                // itself are included. The leave-date bound below works the same way.
                objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18488), Convert.ToDateTime(this.txtEnterDate.DateTime.AddDays(1).ToString(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18510))), SqlOperator.LessThanOrEqual, true);
            }
            if (!string.IsNullOrEmpty(this.txtWorkingDate.Text))
            {
                objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18534), Convert.ToDateTime(this.txtWorkingDate.DateTime.ToString(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18560))), SqlOperator.GreaterThanOrEqual, true);
            }
            if (!string.IsNullOrEmpty(this.txtLeaveDate.Text))
            {
                objSearchCondition.AddCondition(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18584), Convert.ToDateTime(this.txtLeaveDate.DateTime.AddDays(1).ToString(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18606))), SqlOperator.LessThanOrEqual, true);
            }
            // A looked-up fragment is removed from the generated SQL before any extra filter is
            // appended. The order matters: the replacement runs only on the SearchCondition
            // output, not on DataFilterCondition.
            string strWhere = objSearchCondition.BuildConditionSql().Replace(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18630), "");
            if (!string.IsNullOrEmpty(base.DataFilterCondition))
            {
                // The base-form filter is appended through a format string, so every query here,
                // including paging and export, carries that filter when it is set.
                strWhere += string.Format(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18644), base.DataFilterCondition);
            }
            return strWhere;
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadData()
        {
            // Column list, aliases and print title are set again on every load, so any changes
            // made to them between loads are overwritten.
            winGridViewPager1.DisplayColumns = NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(18664);
            //增加别名
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19068), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19080));
            // Each alias pairs a field name with a header text; eighteen pairs are added in total
            // on every call.
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19088), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19098));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19106), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19128));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19140), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19162));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19174), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19196));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19208), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19234));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19242), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19268));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19276), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19304));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19312), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19338));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19350), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19376));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19388), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19424));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19436), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19466));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19480), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19510));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19522), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19546));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19560), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19592));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19600), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19616));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19624), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19648));
            winGridViewPager1.AddColumnAlias(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19660), NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19686));
            // The WHERE clause is rebuilt from the editors at load time, so paging after the
            // editors have been changed also applies the new criteria.
            string strWhere = BuildQuerySql();
            //绑定数据
            //Entity数据转成SortableBindingList 绑定到表格, 这样表格可以有排序效果
            List<StaffInfo> listResult = BLLFactory<Staff>.Instance.FindWithPager(strWhere, winGridViewPager1.PagerInfo);
            // Assigning DataSource raises the grid's data-source events. That is when the date
            // display and column-width handlers above act on the new rows.
            winGridViewPager1.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<StaffInfo>(listResult);
            winGridViewPager1.PrintTitle = NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19702);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }


        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A fresh edit form with no ID set, which the add path relies on to tell add from
            // edit.
            FrmEditStaff frmOrderEdit = new FrmEditStaff();
            frmOrderEdit.OnDataSaved += (obj1, ent) => { LoadData(); };
            // Same double refresh as edit: once per OnDataSaved, and once more if the dialog
            // returns OK.
            if (DialogResult.OK == frmOrderEdit.ShowDialog()) { LoadData(); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmEditStaff_OnDataSaved(object sender, EventArgs e)
        {
            LoadData();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtTitles_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter in the titles box starts a search; other keys only change the text until
            // Search is pressed.
            if (e.KeyCode == Keys.Return)//表示回车
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 批量导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The import template's file name comes from templateName through a format string. The
            // full path below points to the application's startup folder.
            string tempFileName = string.Format(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19722), templateName);
            FrmImportStaffData frmImportStaffData = new FrmImportStaffData();
            // Passes the bare file name and the full path separately, then shows the dialog
            // modally. OnRefreshData, wired below, makes the grid reload when the import form
            // raises it.
            frmImportStaffData.SetTemplate(tempFileName, Path.Combine(Application.StartupPath, tempFileName));
            frmImportStaffData.OnRefreshData += new EventHandler(frmImportStaffData_OnRefreshData);
            frmImportStaffData.ShowDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmImportStaffData_OnRefreshData(object sender, EventArgs e)
        {            
            LoadData();
        }

        /// <summary>
        /// 一行一行进行添加
        /// </summary>
        /// <param name="datarow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool AddStaffFromRow(DataRow datarow)
        {
            // Maps one imported row to a StaffInfo and returns the result of Insert. Each column
            // read throws if the row has no column of that name, and DBNull cells become empty
            // strings through ToString.
            bool result = false; bool parsed = false;
            DateTime dt;
            StaffInfo entStaff = new StaffInfo();
            entStaff.Name = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19750)].ToString();
            entStaff.Sex = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19758)].ToString();
            // Only the birth and party dates are parsed. If TryParse fails, the property keeps its
            // default, so a row with an unreadable date is still inserted.
            parsed = DateTime.TryParse(datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19766)].ToString(), out dt);

            // dt is reused for the party date below, which is safe because each assignment happens
            // only right after its own successful parse.
            if (parsed)
            {
                entStaff.BirthDate = dt;
            }
            entStaff.Political = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19778)].ToString();
            parsed = DateTime.TryParse(datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19790)].ToString(), out dt);
            if (parsed)
            {
                entStaff.PartyDate = dt;
            }
           
            entStaff.Nationality = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19802)].ToString();
            entStaff.NativePlace = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19810)].ToString();
            entStaff.OfficialRank = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19818)].ToString();
            // These date-like fields are copied as raw text with no parsing, so whatever the cell
            // holds is stored.
            entStaff.ServingDate = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19826)].ToString();
            entStaff.WorkingDate = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19838)].ToString();
            entStaff.HighestEducation = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19850)].ToString();
            entStaff.EducationDate = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19862)].ToString();
            entStaff.HighestDegree = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19876)].ToString();
            entStaff.DegreeDate = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19888)].ToString();
            entStaff.MarriageStatus = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19902)].ToString();
            entStaff.Titles = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19910)].ToString();
            entStaff.TitlesDate = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19918)].ToString();
            entStaff.ChildStatus = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19930)].ToString();
            entStaff.Introduce = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19946)].ToString();
            entStaff.Note = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19958)].ToString();
            entStaff.CheckUser = datarow[NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19970)].ToString();
            // Insert's result is returned as given; nothing here checks for duplicates before
            // inserting.
            result = BLLFactory<Staff>.Instance.Insert(entStaff);
            return result;
        }


        /// <summary>
        /// 导出干部任免表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnExport_Click(object sender, EventArgs e)
        {
            int[] selectedRowIndex = this.winGridViewPager1.GridView1.GetSelectedRows();
            // Export needs at least one selected row. With none, a tip is shown and the method
            // returns before any dialog opens.
            if (selectedRowIndex == null || selectedRowIndex.Length == 0)
            {
                MessageDxUtil.ShowTips(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(19982)); return;
            }
            string personalDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Starts folder selection in the user's documents folder; an empty result, such as a
            // cancel, skips the whole export.
            string saveDir = FileDialogHelper.OpenDir(personalDir);
            string saveFullFileName = "";
            // saveFullFileName joins the chosen folder with a looked-up name and is then used as
            // the output folder. Each workbook is written inside it, and the folder is opened at
            // the end.
            if (!string.IsNullOrEmpty(saveDir))
            {
                string fileName = NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20004);
                saveFullFileName = Path.Combine(saveDir, fileName);
                // The folder path is checked by DirectoryUtil.AssertDirExist before any file is
                // written into it.
                DirectoryUtil.AssertDirExist(saveFullFileName);

                List<StaffInfo> staffList = new List<StaffInfo>();
                string staffID; StaffInfo staffEnt;
                // Records are loaded again by key from the database, so the export uses stored
                // values even if the grid shows older data.
                foreach (int i in selectedRowIndex)
                {
                    staffID = this.winGridViewPager1.GridView1.GetRowCellDisplayText(i, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20020));
                    staffEnt = BLLFactory<Staff>.Instance.FindByID(staffID);
                    // Keys that no longer match a record are skipped without a message, so fewer
                    // files than selected rows can be produced.
                    if (staffEnt != null)
                    {
                        staffList.Add(staffEnt);
                    }
                }
              

                Dictionary<string, object> dataRangeDict;
                string condition;
                List<StaffStudyInfo> staffStudyList;
                List<StaffTitlesInfo> staffTitlesList;
                List<StaffResumeInfo> staffResumeList;
                List<StaffAbroadInfo> staffAbroadList;
                List<StaffAcademicInfo> staffAcademicList;
                List<StaffFamilyInfo> staffFamilyList;
                List<StaffResearchInfo> staffResearchList;
                List<StaffVacationInfo> staffVacationList;
                List<StaffBusinessTripInfo> staffBusinessTripList;
                List<StaffRotationInfo> staffRotationList;

                string templatePath, fileName2, outExcelFile;
                WorkbookDesigner designer;
                foreach (StaffInfo s in staffList)
                {
                    try
                    {
                        // A new dictionary for each staff member keeps one person's lists out of
                        // the next person's workbook.
                        dataRangeDict = new Dictionary<string, object>();
                        // The main record is wrapped in a one-item list so it can be bound like
                        // the related lists.
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20028), new List<StaffInfo> { s });

                        // One condition built from s.ID filters all ten related queries. The
                        // second Find argument differs for each table.
                        condition = string.Format(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20042), s.ID);
                        //查询语句
                        staffStudyList = BLLFactory<StaffStudy>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20078));
                        // Each list is registered under a looked-up name, which must match a
                        // data-source name in the template for that data to appear.
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20106), staffStudyList);

                        staffTitlesList = BLLFactory<StaffTitles>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20120));
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20148), staffTitlesList);

                        staffResumeList = BLLFactory<StaffResume>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20164));
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20192), staffResumeList);

                        staffAbroadList = BLLFactory<StaffAbroad>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20208));
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20236), staffAbroadList);

                        staffAcademicList = BLLFactory<StaffAcademic>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20252));
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20280), staffAcademicList);

                        staffFamilyList = BLLFactory<StaffFamily>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20300));
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20328), staffFamilyList);

                        staffResearchList = BLLFactory<StaffResearch>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20344));
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20372), staffResearchList);

                        staffVacationList = BLLFactory<StaffVacation>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20392));
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20420), staffVacationList);

                        staffBusinessTripList = BLLFactory<StaffBusinessTrip>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20440));
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20468), staffBusinessTripList);

                        staffRotationList = BLLFactory<StaffRotation>.Instance.Find(condition, NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20496));
                        dataRangeDict.Add(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20524), staffRotationList);

                        templatePath = string.Format(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20544), templateName);

                        // The export template is resolved against the application base directory,
                        // while import uses Application.StartupPath.
                        templatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templatePath);
                        // A missing template throws inside the try, so it is logged and shown once
                        // for each staff member, and the loop still goes on.
                        if (!File.Exists(templatePath))
                        {
                            throw new ArgumentException(templatePath, string.Format(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20572), Path.GetFileName(templatePath)));
                        }

                        // The output name comes from the staff name through a format string, so
                        // two people whose names give the same file name write to the same path.
                        fileName2 = string.Format(NtDRkmOMDbsqiCI2ah.Ba46p6PeXh(20596), s.Name);
                        outExcelFile = Path.Combine(saveFullFileName, fileName2);

                        // A new designer and workbook are loaded from the template for each
                        // person, so no filled data carries over from the previous file.
                        designer = new WorkbookDesigner();
                        designer.Workbook = new Workbook(templatePath);
                        // Every dictionary entry is bound by name before Process runs.
                        foreach (string k in dataRangeDict.Keys)
                        {
                            designer.SetDataSource(k, dataRangeDict[k]);
                        }
                        // Process fills the template's markers from the bound data sources, and
                        // must run after all SetDataSource calls.
                        designer.Process();
                        // Saves in the Excel 97–2003 format to the per-person path inside the
                        // chosen folder.
                        designer.Workbook.Save(outExcelFile, SaveFormat.Excel97To2003);
                    }
                    catch (Exception ex)
                    {

                        // Errors are handled per person: logged, shown, then the loop moves on.
                        // After the loop the output folder is opened whether or not any file was
                        // written.
                        LogTextHelper.Error(ex);
                        MessageDxUtil.ShowError(ex.Message);
                    }
                }
                //显示该文件
                Process.Start(saveFullFileName);
            }
        }
        #endregion
    }
}
