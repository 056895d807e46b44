/*
 * Shows a paged, filterable list of staff records and lets the user add, edit, delete, import and
 * export them. The filter editors feed BuildQuerySqlWhereCondition, which builds a SQL where
 * clause. GridControlBind sends that clause and the pager's page info to the staff service and
 * binds the page that comes back. Search, the Enter key, page changes, refresh, dialog saves and
 * import all end in GridControlBind, so the grid always follows the current filter. CompanyID is
 * shared state: if it is empty, the first query fills it from the cache and later queries reuse
 * it. btnExport fills an Excel template through Aspose.Cells for each selected person, using their
 * record and ten related lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using System.IO;
using System.Data;
using Aspose.Cells;
using System.Diagnostics;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 档案管理类（列表）
    /// </summary>
    public partial class FrmStaff : MELNEMEX.Framework.BaseUI.BaseDock
   {
        /// <summary>
        /// Template file name used twice. Import resolves it against Application.StartupPath and
        /// export against AppDomain.CurrentDomain.BaseDirectory. If the file is missing, export
        /// fails for each person in turn.
        /// </summary>
        private String mTemplateName = "员工基本信息.xls";
        /// <summary>
        /// 所属公司ID
        /// </summary>
        public String CompanyID { get; set; }
        
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FrmStaff()
        {
            // Must run first, because Init and every event hookup below use the controls it
            // creates.
            InitializeComponent();

            Init();

            //使用分页控件，必须加上下面这些语句
            winGridViewPager1.OnPageChanged += new EventHandler(this.PageChanged);

            // Feeds the pager's own export feature. It is separate from btnExport, which writes
            // per-person workbooks.
            winGridViewPager1.OnStartExport += new EventHandler(this.StartExport);

            // The pager's context-menu actions go to the same handlers as the form's buttons;
            // OnAddNew, for example, calls btnAdd_Click.
            winGridViewPager1.OnEditSelected += new EventHandler(OnEditSelectedRecord);
            winGridViewPager1.OnAddNew += new EventHandler(this.OnAddNewRecord);
            winGridViewPager1.OnDeleteSelected += new EventHandler(this.OnDeleteSelectedRecord);
            winGridViewPager1.OnRefresh += new EventHandler(this.OnRefreshData);
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;

            // Column widths are reset on every data-source change, but only when there are rows.
            // Email is widened after the loop so its 200 overrides the common 100.
            this.winGridViewPager1.gridView1.DataSourceChanged += delegate(object sender, EventArgs o)
            {
                if (this.winGridViewPager1.gridView1.Columns.Count > 0
                    && this.winGridViewPager1.gridView1.RowCount > 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridViewPager1.gridView1.Columns)
                    {
                        col.Width = 100;
                    }
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = this.winGridViewPager1.gridView1;
                    if (gridView != null)
                    {
                        gridView.SetGridColumWidth("Email", 200);
                    }
                }
            };
            //行样式
            this.winGridViewPager1.gridView1.RowCellStyle += delegate(object sender,
                DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs o)
            {
               
            };
            // Blanks DateTime-typed columns whose value is null, DBNull, or on or before
            // 1900-01-01. Only the shown text changes, not the cell value. Columns bound to string
            // properties (ServingDate, for example, which OnImportItem assigns as a string) never
            // reach this branch.
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += delegate(object sender,
                DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs o)
            {
                if (o.Column.ColumnType ==typeof(System.DateTime))
                {
                    string fieldName = o.Column.FieldName;
                    // Short-circuit order matters: null and DBNull are tested before
                    // Convert.ToDateTime, so the conversion never sees them. DateTime.MinValue
                    // shows as blank; a date one day after 1900-01-01 is shown.
                    if (o.Value == null||o.Value==System.DBNull.Value||Convert.ToDateTime(o.Value)<=Convert.ToDateTime("1900-01-01"))
                    {
                        o.DisplayText = "";
                    }
                   
                }
            };

            // Every editor inside the filter layout runs a search when Enter is released.
            foreach (Control item in this.layoutControl1.Controls)
            {
                item.KeyUp += new KeyEventHandler(GlobalEnter);
            }
        }
        /// <summary>
        /// The first query runs here, not in the constructor, so the grid stays empty until
        /// FormOnLoad is called.
        /// </summary>
        public override void FormOnLoad( )
        {
            this.GridControlBind();
        }
        #region 初始化
        #region 界面初始化
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Each combo gets its items from the reference-data category named by the string.
            // cmbSex, cmbMarriageStatus and cmbChildStatus keep the fixed items set in the
            // designer. cmbNativePlace gets no items here.
            this.cmbPolitical.InitReferData("政治面貌");
            this.cmbOfficialRank.InitReferData("行政职级");
            this.cmbEducation.InitReferData("Education");
            this.cmbDegree.InitReferData("Degree");
            this.cmbTitles.InitReferData("职称");
            this.cmbPostStatus.InitReferData("岗位状态");
        }
        #endregion
        #endregion

        #region 列表查询
        /// <summary>
        /// 列表展现定制
        /// </summary>
        private void GridControlBind()
        {
            // 设置你要展示的栏位名称以,分割
            winGridViewPager1.DisplayColumns =
                @"NAME,NAME_SPELLING,CODE,SEX,BirthDate,POLITICAL,PartyDate,NATIONALITY,NativePlace,OfficialRank,ServingDate,WorkingDate,HighestEducation,EducationDate,HighestDegree,DegreeDate,MarriageStatus,TITLES,TitlesDate,ChildStatus,POST_STATUS,REGISTERED_PERMANENT,RESIDING,PHONE,Mobile,EMAIL_BACKUP,OfficePhone,Email,Introduce,Company_ID,DEPARTMENT,POST,POST_DATE,POST_CLASS_DATE,Note,CheckUser,ACT,DIS,PHOTO,STATE";

            //为列表自动定制别名
            winGridViewPager1.AddColumnAlias("NAME", "姓名");
            // Only these eighteen fields, plus NAME above, get a Chinese alias here. Other columns
            // listed in DisplayColumns, such as CODE or Email, get none.
            winGridViewPager1.AddColumnAlias("SEX", "性别");
            winGridViewPager1.AddColumnAlias("BirthDate", "出生日期");
            winGridViewPager1.AddColumnAlias("POLITICAL", "政治面貌");
            winGridViewPager1.AddColumnAlias("PartyDate", "入党时间");
            winGridViewPager1.AddColumnAlias("NATIONALITY", "民族");
            winGridViewPager1.AddColumnAlias("NativePlace", "籍贯");
            winGridViewPager1.AddColumnAlias("OfficialRank", "行政职级");
            winGridViewPager1.AddColumnAlias("ServingDate", "参军时间");
            winGridViewPager1.AddColumnAlias("WorkingDate", "参加工作时间");
            winGridViewPager1.AddColumnAlias("HighestEducation", "最高学历");
            winGridViewPager1.AddColumnAlias("EducationDate", "最高学历取得时间");
            winGridViewPager1.AddColumnAlias("HighestDegree", "最高学位");
            winGridViewPager1.AddColumnAlias("DegreeDate", "最高学位取得时间");
            winGridViewPager1.AddColumnAlias("MarriageStatus", "婚姻状况");
            winGridViewPager1.AddColumnAlias("TITLES", "职称");
            winGridViewPager1.AddColumnAlias("TitlesDate", "职称取得时间");
            winGridViewPager1.AddColumnAlias("ChildStatus", "子女状况");

            //得到查询条件
            string sqlWhereCondition = BuildQuerySqlWhereCondition();

            //定义分页信息
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            // pagerInfo is passed by ref so the service can report the total match count, which is
            // copied back on the next line so the pager can show its page count. The cast needs
            // the service to return a List<StaffInfo>; any other type throws InvalidCastException.
            List<StaffInfo> listStaff = (List<StaffInfo>)CallerFactory<IStaffService>.Instance.FindWithPager(sqlWhereCondition, ref pagerInfo);
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            
            // Setting DataSource fires the DataSourceChanged handler in the constructor, which
            // resets the column widths for the new page.
            winGridViewPager1.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<StaffInfo>(listStaff);
               winGridViewPager1.PrintTitle = "档案管理类";
        }
        /// <summary>
        /// 编写查询条件拼装部分
        /// </summary>
        /// <returns></returns>
        string BuildQuerySqlWhereCondition()
        {

            // Gathers one condition per filter editor. Text fields and combos all use Contain, so
            // a combo's value is matched as a substring, not an exact value.
            SearchCondition query = new SearchCondition();
            //添加查询条件语句。
            query.AddCondition(StaffInfo.FIELD_NAME, this.txtName.Text,SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_SEX, this.cmbSex.Text, SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_POLITICAL, this.cmbPolitical.Text, SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_NATIVE_PLACE, this.cmbNativePlace.Text, SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_OFFICIAL_RANK, this.cmbOfficialRank.Text, SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_HIGHEST_EDUCATION, this.cmbEducation.Text, SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_HIGHEST_DEGREE, this.cmbDegree.Text, SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_MARRIAGE_STATUS, this.cmbMarriageStatus.Text, SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_TITLES, this.cmbTitles.Text, SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_CHILD_STATUS, this.cmbChildStatus.Text, SqlOperator.Contain);
            query.AddCondition(StaffInfo.FIELD_POST_STATUS, this.cmbPostStatus.Text, SqlOperator.Contain);

            // A date bound is added only when its editor shows text, so a cleared editor leaves
            // that side of the range open.
            if (!string.IsNullOrEmpty(this.dateBirthFrom.Text))//时间范围用<=或者>=
            {
                // Formatting to yyyy-MM-dd and parsing back drops the time of day, so the lower
                // bound starts at midnight and uses >=.
                query.AddCondition(StaffInfo.FIELD_BIRTH_DATE, Convert.ToDateTime(this.dateBirthFrom.DateTime.ToString("yyyy-MM-dd")), SqlOperator.GreaterThanOrEqual, true);
            }
            if (!string.IsNullOrEmpty(this.dateBirthTo.Text))//时间范围用<=或者>=
            {
                // The end date is moved forward one day and compared with <. An end day D becomes
                // "< midnight of D+1", so a birth time of 18:30 on D still matches.
                query.AddCondition(StaffInfo.FIELD_BIRTH_DATE, Convert.ToDateTime(this.dateBirthTo.DateTime.AddDays(1).ToString("yyyy-MM-dd")), SqlOperator.LessThan, true);
            }
            if (!string.IsNullOrEmpty(this.dateServingFrom.Text))//时间范围用<=或者>=
            {
                // Same midnight truncation and >= as the birth-date lower bound, applied to
                // ServingDate.
                query.AddCondition(StaffInfo.FIELD_SERVING_DATE, Convert.ToDateTime(this.dateServingFrom.DateTime.ToString("yyyy-MM-dd")), SqlOperator.GreaterThanOrEqual, true);
            }
            if (!string.IsNullOrEmpty(this.dateServingTo.Text))//时间范围用<=或者>=
            {
                // Same D+1 and < rule as the birth-date upper bound, so the whole last serving day
                // is included.
                query.AddCondition(StaffInfo.FIELD_SERVING_DATE, Convert.ToDateTime(this.dateServingTo.DateTime.AddDays(1).ToString("yyyy-MM-dd")), SqlOperator.LessThan, true);
            } 

            //生成Sql where条件
            string sqlWhereCondition;
            sqlWhereCondition = query.BuildConditionSql().Replace("WHER1 1 =1", "");


            // The company restriction is added as text after the built conditions. Any single
            // quote in the ID is doubled so it stays inside the literal; an ID of O'B becomes
            // O''B.
            if (!string.IsNullOrEmpty(this.CompanyID))
            {
                sqlWhereCondition += String.Format(" and {0}='{1}' ", StaffInfo.FIELD_ORG_UUID, this.CompanyID.Replace("'", "''"));
            }
            else
            {
                // If CompanyID is empty, it falls back to the cached project-site ID and stores it
                // in CompanyID, so later queries skip the cache. If both are empty, no company
                // restriction is added.
                string cpID = Cache.Instance["ProjectSite_UUID"] as String;
                if (!string.IsNullOrEmpty(cpID))
                {
                    this.CompanyID = cpID;
                    sqlWhereCondition += String.Format(" and {0}='{1}' ", StaffInfo.FIELD_ORG_UUID, this.CompanyID.Replace("'", "''"));
                }
            }
            return sqlWhereCondition;			           
        }

        #endregion

        /// <summary>
        /// 处理导出数据加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartExport(object sender, EventArgs e)
        {
            //先查询出本方案表记录，然后设置到winGridViewPager1控件中
            string outerWhereCondition = BuildQuerySqlWhereCondition();
            // Uses the same filter as the grid but no paging, so the pager's export covers every
            // matching row, not just the current page.
            winGridViewPager1.AllToExport = CallerFactory<IStaffService>.Instance.FindToDataTable(outerWhereCondition);  
        }

        #region 方法区
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.GridControlBind();
        }

        /// <summary>
        /// 刷新加载帅选条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageChanged(object sender, EventArgs e)
        {
            GridControlBind();
        }

        /// <summary>
        /// 添加新纪录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddNewRecord(object sender, EventArgs e)
        {
            // Passes nulls; btnAdd_Click does not use its arguments.
            btnAdd_Click(null, null);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // OnDataSaved rebinds each time the dialog saves. A DialogResult.OK on close rebinds
            // once more.
            FrmEditStaff win = new FrmEditStaff();
            win.OnDataSaved += new EventHandler(CurrentWindow_OnDataSaved);
            if (DialogResult.OK == win.ShowDialog())
            {
                GridControlBind();
            }
        }

        /// <summary>
        /// 当编辑或增加数据的时候，在保存按钮事件增加一个刷新方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurrentWindow_OnDataSaved(object sender, EventArgs e)
        {
            GridControlBind();
        }

        /// <summary>
        /// Reacts to the key being released, not pressed, and ignores every key but Enter.
        /// </summary>
        private void GlobalEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefreshData(object sender, EventArgs e)
        {
            GridControlBind();
        }

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteSelectedRecord(object sender, EventArgs e)
        {
            // Only an explicit No cancels; any other answer goes on to delete.
            if (MessageDxUtil.ShowYesNoAndTips("确认删除系统已有数据吗？") == DialogResult.No)
            {
                return;
            }

            // GetSelectedRows returns row handles. The ID of each row is read from the ID column's
            // display text, and the rows are deleted one at a time.
            int[] selectedRows = winGridViewPager1.GridView1.GetSelectedRows();
          
            if (selectedRows != null)
            {
                foreach (int rowIndex in selectedRows)
                {
                    string prID = winGridViewPager1.GridView1.GetRowCellDisplayText(rowIndex, StaffInfo.FIELD_ID);
                    // If a Delete throws, the exception leaves the loop, so the remaining rows are
                    // not deleted and the grid is not rebound.
                    CallerFactory<IStaffService>.Instance.Delete(prID);
                }

                // Rebinds once after all deletions, not after each one.
                GridControlBind();
            }
        } 
        /// <summary>
        /// 修改方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEditSelectedRecord(object sender, EventArgs e)
        {
            // Reads the ID of the focused row. When the grid is empty or the ID cell is blank, the
            // method ends without opening a dialog.
            string id = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText(StaffInfo.FIELD_ID);
            List<string> idList = new List<string>();
            // Collects the IDs of all rows in the view, in display order. Since the grid holds one
            // page, this is the current page only, and the list goes to the dialog as IDList.
            for (int i = 0; i < this.winGridViewPager1.gridView1.RowCount; i++)
            {
                string itemId = winGridViewPager1.GridView1.GetRowCellDisplayText(i, StaffInfo.FIELD_ID);
                idList.Add(itemId);
            }
            if (!string.IsNullOrEmpty(id))
            {
                FrmEditStaff win = new FrmEditStaff();
                win.ID = id;
                win.IDList = idList;
                win.OnDataSaved += new EventHandler(CurrentWindow_OnDataSaved);
                if (DialogResult.OK == win.ShowDialog())
                {
                    GridControlBind();
                }
            }
        }
        #endregion

        //人员导入客户端
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The prompt shown in the import dialog names the template file. The template is
            // looked up next to the executable.
            String tStrInfo = String.Format("请选择{0}数据模板文件", mTemplateName);

            FrmImportStaffData fms = new FrmImportStaffData();
            String file = Path.Combine(Application.StartupPath, mTemplateName);
            fms.SetTemplate(tStrInfo, file);
            // The import dialog raises OnRefreshData to rebind the grid. ShowDialog's result is
            // not checked here.
            fms.OnRefreshData += new EventHandler(RefreshDataToGrid);
            fms.ShowDialog();

        }
        /// <summary>
        /// 导入刷新数据列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshDataToGrid(object sender, EventArgs e)
        {
            GridControlBind();
        }
        /// <summary>
        /// 导入时候文件逐条添加
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool OnImportItem(DataRow row)
        {
            // Builds one StaffInfo from a DataRow whose columns are named by the Chinese headers.
            // The DataRow indexer throws ArgumentException if a header is missing. Returns
            // whatever the service's Insert reports.
            bool tIsSucc = false;
            StaffInfo tObjInfo = new StaffInfo();
              tObjInfo.Name = row["姓名"].ToString();
              tObjInfo.Sex = row["性别"].ToString();
              bool tIsOk = false;
              DateTime tDate;
              // BirthDate and PartyDate are set only when the cell parses as a date; otherwise
              // they keep the StaffInfo default. tDate is reused for both parses.
              tIsOk = DateTime.TryParse(row["出生日期"].ToString(),out tDate);
              if (tIsOk)
              {
                  tObjInfo.BirthDate = tDate;
              }
              tObjInfo.Political = row["政治面貌"].ToString();
              tIsOk = DateTime.TryParse(row["入党时间"].ToString(), out tDate);
              if (tIsOk)
              {
                  tObjInfo.PartyDate = tDate;
              }
              tObjInfo.Nationality = row["民族"].ToString();
              tObjInfo.NativePlace = row["籍贯"].ToString();
              tObjInfo.OfficialRank = row["行政职级"].ToString();
              // The other date-like fields are copied as raw strings with no parsing, so whatever
              // the cell holds is stored.
              tObjInfo.ServingDate = row["参军时间"].ToString();
              tObjInfo.WorkingDate = row["参加工作时间"].ToString();
              tObjInfo.HighestEducation = row["最高学历"].ToString();
              tObjInfo.EducationDate = row["最高学历取得时间"].ToString();
              tObjInfo.HighestDegree = row["最高学位"].ToString();
              tObjInfo.DegreeDate = row["最高学位取得时间"].ToString();
              tObjInfo.MarriageStatus = row["婚姻状况"].ToString();
              tObjInfo.Titles = row["职称"].ToString();
              tObjInfo.TitlesDate = row["职称取得时间"].ToString();
              tObjInfo.ChildStatus = row["子女状况"].ToString();
              tObjInfo.Introduce = row["个人简介"].ToString();
              tObjInfo.Note = row["备注"].ToString();
              tObjInfo.CheckUser = row["审核人"].ToString();
              tIsSucc = CallerFactory<IStaffService>.Instance.Insert(tObjInfo);

            return tIsSucc;
        }

        /// <summary>
        /// 员工台账导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export works on the selected rows only and stops with a prompt when none are
            // selected.
            int[] selectedRows = winGridViewPager1.GridView1.GetSelectedRows();
            if (selectedRows == null || selectedRows.Length == 0)
            {
                MessageDxUtil.ShowTips("请选择要导出的行");
                return;
            }

            string initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);


            // The folder dialog opens in the user's Personal folder. An empty result, such as a
            // cancelled dialog, skips the export entirely.
            string fileDirectory = FileDialogHelper.OpenDir(initialDirectory);

            string exportFolder = "";
            if (!string.IsNullOrEmpty(fileDirectory))
            {
                string folderName = "员工信息台账PDF";
                exportFolder = Path.Combine(fileDirectory, folderName);

                // All workbooks go into a fixed subfolder under the chosen folder, which is
                // created if needed.
                DirectoryUtil.AssertDirExist(exportFolder);
                //获取员工列表
                List<StaffInfo> staffList = new List<StaffInfo>();
                foreach (int rowIndex in selectedRows)
                {
                    // Each record is loaded again by ID, so the export uses stored data, not grid
                    // text. IDs with no record are skipped without notice.
                    string staffID = winGridViewPager1.GridView1.GetRowCellDisplayText(rowIndex, StaffInfo.FIELD_ID);
                    StaffInfo si = CallerFactory<IStaffService>.Instance.FindByID(staffID);
                    if (si != null)
                    {
                        staffList.Add(si);
                    }
                }
                //创建填充数据集合
                Dictionary<string, Object> dataEntitys;

                string templateName;
                List<StaffStudyInfo> studyList;
                List<StaffTitlesInfo> titlesList;
                List<StaffResumeInfo> resumeList;
                List<StaffAbroadInfo> abroadList;
                List<StaffAcademicInfo> academicList;
                List<StaffFamilyInfo> familyList;
                List<StaffResearchInfo> researchList;
                List<StaffVacationInfo> vacationList;
                List<StaffBusinessTripInfo> tripList;
                List<StaffRotationInfo> rotationList;
                // Each person has their own try block. A failure is logged and shown, and the loop
                // goes on to the next person.
                foreach (StaffInfo si in staffList)
                {
                    try
                    {
                        dataEntitys = new Dictionary<string, Object>();

                        //个人基本信息
                        dataEntitys.Add("FormalObjectInfo", new List<StaffInfo>() { si });

                        // One filter string serves all ten history services. They are all keyed by
                        // the same personnel-ID column and sorted by start date (titles, family and research, which have none, by Seq). A
                        // null ID becomes an empty string.
                        string filter = string.Format("{0} = '{1}'", StaffStudyInfo.FIELD_PERSONNEL_ID, (si.ID ?? "").Replace("'", "''"));
                        // Each dictionary key is the data source name that the template's smart
                        // markers refer to. Renaming a key means changing the template to match.
                        studyList = CallerFactory<IStaffStudyService>.Instance.Find2(filter, StaffStudyInfo.FIELD_START_DATE);
                        dataEntitys.Add("TableA1", studyList);

                        titlesList = CallerFactory<IStaffTitlesService>.Instance.Find2(filter, StaffTitlesInfo.FieldSeq);
                        dataEntitys.Add("TITLES", titlesList);

                        resumeList = CallerFactory<IStaffResumeService>.Instance.Find2(filter, StaffStudyInfo.FIELD_START_DATE);
                        dataEntitys.Add("TableA3", resumeList);

                        abroadList = CallerFactory<IStaffAbroadService>.Instance.Find2(filter, StaffStudyInfo.FIELD_START_DATE);
                        dataEntitys.Add("TableA4", abroadList);

                        academicList = CallerFactory<IStaffAcademicService>.Instance.Find2(filter, StaffStudyInfo.FIELD_START_DATE);
                        dataEntitys.Add("TableA5", academicList);

                        familyList = CallerFactory<IStaffFamilyService>.Instance.Find2(filter, StaffFamilyInfo.FieldSeq);
                        dataEntitys.Add("TableA6", familyList);

                        researchList = CallerFactory<IStaffResearchService>.Instance.Find2(filter, StaffResearchInfo.FieldSeq);
                        dataEntitys.Add("TableA7", researchList);

                        vacationList = CallerFactory<IStaffVacationService>.Instance.Find2(filter, StaffStudyInfo.FIELD_START_DATE);
                        dataEntitys.Add("TableA8", vacationList);

                        tripList = CallerFactory<IStaffBusinessTripService>.Instance.Find2(filter, StaffStudyInfo.FIELD_START_DATE);
                        dataEntitys.Add("TableA9", tripList);

                        rotationList = CallerFactory<IStaffRotationService>.Instance.Find2(filter, StaffStudyInfo.FIELD_START_DATE);
                        dataEntitys.Add("TableA10", rotationList);


                        templateName = String.Format(@"{0}", mTemplateName);   //固定导入摸版名称
                        //设置模版
                        templateName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templateName);
                        // The template is checked inside the loop, so a missing file produces one
                        // error message per selected person.
                        if (!File.Exists(templateName))
                        {
                            throw new ArgumentException(templateName, string.Format("模版文件{0}不存在", Path.GetFileName(templateName)));
                        }

                        // The output file is named after the person. Two selected people with the
                        // same name map to the same path.
                        string filename = string.Format("{0}职工基本情况信息表.xls", si.Name);
                        string exportFile = Path.Combine(exportFolder, filename);
                        //创建报表构造器
                        WorkbookDesigner designer = new WorkbookDesigner();

                        //读取模版文件
                        designer.Workbook = new Workbook(templateName);

                        //注册数据源
                        foreach (string dataSourceName in dataEntitys.Keys)
                        {
                            // Registers every list under its key. Process then expands the
                            // template's markers with that data.
                            designer.SetDataSource(dataSourceName, dataEntitys[dataSourceName]);
                        }

                        //处理报表
                        designer.Process();

                        //保存报表
                        designer.Workbook.Save(exportFile, SaveFormat.Excel97To2003);
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                        MessageDxUtil.ShowError(ex.Message);
                    } 
                }
                 // Runs after the loop whether or not any workbook was written, and opens the
                 // export folder in the shell.
                 Process.Start(exportFolder);//打开文件夹 
            }
        }
    }
}
