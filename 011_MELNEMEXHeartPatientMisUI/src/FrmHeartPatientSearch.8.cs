/*
 * Drives a docked form for searching heart patient records. The constructor sets every
 * advanced-search dropdown to its first entry. The load handler supplies the searchable field
 * types and the list of shown columns, then subscribes to search-condition changes. Each change
 * replaces the stored query expressions and relations and refreshes the grid. Export asks for
 * confirmation, writes the workbook, then offers to open the copy saved in the working directory's
 * ~doc folder.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Dictionary.Util.Ex;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.AttachmentDx;
using MELNEMEX.HeartPatientMis.Entity;
namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmHeartPatientSearch : BaseDock
    {
        public FrmHeartPatientSearch()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the combo boxes it touches are only created
            // there.
            this.InitForAdvanceSearch();
        }

        /// <summary>
        /// Sets each listed criterion combo to index 0, so every advanced-search field starts on
        /// its first item.
        /// </summary>
        protected void InitForAdvanceSearch()
        {
            this.cmbOutSex.SelectedIndex = 0;
            this.cmbOutNationality.SelectedIndex = 0;
            this.cmbBirthCounty.SelectedIndex = 0;
            this.cmbRelationWithParent.SelectedIndex = 0;
            this.cmbExamMaritalStatus.SelectedIndex = 0;
            this.cmbExamEducation.SelectedIndex = 0;
            this.cmbExamNation.SelectedIndex = 0;
            this.cmbExamCodeType.SelectedIndex = 0;
            this.cmbPatientFrom.SelectedIndex = 0;
            this.cmbLateProgress.SelectedIndex = 0;
            this.cmbTwentyFourHeart.SelectedIndex = 0;
            this.cmbSixMinuteWalk.SelectedIndex = 0;
            this.cmbUrineRoutine.SelectedIndex = 0;  
            this.cmbBloodRoutine.SelectedIndex = 0;  
            this.cmbAlanine.SelectedIndex = 0;  
            this.cmbCardiacEcho.SelectedIndex = 0;
            this.cmbCardiacFunction.SelectedIndex = 0;
            this.cmbRenalFunction.SelectedIndex = 0;
            this.cmbGlycolipid.SelectedIndex = 0;
            this.cmbHepatitisScreen.SelectedIndex = 0;  
            this.cmbECG.SelectedIndex = 0;  
            this.cmbHeartCT.SelectedIndex = 0;  
            this.cmbCoronaryAngiogram.SelectedIndex = 0;
            this.cmbSquatTest.SelectedIndex = 0;
            this.cmbNutritionalEval.SelectedIndex = 0;
            this.cmbComplication.SelectedIndex = 0;
        }
        #region 私有函数

        #region ExportExcel 导出excel
        /// <summary>
        /// 导出Excel
        /// </summary>
        private void ExportExcel()
        {
            // Only an OK result from this confirm/cancel dialog goes on to write the file; any
            // other result leaves without exporting.
            frmBigMessageBox frm = new frmBigMessageBox(frmBigMessageBox.CONST_MESSAGE_DIALOG_TITLE, frmBigMessageBox.CONST_MESSAGE_DIALOG_INFO, frmBigMessageBox.CONST_MESSAGE_DIALOG_BTN_CONFIRMCANCEL, frmBigMessageBox.CONST_BigMessageBox_TYPE_INFORMATION);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Runs the export with no prompt of its own; the dialog above is the only
                // confirmation.
                ExportExcelWithoutPropmpt();

                frmBigMessageBox frm2 = new frmBigMessageBox(frmBigMessageBox.CONST_MESSAGE_DIALOG_TITLE, frmBigMessageBox.CONST_MESSAGE_SUCCESSED_EXPORT_EXCEL_MSG, frmBigMessageBox.CONST_MESSAGE_DIALOG_BTN_YESNO, frmBigMessageBox.CONST_BigMessageBox_TYPE_INFORMATION);
                // The file is opened only when this success dialog returns OK.
                if (frm2.ShowDialog() == DialogResult.OK)
                {
                    // The path is built from Environment.CurrentDirectory, so it depends on the
                    // process's current directory at this moment. Process.Start opens the .xls
                    // with the shell's associated program; a missing file or program throws, and
                    // that error is shown in a message instead of escaping the handler.
                    try
                    {
                        //打开生成的Excel
                        System.Diagnostics.Process.Start(System.Environment.CurrentDirectory + @"\~doc\心脏病人处理副本.xls");
                    }
                    catch (Exception ex)
                    {
                        MessageDxUtil.ShowError(ex.Message);
                    }
                }
            }
        }
        #endregion

        #endregion

        private void BarExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 鼠标右键是否可见
        /// </summary>
        /// <param name="flag"></param>
        private void SetContextMenuStatus(bool flag)
        {
            // One flag enables or disables both the delete and the view context-menu items
            // together.
            this.MnuPatientInfoDelete.Enabled = flag;//删除
            this.MnuPatientInfoView.Enabled = flag; //查看
        }

        private void MnuPatientInfoDelete_Click(object sender, EventArgs e)
        {
            // Routes the menu click through the overridable Delete method, so a subclass decides
            // what deletion does.
            this.Delete();
        }

        public override void Delete()
        {

        }

        private void frmPatientInfoManage_Load(object sender, EventArgs e)
        {
            // Search settings are bound when the form loads, not in the constructor.
            BindAdvanceSearch();
        }

        /// <summary>
        /// 绑定高级检索显示列
        /// </summary>
        private void BindAdvanceSearch()
        {
            // The field-type table from bllHeartPatientInfo is kept in FieldTypeTable for the
            // advanced search.
            DataTable dtFieldType = bllHeartPatientInfo.GetFieldTypeList();
            this.FieldTypeTable = dtFieldType;
            // DisplayColumns is one comma-separated string of seven parameter names in this order:
            // number, name, age, sex, phone, physician, visit time.
            this.DisplayColumns = HeartPatientInfo.Parameters.fPatientNo
                + "," + HeartPatientInfo.Parameters.fPatientName
                + "," + HeartPatientInfo.Parameters.fPatientAge
                + "," + HeartPatientInfo.Parameters.fSex
                + "," + HeartPatientInfo.Parameters.fPatientPhone
                + "," + HeartPatientInfo.Parameters.fPhysicianName
                + "," + HeartPatientInfo.Parameters.fVisitTime;//显示字段

            // The handler is attached here, so condition changes raised before the form loads are
            // not handled.
            this.ConditionChanged += new ConditionChangedEventHandler(frmAdvanceSearch_ConditionChanged);
        }

        //搜索条件的委托
        private bool frmAdvanceSearch_ConditionChanged(object sender, ConditionChangedEventArgs e)
        {
            queryExpressions = new List<QueryExpression>(); ;
            // Fresh lists are built on every change, so earlier conditions are dropped rather than
            // added to.
            queryExpressions.AddRange(e.QueryCondition.QueryExpressions);
            // The relations are copied into a new list before RefreshGridData runs.
            queryRelations = new List<KeyValuePair<int, QueryRelation>>(e.QueryCondition.QueryRelations);

            ////数据刷新
            RefreshGridData();

            return true;
        }
    }
}
