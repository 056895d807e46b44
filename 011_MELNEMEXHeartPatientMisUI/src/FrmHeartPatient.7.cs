/*
 * Lists heart patient records in a paged grid filtered by a search control, and handles the grid's
 * edit, add, delete, refresh and Excel import events. Refresh reads the search control's SQL
 * condition, queries through HeartPatientInfoBLL and binds the resulting table to PagerInfo.
 * Delete, add and import each end by calling that refresh so the grid shows the change. Import
 * opens a dialog with a template workbook, which passes the parsed rows back to ImportData.
 * ImportData inserts the rows one at a time and reports each row's outcome to the dialog.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraLayout;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmHeartPatient : BaseDock
    {
        public FrmHeartPatient()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 翻页查询数据控件事件
        /// 打开数据编辑窗口
        /// </summary>
        private void FrmHeartPatient_OnEditSelected(object sender, EventArgs e)
        {
            // The using block disposes the edit form once its modal dialog closes.
            using (var frmDataEdit = new FrmHeartPatientEdit())
            {

                if (sender == null)//双击列表后sender为空，这时从selectrow取行号
                {
                    // Uses the ID column's display text from the first selected row, so the grid
                    // needs at least one selected row here.
                    frmDataEdit.txtId.Text = PagerInfo.GridView1.GetRowCellDisplayText(PagerInfo.GridView1.GetSelectedRows()[0], "ID");
                }
                else
                {
                    // A null EditValue becomes an empty id string instead of throwing on ToString.
                    frmDataEdit.txtId.Text = PagerInfo.EditValue.IsNull() ? "" : PagerInfo.EditValue.ToString();
                }

                // The dialog opens only when LoadData reports success; otherwise the form is
                // disposed unseen.
                if (frmDataEdit.LoadData()) frmDataEdit.ShowDialog();
            }
        }

        /// <summary>
        /// 翻页查询数据控件事件
        /// If the user clicks the OK button the selected data will be deleted
        /// 删除数据并回调
        /// </summary>
        private void FrmHeartPatient_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No returns before any delete call, so nothing is removed.
            if (MessageDxUtil.ShowYesNoAndTips("确认删除该记录吗？") == DialogResult.No)
            {
                return;
            }

            // The ID comes from the focused row, not from the selected rows, and the grid is
            // refreshed only when Delete returns true.
            if (new HeartPatientInfoBLL().Delete(PagerInfo.GridView1.GetFocusedRowCellDisplayText("ID")))
            {
                //call back
                FrmHeartPatient_OnRefresh(null, null);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void FrmHeartPatient_OnAddNew(object sender, EventArgs e)
        {
            var frm = new FrmHeartPatientEdit();
            // Subscribing before ShowDialog lets each save inside the modal dialog rebind the
            // grid.
            frm.OnDataSaved += FrmHeartPatient_OnRefresh;
            frm.ShowDialog();
        }

        /// <summary>
        /// 检索
        /// 查询数据(传入查询条件)
        /// </summary>
        private void FrmHeartPatient_OnRefresh(object sender, EventArgs e)
        {
            // The condition string is passed unchanged as the where clause of the query.
            var strWhere = SearchCondition.ConditionSql;

            var dt = new HeartPatientInfoBLL().FindToDataTable(strWhere);

            // Assigning the table replaces the grid's whole contents with the new result.
            PagerInfo.BindingTableData = dt;
        }




        /// <summary>
        /// 导入Excel数据
        /// </summary>
        private void FrmHeartPatient_OnStartExport(object sender, EventArgs e)
        {
            // The template workbook must sit in the application's startup folder.
            string templetFile = Path.Combine(Application.StartupPath, "HeartPatientInfo.xls");
            using (var pExcel = new FrmImportExcelData())
            {
                // The dialog calls ImportData with the parsed sheet as a DataTable, then calls
                // OnRefreshData to reload the grid.
                pExcel.OnDataSave += ImportData;
                pExcel.OnRefreshData += FrmHeartPatient_OnRefresh;
                pExcel.SetTemplate(templetFile, "HeartPatientInfo");
                pExcel.ShowDialog();
            }


        }
        /// <summary>
        /// 导入数据到数据库
        /// </summary>
        /// <param name="sender">Excel数据datatable</param>
        /// <param name="dtExcel"></param>
        private void ImportData(FrmImportExcelData sender, DataTable dtExcel)
        {
            DataRow dr;
            HeartPatientInfo oInfo;
            // Each row is inserted on its own through a new BLL instance, so rows saved earlier
            // stay saved when a later row fails.
            foreach (DataRow dataRow in dtExcel.Rows)
            {
                dr = dataRow;
                oInfo = new HeartPatientInfo();
				// Every named column must exist in the sheet; the DataRow indexer throws for a
				// missing column name.
				oInfo.Hospital = dr["Hospital"].ToString();  //医院
				oInfo.Name = dr["Name"].ToString();  //姓名
				oInfo.Sex = dr["Sex"].ToString();  //性别
				// Numeric cells go through the ToDecimal extension on the cell's text.
				oInfo.Age =dr["Age"].ToString().ToDecimal();  //年龄
				oInfo.IDNumber = dr["IDNumber"].ToString();  //ID编号
				oInfo.IdentityCard = dr["IdentityCard"].ToString();  //身份证号
				oInfo.Address = dr["Address"].ToString();  //现住址
				oInfo.Telephone = dr["Telephone"].ToString();  //电话
				// Empty date cells leave the property at its default. Convert.ToDateTime throws on
				// an unparsable cell. That ends the whole import, and rows saved before it stay saved.
				if (!string.IsNullOrEmpty(dr["HeartStop"].ToString().Trim())) oInfo.HeartStop = Convert.ToDateTime( dr["HeartStop"]);  //心脏骤停时间
				if (!string.IsNullOrEmpty(dr["EnterICUDate"].ToString().Trim())) oInfo.EnterICUDate = Convert.ToDateTime( dr["EnterICUDate"]);  //直视下复苏时间
				if (!string.IsNullOrEmpty(dr["LeaveDate"].ToString().Trim())) oInfo.LeaveDate = Convert.ToDateTime( dr["LeaveDate"]);  //开始CPR时间
				if (!string.IsNullOrEmpty(dr["TransferDate"].ToString().Trim())) oInfo.TransferDate = Convert.ToDateTime( dr["TransferDate"]);  //ItemForTransferDate
				if (!string.IsNullOrEmpty(dr["DeadDate"].ToString().Trim())) oInfo.DeadDate = Convert.ToDateTime( dr["DeadDate"]);
				// These two interval columns are stored as plain text, not parsed as numbers.
				oInfo.HeartStopToCPR = dr["HeartStopToCPR"].ToString();
				oInfo.CPRToROSC = dr["CPRToROSC"].ToString();
				oInfo.ReachTarget = dr["ReachTarget"].ToString().ToDecimal();  //心脏震颤
				oInfo.DureTime = dr["DureTime"].ToString().ToDecimal();  //震颤类型
				oInfo.RewarmingTime = dr["RewarmingTime"].ToString().ToDecimal();  //复温时间
				oInfo.CoolingMethod = dr["CoolingMethod"].ToString();  //体内钠潴留
				oInfo.NervousDisease = dr["NervousDisease"].ToString();  //血尿淀粉酶
				oInfo.Cardiovascular = dr["Cardiovascular"].ToString();  //误吸
				oInfo.MetabolicDisease = dr["MetabolicDisease"].ToString();  //血糖
				oInfo.RespiratoryDisease = dr["RespiratoryDisease"].ToString();  //低血压
				oInfo.LiverDisease = dr["LiverDisease"].ToString();  //低血钾
				oInfo.OutSideStop = dr["OutSideStop"].ToString();  //低血钙
				oInfo.InsideStopReason = dr["InsideStopReason"].ToString();  //感染
				oInfo.InsideStop = dr["InsideStop"].ToString();  //上消化道出血
				oInfo.ECGStationary = dr["ECGStationary"].ToString();  //偏瘫
				oInfo.Vf = dr["Vf"].ToString();  //偏身感觉障碍
				oInfo.Vt = dr["Vt"].ToString();  //失语
				oInfo.Pulseless = dr["Pulseless"].ToString();  //肢体活动障碍
				oInfo.Unclear = dr["Unclear"].ToString();  //其他（补充说明没有的检查项目）
                // A false result from Insert is logged as an error line and the loop continues
                // with the next row.
                if (new HeartPatientInfoBLL().Insert(oInfo))
                {
                    sender.AddSuccessLine("姓名:" + oInfo.Name + " 保存成功!");
                }
                else
                {
                    sender.AddErrorLine("姓名:" + oInfo.Name + " 保存失败");
                }
            }
            // This message appears after the loop whether or not any row failed.
            MessageDxUtil.ShowTips("数据导入完成！");
        }

    }
}
