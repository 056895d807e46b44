/*
 * Implements a dockable Windows Forms panel where the user picks database tables and fields to
 * generate Windows Forms code from. It works with a single table (tableViewList3) or a
 * master/slave pair (tableViewList1 and tableViewList2). The constructor builds the controls,
 * attaches the three table-list handlers, preselects the table chosen in the main dialog, runs
 * BeginRun, and then wires two background workers. Each table-list handler fetches the table's
 * columns through GetColumnList. It fills FieldSelectControl instances and a combo box listing the
 * non-primary-key column aliases after a blank first entry, and enables the matching generate
 * button only when the field lists have items.
 */
namespace MELNEMEX.CodeGenerator.UI
{
    #region using

    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Configuration;
    using global::System.Data;
    using global::System.IO;
    using global::System.Reflection;
    using global::System.Runtime.InteropServices;

    using global::log4net;
    using global::log4net.Config;

    using global::MELNEMEX.CodeGenerator.DatabaseModel.Schema;
    using global::MELNEMEX.CodeGenerator.UI.SettingData;

    using global::WinformUIProject;

    using MELNEMEX.CodeGenerator.TemplateAdapter;

    #endregion

    /// <summary>
    /// WindowsForm生成操作类
    /// </summary>
    public partial class WinformClass : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// 主界面设置。
        /// </summary>
        private MainSetting mainSetting = new MainSetting();
        /// <summary>
        /// Overwritten with Portal.gc.OpenedDBName every time CurrentDatabase is read, so it holds
        /// the name from the most recent read.
        /// </summary>
        private string openedDbName = "";
        /// <summary>
        /// The DoWork and RunWorkerCompleted handlers for both workers are attached in
        /// SetBackGroundWorker, not here.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bWorkerGen = new System.ComponentModel.BackgroundWorker();
        private System.ComponentModel.BackgroundWorker bWorkerGenBase = new System.ComponentModel.BackgroundWorker();
        private string curDb = string.Empty;
        private string curTable;
        private string curEntity;
        private string curNameSpace;
        private string curOutputPath;
        /// <summary>
        /// Master/slave settings read by the slave-table handler to restore saved choices; while it
        /// is null that handler leaves its selectors at their check-all defaults.
        /// </summary>
        private MasterClassData curMData;
        private string mainFormOpName = "";
        private string dbName = "";
        private bool showDbDoc;
        private EditFieldDataClass editFieldData;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private FieldSelectControl fieldSelect1;
        private FieldSelectControl fieldSelect2;
        private FieldSelectControl fieldSelect3;
        private FieldSelectControl fieldSelect4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label7;
        private TableViewListControl tableViewList1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private FieldSelectControl fieldSelect5;
        private FieldSelectControl fieldSelect6;
        private System.Windows.Forms.GroupBox groupBox12;
        private FieldSelectControl fieldSelect7;
        private System.Windows.Forms.Label label8;
        private TableViewListControl tableViewList2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label9;
        private FieldSelectControl fieldSelect8;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private TableViewListControl tableViewList3;
        private System.Windows.Forms.GroupBox groupBox13;
        private FieldSelectControl fieldSelect9;
        private FieldSelectControl fieldSelect10;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBox4;

        /// <summary>
        /// 当前打开的数据库信息
        /// </summary>
        private DatabaseInfo CurrentDatabase
        {
            get
            {
                // Reads the opened database name from the shared Portal.gc state on each access
                // instead of caching a DatabaseInfo, so the lookup follows whichever database is
                // open at the time.
                this.openedDbName = Portal.gc.OpenedDBName;
                return Portal.gc.DbInstance.DatabaseList[this.openedDbName];
            }
        }

        #region 窗体构造处理事件

