using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// The search screen's controls (written from the names its other parts use; the first commit has no designer
    /// part for this version): the search fields and date ranges above, the button row, and the paged grid below.
    /// </summary>
    public partial class FrmHeartPatientSearch
    {
        private System.ComponentModel.IContainer components;
        private WinGridViewPager GridPager;
        private ContextMenuStrip contextMenuStrip;
        private Panel searchPanel;
        private FlowLayoutPanel fieldsPanel;
        private FlowLayoutPanel buttonsPanel;
        private SimpleButton searchButton;
        private SimpleButton refreshButton;
        private SimpleButton addButton;
        private SimpleButton importButton;
        private SimpleButton exportButton;
        private SimpleButton advanceSearchButton;

        /// <summary>The search state kept between searches: the condition the grid was loaded with and the advanced-search dialog.</summary>
        private SearchCondition CurrentCondition;
        private FrmAdvanceSearch advanceSearchForm;
        /// <summary>The folder named in the import template's and the export file's names (like the register's exportFileName, nothing sets it).</summary>
        private string ImportDirectory;

        private ComboBoxEdit AdmissionTypeCombo, WardCombo, StatusCombo, EducationCombo, MaritalStatusCombo, GenderCombo,
            TreatmentCombo, OccupationCombo, ExerciseCombo, DrinkingCombo, SmokingCombo, BloodTypeCombo, HeartDiseaseCombo,
            NyhaClassCombo, CategoryCombo, InsuranceCombo, DiagnosisCombo, ResultCombo, OutcomeCombo, ProvinceCombo, CityCombo,
            DistrictCombo, DepartmentCombo, FollowUpCombo;
        private TextEdit PatientCodeFrom, PatientCodeTo, NameFrom, NameTo, PhoneFrom, PhoneTo, CardNoFrom, CardNoTo, AddressFrom,
            AddressTo, AgeFrom, AgeTo, WeightFrom, WeightTo, HeightFrom, HeightTo, PressureFrom, PressureTo, PulseFrom, PulseTo,
            BmiFrom, BmiTo, ScoreFrom, ScoreTo, LevelFrom, LevelTo;
        private DateEdit VisitDateFrom, VisitDateTo, DischargeDateFrom, DischargeDateTo, FollowUpFrom, FollowUpTo, CutoffDate;

        /// <summary>
        /// Lays out the screen, fills the dictionary combos and joins the pager's commands (page, refresh, add, edit, delete,
        /// export of all matches) and its menu (advanced search, import, export of every patient) to their handlers. The date
        /// display handler (FormatColumnDisplayText) stays unjoined: it parses a hidden string as its cut-off date.
        /// </summary>
        public FrmHeartPatientSearch()
        {
            InitializeComponent();
            InitializeComboBoxes();
            this.GridPager.OnPageChanged += new EventHandler(OnRefreshClick);
            this.GridPager.OnRefresh += new EventHandler(OnReloadRequested);
            this.GridPager.OnAddNew += new EventHandler(OnAddClicked);
            this.GridPager.OnEditSelected += new EventHandler(EditSelectedPatient);
            this.GridPager.OnDeleteSelected += new EventHandler(DeleteSelectedPatients);
            this.GridPager.OnStartExport += new EventHandler(OnExportAllClick);
            this.GridPager.gridView1.DataSourceChanged += new EventHandler(ApplyColumnWidths);
            this.contextMenuStrip.Items.Add("高级查询", null, new EventHandler(BuildColumnList));
            this.contextMenuStrip.Items.Add("导入Excel数据", null, new EventHandler(OnImportClicked));
            this.contextMenuStrip.Items.Add("导出全部记录", null, new EventHandler(ExportButtonClick));
            this.GridPager.AppendedMenu = this.contextMenuStrip;
            foreach (Control cell in this.fieldsPanel.Controls)
            {
                foreach (Control editor in cell.Controls)
                {
                    if (editor is TextEdit && !(editor is DateEdit))
                        editor.KeyDown += new KeyEventHandler(OnSearchKeyDown);
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GridPager = new WinGridViewPager();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.searchPanel = new Panel();
            this.fieldsPanel = new FlowLayoutPanel();
            this.buttonsPanel = new FlowLayoutPanel();
            this.SuspendLayout();

            this.fieldsPanel.Dock = DockStyle.Fill;
            this.fieldsPanel.AutoScroll = true;
            AddComboField("入院类型", AdmissionTypeCombo = new ComboBoxEdit());
            AddComboField("病区", WardCombo = new ComboBoxEdit());
            AddComboField("状态", StatusCombo = new ComboBoxEdit());
            AddComboField("性别", GenderCombo = new ComboBoxEdit());
            AddComboField("文化程度", EducationCombo = new ComboBoxEdit());
            AddComboField("婚姻状况", MaritalStatusCombo = new ComboBoxEdit());
            AddComboField("职业", OccupationCombo = new ComboBoxEdit());
            AddComboField("血型", BloodTypeCombo = new ComboBoxEdit());
            AddComboField("运动", ExerciseCombo = new ComboBoxEdit());
            AddComboField("饮酒", DrinkingCombo = new ComboBoxEdit());
            AddComboField("吸烟", SmokingCombo = new ComboBoxEdit());
            AddComboField("心脏病", HeartDiseaseCombo = new ComboBoxEdit());
            AddComboField("NYHA分级", NyhaClassCombo = new ComboBoxEdit());
            AddComboField("分类", CategoryCombo = new ComboBoxEdit());
            AddComboField("治疗方式", TreatmentCombo = new ComboBoxEdit());
            AddComboField("诊断", DiagnosisCombo = new ComboBoxEdit());
            AddComboField("结果", ResultCombo = new ComboBoxEdit());
            AddComboField("转归", OutcomeCombo = new ComboBoxEdit());
            AddComboField("医保类型", InsuranceCombo = new ComboBoxEdit());
            AddComboField("科室", DepartmentCombo = new ComboBoxEdit());
            AddComboField("随访", FollowUpCombo = new ComboBoxEdit());
            AddComboField("省份", ProvinceCombo = new ComboBoxEdit());
            AddComboField("城市", CityCombo = new ComboBoxEdit());
            AddComboField("区县", DistrictCombo = new ComboBoxEdit());
            AddRangeField("编号", PatientCodeFrom = new TextEdit(), PatientCodeTo = new TextEdit());
            AddRangeField("姓名", NameFrom = new TextEdit(), NameTo = new TextEdit());
            AddRangeField("电话", PhoneFrom = new TextEdit(), PhoneTo = new TextEdit());
            AddRangeField("卡号", CardNoFrom = new TextEdit(), CardNoTo = new TextEdit());
            AddRangeField("地址", AddressFrom = new TextEdit(), AddressTo = new TextEdit());
            AddRangeField("年龄", AgeFrom = new TextEdit(), AgeTo = new TextEdit());
            AddRangeField("体重", WeightFrom = new TextEdit(), WeightTo = new TextEdit());
            AddRangeField("身高", HeightFrom = new TextEdit(), HeightTo = new TextEdit());
            AddRangeField("血压", PressureFrom = new TextEdit(), PressureTo = new TextEdit());
            AddRangeField("脉搏", PulseFrom = new TextEdit(), PulseTo = new TextEdit());
            AddRangeField("BMI", BmiFrom = new TextEdit(), BmiTo = new TextEdit());
            AddRangeField("评分", ScoreFrom = new TextEdit(), ScoreTo = new TextEdit());
            AddRangeField("等级", LevelFrom = new TextEdit(), LevelTo = new TextEdit());
            AddRangeField("就诊日期", VisitDateFrom = new DateEdit(), VisitDateTo = new DateEdit());
            AddRangeField("出院日期", DischargeDateFrom = new DateEdit(), DischargeDateTo = new DateEdit());
            AddRangeField("随访日期", FollowUpFrom = new DateEdit(), FollowUpTo = new DateEdit());
            AddRangeField("截止日期", CutoffDate = new DateEdit());

            this.searchButton = AddButton("查询", new EventHandler(btn_Search_Click));
            this.refreshButton = AddButton("刷新", new EventHandler(OnRefreshClick));
            this.addButton = AddButton("新建", new EventHandler(OnPreviewClick));
            this.advanceSearchButton = AddButton("高级查询", new EventHandler(BuildColumnList));
            this.importButton = AddButton("导入", new EventHandler(OnImportClicked));
            this.exportButton = AddButton("导出", new EventHandler(ExportButtonClick));
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Height = 32;
            this.buttonsPanel.FlowDirection = FlowDirection.RightToLeft;

            this.searchPanel.Dock = DockStyle.Top;
            this.searchPanel.Height = 264;
            this.searchPanel.Controls.Add(this.fieldsPanel);
            this.searchPanel.Controls.Add(this.buttonsPanel);

            this.GridPager.Dock = DockStyle.Fill;
            this.GridPager.Name = "GridPager";

            this.ClientSize = new Size(1200, 700);
            this.Controls.Add(this.GridPager);
            this.Controls.Add(this.searchPanel);
            this.Name = "FrmHeartPatientSearch";
            this.Text = "心脏病人查询";
            this.ResumeLayout(false);
        }

        private void AddComboField(string caption, ComboBoxEdit combo)
        {
            AddField(caption, 120, combo);
        }

        /// <summary>One search field: its caption and its editors (a range's two ends side by side).</summary>
        private void AddRangeField(string caption, params BaseEdit[] editors)
        {
            AddField(caption, editors[0] is DateEdit ? 110 : 60, editors);
        }

        private void AddField(string caption, int editorWidth, params BaseEdit[] editors)
        {
            Panel cell = new Panel();
            cell.Margin = new Padding(2);
            Label label = new Label();
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.Bounds = new Rectangle(0, 2, 64, 20);
            cell.Controls.Add(label);
            int x = 68;
            foreach (BaseEdit editor in editors)
            {
                editor.Bounds = new Rectangle(x, 0, editorWidth, 22);
                cell.Controls.Add(editor);
                x += editorWidth + 4;
            }
            cell.Size = new Size(x, 24);
            this.fieldsPanel.Controls.Add(cell);
        }

        private SimpleButton AddButton(string caption, EventHandler handler)
        {
            SimpleButton button = new SimpleButton();
            button.Text = caption;
            button.Size = new Size(80, 24);
            button.Click += handler;
            this.buttonsPanel.Controls.Add(button);
            return button;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
