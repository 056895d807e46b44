/*
 * Runs a docked search screen for heart-patient records. The text box and date picker build a SQL
 * condition string that is kept in sqlSearch, and each grid load passes that string to
 * pagerControl1.PageLoad, so the filter stays in force across paging and refresh until the next
 * search. On load, the form hooks a display formatter for date and boolean columns and chains the
 * Enter key across the search editors. Deleting rows, or importing them from an Excel template,
 * writes through BLLFactory<HeartPatient> and then reloads the grid with the same filter.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.BLL;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmHeartPatientSearch : BaseDock
    {
        public FrmHeartPatientSearch()
        {
            InitializeComponent();
        }

        #region Private Methods
        /// <summary>
        /// 重新绑定数据
        /// </summary>
        private void RebindData()
        {
            BindData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Before the first search, sqlSearch is still null, and that null is what the pager
            // receives.
            this.pagerControl1.PageLoad(this.sqlSearch);
        }
        #endregion

        #region 搜索区事件
        private void pagerControl1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void pagerControl1_OnStartExport(object sender, EventArgs e)
        {
            SysUtil.FileExport(this.pagerControl1.GridView1);
        }

        private void pagerControl1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        private void Form_Load(object sender, EventArgs e)
        {
            //自定义列显示值
            this.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // This runs before the Enter-key wiring. It adds no handlers of its own.
            BindDictCombItems();

            #region 为搜索TextBox添加回车功能
            // Only direct children of layoutControl1 that are TextEdit are collected, in Controls
            // order. DevExpress DateEdit derives from TextEdit, so the list is dateEdit1 followed
            // by textEdit1.
            foreach (System.Windows.Forms.Control item in layoutControl1.Controls)
            {
                if (item is DevExpress.XtraEditors.TextEdit)
                {
                    _cntrlsList.Add(item);
                    item.KeyUp += new KeyEventHandler(textEdit1_KeyUp);
                }
            }
            #endregion
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            GridColumn col = e.Column as GridColumn;
            if (col.ColumnType == typeof(DateTime))
            {
                if (e.Value != DBNull.Value)
                {
                    DateTime val = Convert.ToDateTime(e.Value);
                    // Values at or before the hard-coded cutoff display as empty. This hides the
                    // DateTime.MinValue that ToImportDate stores for blank cells. Later values
                    // show the date only and drop the time, and DBNull keeps the grid's default
                    // text.
                    if (val <= Convert.ToDateTime("1992-11-05"))
                        e.DisplayText = "";
                    else
                        e.DisplayText = string.Format("{0:yyyy-MM-dd}", val);
                }
            }
            if (col.ColumnType == typeof(System.Boolean))
            {
                // Only a value whose text is exactly "True" shows 是. Anything else, including
                // DBNull (whose text is empty), shows 否.
                if (e.Value.ToString() == "True")
                {
                    e.DisplayText = "是";
                }
                else
                {
                    e.DisplayText = "否";
                }
            }
        }

        #region 绑定下拉框
        /// <summary>
        /// 绑定字典项
        /// </summary>
        private void BindDictCombItems()
        {
            #region 搜索区下拉框
            #endregion
        }
        #endregion

        #region 增删改
        private void pagerControl1_OnEditSelected(object sender, EventArgs e)
        {
        }

        private void pagerControl1_OnAddNew(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        private void pagerControl1_OnDeleteSelected(object sender, EventArgs e)
        {
            #region 根据选中的行，获取该表的主键值，然后根据主键值来删除数据
            // The cast requires the grid's source to be a DataView. An empty view stops here,
            // before any selection check.
            DataView view = (DataView)this.gridView1.DataSource;
            if (view == null || view.Count == 0)
            {
                MessageDxUtil.ShowTips("没有数据可供删除！");
                return;
            }

            int[] rowHandles = this.gridView1.GetSelectedRows();
            if (rowHandles == null || rowHandles.Length == 0)
            {
                MessageDxUtil.ShowTips("没有指定要删除的数据行！");
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("确定要删除选中记录吗？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            try
            {
                for (int i = 0; i < rowHandles.Length; i++)
                {
                    int rowHandle = rowHandles[i];
                    //根据DataGrid显示的数据行的列的值和真实表的数据表的主键列绑定
                    //如果该表没有主键，则应该根据真实表的字段来作为删除时where的值。
                    var pkKey = this.gridView1.GetRowCellDisplayText(rowHandle, "PatientGuid");
                    // Rows are deleted one at a time. The first failure stops the loop, and rows
                    // deleted before it stay deleted. For example, with 3 selected rows and a
                    // failure on the second, the message says 第2条, row 1 is gone, row 3 is
                    // untouched, and the grid is not reloaded.
                    bool bSuccess = BLLFactory<HeartPatient>.Instance.Delete(pkKey);
                    if (bSuccess == false)
                    {
                        MessageDxUtil.ShowError("删除数据报错，第" + (i + 1) + "条删除失败！");
                        return;
                    }
                }
                MessageDxUtil.ShowTips("共" + rowHandles.Length.ToString() + "条数据全部删除成功！");
                // The reload reuses the current filter, so the remaining rows appear under the
                // same search.
                this.pagerControl1.PageLoad(this.sqlSearch);
            }
            catch (Exception ex)
            {
                // An exception also skips the reload, so the grid can still show rows that were
                // already deleted.
                MessageDxUtil.ShowError("删除数据报错，错误信息为：" + ex.Message);
            }
            #endregion
        }
        #endregion

        #region 搜索事件
        /// <summary>
        /// 根据设置的搜索条件，在打开界面的时候作为数据源
        /// </summary>
        public string sqlSearch;


        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchCondition p = new SearchCondition();
            // The same trimmed text is matched with Like against both Hospital and Name.
            p.AddCondition("Hospital", textEdit1.Text.Trim(), SqlOperator.Like);
            p.AddCondition("Name", textEdit1.Text.Trim(), SqlOperator.Like);

            // dateEdit1 is passed as both the start and the end bound of the date range.
            p.AddDateCondition("EnterICUDate", dateEdit1, dateEdit1);
            this.sqlSearch = p.BuildConditionSql();
            this.sqlSearch = this.sqlSearch.Replace("the_date", "EnterICUDate");
            gridView1.RefreshData();
            BindData();
        }
        #endregion

        #region 联想填充数据
        /// <summary>
        /// 搜索
        /// </summary>
        private void textEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on any editor except the last moves focus to the next one; Enter on the
                // last runs the search. With the list [dateEdit1, textEdit1], Enter in dateEdit1
                // focuses textEdit1, and Enter in textEdit1 searches.
                if (this._cntrlsList.IndexOf((System.Windows.Forms.Control)sender) != _cntrlsList.Count - 1)
                {
                    foreach (System.Windows.Forms.Control item in _cntrlsList)
                    {
                        if (_cntrlsList.IndexOf((System.Windows.Forms.Control)sender) + 1 == _cntrlsList.IndexOf(item))
                        {
                            item.Focus();
                            break;
                        }
                    }
                }
                else
                {
                    // Null sender and arguments are fine here because buttonSearch_Click reads
                    // neither.
                    buttonSearch_Click(null, null);
                }
            }
        }
        #endregion

        /// <summary>
        /// 另存为Excle模板
        /// </summary>
        private void tb_Save_Excel_Click(object sender, EventArgs e)
        {
            // An empty grid returns quietly, without opening the dialog.
            if (this.gridView1.RowCount == 0) return;
            string FileName = SysUtil.ShowSaveFileDialog("保存文件名", "", "", "打印Excel|*.xls|打印Excel|*.xlsx");
            // An empty file name means the dialog was cancelled, so nothing is written.
            if (FileName == "") return;
            ExcelNPOIUtil util = new ExcelNPOIUtil();
            util.OpenFromGrid(this.gridView1);
            util.Save(FileName);
            MessageDxUtil.ShowTips("保存成功");
        }

        /// <summary>
        /// 导入Excle模板
        /// </summary>
        private void tbn_load_Excel_Click(object sender, EventArgs e)
        {
            #region excel
            string templateFile = "zhumurenyuan";
            var frm = new FrmImportExcelData();
            // The same name serves as the template identifier and as a file name resolved under
            // the application's startup folder.
            frm.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            // The import form raises this with the parsed sheet. Each row becomes a new
            // HeartPatientInfo that is inserted as a new record.
            frm.OnDataSave += delegate(DataTable dataSource)
            {
                if (dataSource.Rows.Count == 0)
                {
                    MessageDxUtil.ShowTips("没有数据");
                    return;
                }
                HeartPatientInfo item;
                // Each cell is read as text and the dates go through Convert.ToDateTime, with
                // blank date cells left as DateTime.MinValue. A date text that cannot be parsed
                // throws here, outside the try below, and aborts the rest of the import.
                foreach (DataRow row in dataSource.Rows)
                {
                    item = new HeartPatientInfo();
                    // Cells are looked up by header text. A sheet that lacks any of these headers
                    // makes the DataRow indexer throw, which ends the whole import.
                    item.Hospital = Convert.ToString(row["医院"]);
                    item.Name = Convert.ToString(row["姓名"]);
                    item.Sex = Convert.ToString(row["性别"]);
                    item.Age = Convert.ToString(row["年龄"]).ToDecimal(0);
                    item.IDNumber = Convert.ToString(row["身份证号"]);

                    item.IdentityCard = Convert.ToString(row["机身号"]);
                    item.Address = Convert.ToString(row["家庭住址"]);
                    item.Telephone = Convert.ToString(row["电话"]);

                    item.HeartStop = ToImportDate(row["心跳骤停时间"]);
                    item.EnterICUDate = ToImportDate(row["进ICU时间"]);
                    item.LeaveDate = ToImportDate(row["入室日期"]);
                    item.TransferDate = ToImportDate(row["出室日期"]);
                    item.DeadDate = ToImportDate(row["死亡时间"]);

                    item.HeartStopToCPR = Convert.ToString(row["停跳到CPR"]);
                    item.CPRToROSC = Convert.ToString(row["CPR到ROSC"]);

                    item.ReachTarget = Convert.ToString(row["达标时间"]).ToDecimal(0);
                    item.DureTime = Convert.ToString(row["停跳持续时间"]).ToDecimal(0);
                    item.RewarmingTime = Convert.ToString(row["复温持续时间"]).ToDecimal(0);

                    item.CoolingMethod = Convert.ToString(row["低温法"]);
                    item.NervousDisease = Convert.ToString(row["神经系统"]);
                    item.Cardiovascular = Convert.ToString(row["心血管系统"]);
                    item.MetabolicDisease = Convert.ToString(row["新陈代谢"]);
                    item.RespiratoryDisease = Convert.ToString(row["呼吸系统"]);
                    item.LiverDisease = Convert.ToString(row["肝肾系统"]);
                    item.OutSideStop = Convert.ToString(row["院外停止史"]);

                    try
                    {
                        // A false result only shows a tip, and the loop moves on to the next row.
                        if (BLLFactory<HeartPatient>.Instance.Insert(item) == false)
                        {
                            MessageDxUtil.ShowTips("保存失败！");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageDxUtil.ShowError(ex.Message);
                        // An exception stops the remaining rows. Rows inserted before it are kept,
                        // and the grid is still reloaded below.
                        break;
                    }
                }
                BindData();
            };
            // This reloads the grid with the current filter whenever the import form asks for a
            // refresh.
            frm.OnRefreshData += delegate
            {
                BindData();
            };

            // The dialog is modal, so both handlers run while this method waits here.
            frm.ShowDialog();
            #endregion
            return;
        }

        private static DateTime ToImportDate(object value)
        {
            string text = Convert.ToString(value).Trim();
            // DBNull and whitespace-only cells become "" and map to DateTime.MinValue, which the
            // grid formatter then shows as blank. Any other value goes to Convert.ToDateTime
            // untrimmed, so an existing DateTime passes through and text is parsed.
            return text == "" ? DateTime.MinValue : Convert.ToDateTime(value);
        }
    }
}