        /// <summary>
        /// 构造函数
        /// </summary>
        public WinformClass()
        {
            // Must run first, because the handler attachments and InitSelectedTable below use
            // controls that InitializeComponent creates.
            InitializeComponent();

            // Handlers are attached before InitSelectedTable sets TableName, so any selection
            // change raised by that assignment reaches them.
            tableViewList3.SelectedIndexChanged += new EventHandler(this.tableViewList3_SelectedIndexChanged);
            tableViewList1.SelectedIndexChanged += new EventHandler(this.tableViewList1_SelectedIndexChanged);
            tableViewList2.SelectedIndexChanged += new EventHandler(this.tableViewList2_SelectedIndexChanged);

            // Order of the remaining setup steps: preselect tables, run BeginRun, and only then
            // attach the worker event handlers.
            this.InitSelectedTable();
            this.BeginRun();
            this.SetBackGroundWorker();
        }

        /// <summary>
        /// 设置BackGroundWorke事件
        /// </summary>
        private void SetBackGroundWorker()
        {
            // BackgroundWorker runs DoWork on a thread-pool thread, and RunWorkerCompleted is
            // raised on the UI thread when the worker was started from it.
            this.bWorkerGenBase.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWorkerGenBase_DoWork);
            this.bWorkerGenBase.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWorkerGenBase_RunWorkerCompleted);
            this.bWorkerGen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWorkerGen_DoWork);
            this.bWorkerGen.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWorkerGen_RunWorkerCompleted);

            // Without this flag, calling CancelAsync on the worker throws
            // InvalidOperationException.
            this.bWorkerGen.WorkerSupportsCancellation = true;
            this.bWorkerGenBase.WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// 按主界面当前选择的表，设置默认表
        /// </summary>
        private void InitSelectedTable()
        {
            // A null or empty name from the main dialog leaves every list at its designer default.
            string tableName = Portal.gc.MainDialog.SelectedTableName;
            if (!string.IsNullOrEmpty(tableName))
            {
                // Only the single-table list and the master list are preselected; the slave list
                // is left for the user to choose.
                this.tableViewList3.TableName = tableName;
                this.tableViewList1.TableName = tableName;
            }
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// 单表选择变化处理
        /// </summary>
        private void tableViewList3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty table name returns before any controls change and before any saved setting
            // is loaded.
            string tableName = this.tableViewList3.TableName;
            if (string.IsNullOrEmpty(tableName))
            {
                return;
            }

            IDictionary<string, ColumnInfo> columnList = this.GetColumnList(tableName);
            // When the column list is null or empty, the selectors and combo box keep the previous
            // table's contents, but LoadSingleTableSetting below still runs.
            if (columnList != null && columnList.Count > 0)
            {
                this.fieldSelect1.ColumnList = columnList;
                this.fieldSelect2.ColumnList = columnList;
                // fieldSelect2 and fieldSelect4 start with every field checked, and fieldSelect2
                // also lists the primary key; fieldSelect1 and fieldSelect3 only receive the
                // columns.
                this.fieldSelect2.DisplayPrimaryKey = true;
                this.fieldSelect2.CheckAll = true;
                this.fieldSelect4.ColumnList = columnList;
                this.fieldSelect4.CheckAll = true;
                this.fieldSelect3.ColumnList = columnList;

                this.comboBox1.Items.Clear();
                // Example: for columns Id (primary key), Name and Age, the loop adds Name and Age,
                // and the insert below makes the items "", Name, Age.
                foreach (ColumnInfo column in columnList.Values)
                {
                    if (column.IsPrimaryKey)
                    {
                        continue;
                    }
                    this.comboBox1.Items.Add(column.Name.Alias.ToString());
                }
                // Inserted after the loop so the blank entry is at index 0, which gives the user a
                // "no field" choice.
                this.comboBox1.Items.Insert(0, "");

                // Read after ColumnList is assigned; the button is enabled only when both
                // fieldSelect1 and fieldSelect4 list at least one field.
                this.button1.Enabled = this.fieldSelect1.listFields.Items.Count != 0
                    && this.fieldSelect4.listFields.Items.Count != 0;
            }

            // Called after the controls are filled.
            this.LoadSingleTableSetting(tableName);
        }

        /// <summary>
        /// 主表选择变化处理
        /// </summary>
        private void tableViewList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tableName = this.tableViewList1.TableName;
            if (string.IsNullOrEmpty(tableName))
            {
                return;
            }

            IDictionary<string, ColumnInfo> columnList = this.GetColumnList(tableName);
            if (columnList != null && columnList.Count > 0)
            {
                this.fieldSelect6.ColumnList = columnList;
                // fieldSelect5 shows the primary key and checks all fields; fieldSelect6 only
                // receives the columns.
                this.fieldSelect5.ColumnList = columnList;
                this.fieldSelect5.DisplayPrimaryKey = true;
                this.fieldSelect5.CheckAll = true;

                // comboBox2 is also rebuilt by the slave-table handler from the slave's columns,
                // so its items come from whichever of the two tables was selected last.
                this.comboBox2.Items.Clear();
                foreach (ColumnInfo column in columnList.Values)
                {
                    if (column.IsPrimaryKey)
                    {
                        continue;
                    }
                    this.comboBox2.Items.Add(column.Name.Alias.ToString());
                }
                this.comboBox2.Items.Insert(0, "");

                this.fieldSelect10.ColumnList = columnList;
                this.fieldSelect10.CheckAll = true;
                this.fieldSelect9.ColumnList = columnList;

                // comboBox3 is filled from the master table's columns with the same
                // skip-primary-key and leading-blank rule.
                this.comboBox3.Items.Clear();
                foreach (ColumnInfo column in columnList.Values)
                {
                    if (column.IsPrimaryKey)
                    {
                        continue;
                    }
                    this.comboBox3.Items.Add(column.Name.Alias.ToString());
                }
                this.comboBox3.Items.Insert(0, "");

                // The slave-table handler recomputes button2 from fieldSelect7, so the most recent
                // master or slave selection decides whether it is enabled.
                this.button2.Enabled = this.fieldSelect6.listFields.Items.Count != 0;
            }

            this.LoadMasterTableSetting(tableName);
        }

        /// <summary>
        /// 从表选择变化处理
        /// </summary>
        private void tableViewList2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tableName = this.tableViewList2.TableName;
            if (string.IsNullOrEmpty(tableName))
            {
                return;
            }

            IDictionary<string, ColumnInfo> columnList = this.GetColumnList(tableName);
            // Both slave selectors show the primary key and start fully checked; saved choices
            // below can replace those checks.
            this.fieldSelect7.ColumnList = columnList;
            this.fieldSelect7.DisplayPrimaryKey = true;
            this.fieldSelect7.CheckAll = true;
            this.fieldSelect8.ColumnList = columnList;
            this.fieldSelect8.DisplayPrimaryKey = true;
            this.fieldSelect8.CheckAll = true;

            // Replaces whatever the master-table handler put into comboBox2 with the slave table's
            // non-primary-key aliases.
            this.comboBox2.Items.Clear();
            foreach (ColumnInfo column in columnList.Values)
            {
                if (column.IsPrimaryKey)
                {
                    continue;
                }
                this.comboBox2.Items.Add(column.Name.Alias.ToString());
            }
            this.comboBox2.Items.Insert(0, "");

            // Depends only on fieldSelect7 having items, overriding the master handler's
            // fieldSelect6-based result.
            this.button2.Enabled = this.fieldSelect7.listFields.Items.Count != 0;

            // The column setup above has already run, so returning here still leaves the slave
            // selectors filled and fully checked.
            if (this.curMData == null)
            {
                return;
            }

            // Applied after CheckAll, so the saved checked fields replace the all-checked default
            // instead of being overwritten by it.
            this.fieldSelect7.CheckedFields = this.curMData.SlaveSearchDisplay;
            this.checkBox3.Checked = this.curMData.ShowEdit;
            this.fieldSelect8.CheckedFields = this.curMData.EditFields;
            // An empty saved foreign key field leaves comboBox2's text unchanged.
            if (!string.IsNullOrEmpty(this.curMData.SlaveForeignKeyField))
            {
                this.comboBox2.Text = this.curMData.SlaveForeignKeyField;
            }
        }

        #endregion
    }

}
