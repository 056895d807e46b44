/*
 * Presents heart patient records in a paged DevExpress grid inside a docked search form and writes
 * the grid's contents to an Excel file. The class overrides hooks of BaseDock, handing the base
 * class this form's grid, the pager's state, a query condition and a grid settings dialog. Export
 * reads each grid row as a HeartPatientInfo object, copies its fields into a new DataTable, and
 * passes that table with a user-chosen path to ExcelClass.OutForm. The constructor has to build
 * the designer controls before it can change any grid column.
 */
namespace MELNEMEX.HeartPatientMis.UI
{
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Xml;
    using MELNEMEX.Dictionary;
    using MELNEMEX.Dictionary.BLL;
    using MELNEMEX.Dictionary.Entity;
    using MELNEMEX.Dictionary.Service;
    using MELNEMEX.Dictionary.UI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.HeartPatientMis.BLL;
    using MELNEMEX.HeartPatientMis.Entity;
    using MELNEMEX.Pager.Entity;
    using MELNEMEX.Security.BLL;
    using MELNEMEX.Security.Entity;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System.Data;
    using MELNEMEX.Pager.WinControlDx;

    /// <summary>
    /// HeartPatientInfo
    /// </summary>
    public partial class FrmHeartPatientSearch : BaseDock
    {
        /// <summary>
        /// Holds the XML element handed to the constructor; no other member shown here reads it.
        /// </summary>
        private XmlElement xew_Nodo;

        public FrmHeartPatientSearch(XmlElement xew_Nodo)
        {
            this.xew_Nodo = xew_Nodo;
            // InitializeComponent creates the grid and its columns, so it has to run before the
            // column lookup on the next line, which would otherwise find no grid to use.
            this.InitializeComponent();
            // Makes the column whose field name is PagerConstants.SELECTED_FIELD editable. Other
            // columns keep whatever ReadOnly setting the designer gave them.
            this.HeartPatientGridView.Columns[MELNEMEX.Pager.Entity.PagerConstants.SELECTED_FIELD].OptionsColumn.ReadOnly = false;
        }

        /// <summary>
        /// 开始的窗体
        /// </summary>
        protected override void BeginForm()
        {
            // Uses ControlHelper to tie the query text box txtHeartPatient to btnSearch, so the
            // query panel has btnSearch as its default button.
            ControlHelper.SetQueryPanelDefaultBtn(txtHeartPatient, btnSearch);
        }

        /// <summary>
        /// 获取分页对象
        /// </summary>
        public override DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            // Base class members that go through GridView act on HeartPatientGridView, so paging
            // and toolbar actions reach this form's grid.
            get
            {
                return this.HeartPatientGridView;
            }
        }

        /// <summary>
        /// 获取分页列表的方法的事件
        /// </summary>
        /// <returns></returns>
        public override MELNEMEX.Pager.WinControlDx.PagerInfo GetPagerInfo()
        {
            // Passes the request straight to the pagerHeartPatient control, which supplies the
            // current paging state.
            return this.pagerHeartPatient.GetPagerInfo();
        }

        #region 列表工具栏事件

        /// <summary>
        /// 自定义列表
        /// </summary>
        public override void GridViewSetting()
        {
            // Opens the shared column settings dialog on this form's grid, so user changes apply
            // to HeartPatientGridView.
            FrmGridSetting.ShowSettingDialog(this.HeartPatientGridView);
        }
        #endregion 列表工具栏事件

        #region 关联

        /// <summary>
        /// 查询（查询框输入参数）
        /// </summary>
        /// <returns>传出重要信息 查询条件带来的sql-例如：and UserID = '00000000-0000-0000-0000-000000000000' </returns>
        public override String GetQueryCondition()
        {
            // The empty initial value is never returned, because the service call on the next line
            // always replaces it.
            string constr = "";
            // The condition comes only from the service, which is called with an empty string.
            // Nothing typed into txtHeartPatient is read here.
            constr = HeartPatientInfoService.GetBaseHeartPatientInfoByHis("");
            return constr;
        }


        /// <summary>
        /// 修改
        /// </summary>
        public override void Edit()
        {
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
        }

