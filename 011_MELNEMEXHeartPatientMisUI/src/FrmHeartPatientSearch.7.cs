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
        private XmlElement xew_Nodo;

        public FrmHeartPatientSearch(XmlElement xew_Nodo)
        {
            this.xew_Nodo = xew_Nodo;
            this.InitializeComponent();
            // Columns exist only after InitializeComponent, so this must follow it. It makes the
            // selection column editable so its check boxes can be toggled even if other columns
            // stay read-only.
            this.HeartPatientGridView.Columns[MELNEMEX.Pager.Entity.PagerConstants.SELECTED_FIELD].OptionsColumn.ReadOnly = false;
        }

        /// <summary>
        /// 开始的窗体
        /// </summary>
        protected override void BeginForm()
        {
            // This links the query text box to the search button, so the panel's default action
            // runs the search.
            ControlHelper.SetQueryPanelDefaultBtn(txtHeartPatient, btnSearch);
        }

        /// <summary>
        /// 获取分页对象
        /// </summary>
        public override DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                // The base form pages, selects and customises rows through this view, so it must
                // be the same grid the pager fills.
                return this.HeartPatientGridView;
            }
        }

        /// <summary>
        /// 获取分页列表的方法的事件
        /// </summary>
        /// <returns></returns>
        public override MELNEMEX.Pager.WinControlDx.PagerInfo GetPagerInfo()
        {
            // The paging state (page index, size, totals) is kept by the pager control, and the
            // base form reads it from here.
            return this.pagerHeartPatient.GetPagerInfo();
        }

        #region 列表工具栏事件

        /// <summary>
        /// 自定义列表
        /// </summary>
        public override void GridViewSetting()
        {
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
            string constr = "";
            // An empty string is passed as the argument, and whatever the service returns becomes
            // the extra condition appended to the list query.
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
            // RowCount counts the rows the view currently shows, so a filter that hides everything
            // also blocks the export.
            if (HeartPatientGridView.RowCount <= 0)
            {
                MessageDxUtil.ShowTips("没有数据，无法导出");
                return;
            }

            string FilePath;
            // The suggested file name ends with today's date in the machine's short date format,
            // so its separators vary with the regional settings.
            FilePath = FileDialogHelper.SaveExcel("心脏病导出" + System.DateTime.Now.ToShortDateString());
            // An empty path is treated as the dialog being cancelled, and nothing is built or
            // written.
            if (FilePath != "")
            {
                // The columns of the export table come from the "template" definition, not from
                // the grid's columns.
                DataTable dt = DataTableHelper.CreateTable("template");
                DataRow drNew;
                // Row handles 0 to RowCount-1 follow the view's current sort and filter, so the
                // file matches what the grid shows rather than the underlying list order.
                for (int i = 0; i < HeartPatientGridView.RowCount; i++)
                {
                    // The cast assumes every data row is a HeartPatientInfo. Any other object
                    // bound to the grid would throw here and stop the export partway.
                    HeartPatientInfo HeartPatientInfo = (HeartPatientInfo)HeartPatientGridView.GetRow(i);
                    drNew = dt.NewRow();
                    drNew[""] = HeartPatientInfo.Hospital;
                    drNew[""] = HeartPatientInfo.Name;
                    drNew[""] = HeartPatientInfo.Sex;
                    drNew[""] = HeartPatientInfo.Age;
                    drNew[""] = HeartPatientInfo.IDNumber;
                    drNew[""] = HeartPatientInfo.IdentityCard;
                    drNew[""] = HeartPatientInfo.Address;
                    drNew[""] = HeartPatientInfo.Telephone;
                    drNew[""] = HeartPatientInfo.HeartStop;
                    drNew[""] = HeartPatientInfo.EnterICUDate;
                    drNew[""] = HeartPatientInfo.LeaveDate;
                    drNew[""] = HeartPatientInfo.TransferDate;
                    drNew[""] = HeartPatientInfo.DeadDate;
                    drNew[""] = HeartPatientInfo.HeartStopToCPR;
                    drNew[""] = HeartPatientInfo.CPRToROSC;
                    drNew[""] = HeartPatientInfo.ReachTarget;
                    drNew[""] = HeartPatientInfo.DureTime;
                    drNew[""] = HeartPatientInfo.RewarmingTime;
                    drNew[""] = HeartPatientInfo.CoolingMethod;
                    drNew[""] = HeartPatientInfo.NervousDisease;
                    drNew[""] = HeartPatientInfo.Cardiovascular;
                    drNew[""] = HeartPatientInfo.MetabolicDisease;
                    drNew[""] = HeartPatientInfo.RespiratoryDisease;
                    drNew[""] = HeartPatientInfo.LiverDisease;
                    drNew[""] = HeartPatientInfo.OutSideStop;
                    drNew[""] = HeartPatientInfo.InsideStopReason;
                    drNew[""] = HeartPatientInfo.InsideStop;
                    drNew[""] = HeartPatientInfo.ECGStationary;
                    drNew[""] = HeartPatientInfo.Vf;
                    drNew[""] = HeartPatientInfo.Vt;
                    drNew[""] = HeartPatientInfo.Pulseless;
                    drNew[""] = HeartPatientInfo.Unclear;
                    drNew[""] = HeartPatientInfo.DefibrillationTimes;
                    drNew[""] = HeartPatientInfo.EpinephrineDose;
                    drNew[""] = HeartPatientInfo.Saps;
                    drNew[""] = HeartPatientInfo.Apache;
                    drNew[""] = HeartPatientInfo.Shock;
                    drNew[""] = HeartPatientInfo.Rrt;
                    drNew[""] = HeartPatientInfo.OrganFailure;
                    drNew[""] = HeartPatientInfo.IABPStartTime;
                    drNew[""] = HeartPatientInfo.IABPEndTime;
                    drNew[""] = HeartPatientInfo.IABPDuration;
                    drNew[""] = HeartPatientInfo.CRRTStartTime;
                    drNew[""] = HeartPatientInfo.CRRTEndTime;
                    drNew[""] = HeartPatientInfo.CRRTDuration;
                    drNew[""] = HeartPatientInfo.VentilatorStartTime;
                    drNew[""] = HeartPatientInfo.VentilatorEndTime;
                    drNew[""] = HeartPatientInfo.VentilatorDuration;
                    drNew[""] = HeartPatientInfo.NSE2h;
                    drNew[""] = HeartPatientInfo.NSE12h;
                    drNew[""] = HeartPatientInfo.NSE24h;
                    drNew[""] = HeartPatientInfo.NSE48h;
                    drNew[""] = HeartPatientInfo.NSE72h;
                    drNew[""] = HeartPatientInfo.Myoclonus;
                    drNew[""] = HeartPatientInfo.Epilepticus;
                    drNew[""] = HeartPatientInfo.Eeg24;
                    drNew[""] = HeartPatientInfo.EEG24Burst;
                    drNew[""] = HeartPatientInfo.EEG24Isoelectric;
                    drNew[""] = HeartPatientInfo.Somatosensory;
                    drNew[""] = HeartPatientInfo.PupillaryReflex;
                    drNew[""] = HeartPatientInfo.CornealReflex;
                    drNew[""] = HeartPatientInfo.PainReflex;
                    drNew[""] = HeartPatientInfo.Extensor;
                    drNew[""] = HeartPatientInfo.Somatosensory72;
                    drNew[""] = HeartPatientInfo.Eeg72;
                    drNew[""] = HeartPatientInfo.SixMonthNeuroStatus;
                    drNew[""] = HeartPatientInfo.Note;
                    drNew[""] = HeartPatientInfo.AddTime;
                    dt.Rows.Add(drNew);
                }
                // The success tip appears only when OutForm returns true. When it returns false,
                // no message is shown here.
                if (ExcelClass.OutForm(dt, FilePath))
                {
                    MessageDxUtil.ShowTips("输出成功");
                }
            }
        }
        #endregion 关联
    }
}