        /// <summary>
        /// 读取
        /// </summary>
        public override void Read()
        {
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void ExportExcel()
        {
            // An empty grid stops the export with a tip before any file dialog opens.
            if (HeartPatientGridView.RowCount <= 0)
            {
                MessageDxUtil.ShowTips("没有数据，无法导出");
                return;
            }

            string FilePath;
            // The suggested file name joins a fixed prefix with today's date. The date follows the
            // current culture's short date pattern, so the name differs between machines with
            // different regional settings.
            FilePath = FileDialogHelper.SaveExcel("心脏病导出" + System.DateTime.Now.ToShortDateString());
            // When SaveExcel returns an empty string, no table is built, nothing is written and no
            // message is shown.
            if (FilePath != "")
            {
                // The export table has one column per field written below, named after it, not
                // the grid's columns.
                DataTable dt = DataTableHelper.CreateTable("Hospital,Name,Sex,Age,IDNumber,IdentityCard,Address,Telephone,HeartStop,EnterICUDate,LeaveDate,TransferDate,DeadDate,HeartStopToCPR,CPRToROSC,ReachTarget,DureTime,RewarmingTime,CoolingMethod,NervousDisease,Cardiovascular,MetabolicDisease,RespiratoryDisease,LiverDisease,OutSideStop,InsideStopReason,InsideStop,ECGStationary,Vf,Vt,Pulseless,Unclear,DefibrillationTimes,EpinephrineDose,Saps,Apache,Shock,Rrt,OrganFailure,IABPStartTime,IABPEndTime,IABPDuration,CRRTStartTime,CRRTEndTime,CRRTDuration,VentilatorStartTime,VentilatorEndTime,VentilatorDuration,NSE2h,NSE12h,NSE24h,NSE48h,NSE72h,Myoclonus,Epilepticus,Eeg24,EEG24Burst,EEG24Isoelectric,Somatosensory,PupillaryReflex,CornealReflex,PainReflex,Extensor,Somatosensory72,Eeg72,SixMonthNeuroStatus,Note,AddTime");
                // One DataRow variable is reused. Each pass of the loop points it at a fresh row
                // before filling it.
                DataRow drNew;
                // Walks row handles 0 through RowCount - 1 in the grid's current order. For
                // example, with 3 rows it exports handles 0, 1 and 2.
                for (int i = 0; i < HeartPatientGridView.RowCount; i++)
                {
                    // The explicit cast needs the grid to be bound to HeartPatientInfo objects. A
                    // row of any other type throws InvalidCastException and ends the export
                    // partway.
                    HeartPatientInfo HeartPatientInfo = (HeartPatientInfo)HeartPatientGridView.GetRow(i);
                    drNew = dt.NewRow();
                    // Each assignment writes to the column of the same name, so every name used
                    // here must also appear in the list given to CreateTable, or the indexer
                    // throws.
                    drNew["Hospital"] = HeartPatientInfo.Hospital;
                    drNew["Name"] = HeartPatientInfo.Name;
                    drNew["Sex"] = HeartPatientInfo.Sex;
                    drNew["Age"] = HeartPatientInfo.Age;
                    drNew["IDNumber"] = HeartPatientInfo.IDNumber;
                    drNew["IdentityCard"] = HeartPatientInfo.IdentityCard;
                    drNew["Address"] = HeartPatientInfo.Address;
                    drNew["Telephone"] = HeartPatientInfo.Telephone;
                    drNew["HeartStop"] = HeartPatientInfo.HeartStop;
                    drNew["EnterICUDate"] = HeartPatientInfo.EnterICUDate;
                    drNew["LeaveDate"] = HeartPatientInfo.LeaveDate;
                    drNew["TransferDate"] = HeartPatientInfo.TransferDate;
                    drNew["DeadDate"] = HeartPatientInfo.DeadDate;
                    drNew["HeartStopToCPR"] = HeartPatientInfo.HeartStopToCPR;
                    drNew["CPRToROSC"] = HeartPatientInfo.CPRToROSC;
                    drNew["ReachTarget"] = HeartPatientInfo.ReachTarget;
                    drNew["DureTime"] = HeartPatientInfo.DureTime;
                    drNew["RewarmingTime"] = HeartPatientInfo.RewarmingTime;
                    drNew["CoolingMethod"] = HeartPatientInfo.CoolingMethod;
                    drNew["NervousDisease"] = HeartPatientInfo.NervousDisease;
                    drNew["Cardiovascular"] = HeartPatientInfo.Cardiovascular;
                    drNew["MetabolicDisease"] = HeartPatientInfo.MetabolicDisease;
                    drNew["RespiratoryDisease"] = HeartPatientInfo.RespiratoryDisease;
                    drNew["LiverDisease"] = HeartPatientInfo.LiverDisease;
                    drNew["OutSideStop"] = HeartPatientInfo.OutSideStop;
                    drNew["InsideStopReason"] = HeartPatientInfo.InsideStopReason;
                    drNew["InsideStop"] = HeartPatientInfo.InsideStop;
                    drNew["ECGStationary"] = HeartPatientInfo.ECGStationary;
                    drNew["Vf"] = HeartPatientInfo.Vf;
                    drNew["Vt"] = HeartPatientInfo.Vt;
                    drNew["Pulseless"] = HeartPatientInfo.Pulseless;
                    drNew["Unclear"] = HeartPatientInfo.Unclear;
                    drNew["DefibrillationTimes"] = HeartPatientInfo.DefibrillationTimes;
                    drNew["EpinephrineDose"] = HeartPatientInfo.EpinephrineDose;
                    drNew["Saps"] = HeartPatientInfo.Saps;
                    drNew["Apache"] = HeartPatientInfo.Apache;
                    drNew["Shock"] = HeartPatientInfo.Shock;
                    drNew["Rrt"] = HeartPatientInfo.Rrt;
                    drNew["OrganFailure"] = HeartPatientInfo.OrganFailure;
                    drNew["IABPStartTime"] = HeartPatientInfo.IABPStartTime;
                    drNew["IABPEndTime"] = HeartPatientInfo.IABPEndTime;
                    drNew["IABPDuration"] = HeartPatientInfo.IABPDuration;
                    drNew["CRRTStartTime"] = HeartPatientInfo.CRRTStartTime;
                    drNew["CRRTEndTime"] = HeartPatientInfo.CRRTEndTime;
                    drNew["CRRTDuration"] = HeartPatientInfo.CRRTDuration;
                    drNew["VentilatorStartTime"] = HeartPatientInfo.VentilatorStartTime;
                    drNew["VentilatorEndTime"] = HeartPatientInfo.VentilatorEndTime;
                    drNew["VentilatorDuration"] = HeartPatientInfo.VentilatorDuration;
                    drNew["NSE2h"] = HeartPatientInfo.NSE2h;
                    drNew["NSE12h"] = HeartPatientInfo.NSE12h;
                    drNew["NSE24h"] = HeartPatientInfo.NSE24h;
                    drNew["NSE48h"] = HeartPatientInfo.NSE48h;
                    drNew["NSE72h"] = HeartPatientInfo.NSE72h;
                    drNew["Myoclonus"] = HeartPatientInfo.Myoclonus;
                    drNew["Epilepticus"] = HeartPatientInfo.Epilepticus;
                    drNew["Eeg24"] = HeartPatientInfo.Eeg24;
                    drNew["EEG24Burst"] = HeartPatientInfo.EEG24Burst;
                    drNew["EEG24Isoelectric"] = HeartPatientInfo.EEG24Isoelectric;
                    drNew["Somatosensory"] = HeartPatientInfo.Somatosensory;
                    drNew["PupillaryReflex"] = HeartPatientInfo.PupillaryReflex;
                    drNew["CornealReflex"] = HeartPatientInfo.CornealReflex;
                    drNew["PainReflex"] = HeartPatientInfo.PainReflex;
                    drNew["Extensor"] = HeartPatientInfo.Extensor;
                    drNew["Somatosensory72"] = HeartPatientInfo.Somatosensory72;
                    drNew["Eeg72"] = HeartPatientInfo.Eeg72;
                    drNew["SixMonthNeuroStatus"] = HeartPatientInfo.SixMonthNeuroStatus;
                    drNew["Note"] = HeartPatientInfo.Note;
                    drNew["AddTime"] = HeartPatientInfo.AddTime;
                    // NewRow only creates a detached row with the table's schema. Without Rows.Add
                    // the filled row would never reach the table or the exported file.
                    dt.Rows.Add(drNew);
                }
                // OutForm reports success as a bool. The success tip appears only when it returns
                // true, and a false result ends the method with no message.
                if (ExcelClass.OutForm(dt, FilePath))
                {
                    MessageDxUtil.ShowTips("输出成功");
                }
            }
        }
        #endregion 关联
    }
}
