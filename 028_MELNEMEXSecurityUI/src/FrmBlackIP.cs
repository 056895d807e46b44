/*
 * Shows a searchable, exportable grid of BlackIP records and opens FrmEditBlackIP to add or edit
 * them. The filter controls in the top layout (IP text, authorization type and a checkbox for
 * isopen) are turned into one condition string by BuildConditionSql. RefreshData passes that
 * string to the BlackIP business object's Find, and OnStartExport passes it to FindToDataTable, so
 * the grid and the export apply the same filter. Grid toolbar events, the two buttons and the
 * Enter key in the filter controls all lead to RefreshData, and adding, editing or deleting rows
 * ends in a reload. Grid view events reformat date and Auth text, set column widths and color the
 * Auth and isopen cells.
 */
namespace MELNEMEX.Security.UI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Pager.WinControl;
    using MELNEMEX.Security;
    using MELNEMEX.Security.BLL;
    using MELNEMEX.Security.Entity;

    public class FrmBlackIP : BaseDock
    {
        /// <summary>
        /// When checked, BuildConditionSql adds an isopen = 1 condition; unchecked adds nothing for
        /// this field.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsOpen;
        /// <summary>
        /// Owns menuStrip, which is created with this container in initCtrl, and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Authorization-type filter. Its items come from LoadAuthType, and typing is disabled in
        /// initCtrl, so any non-empty text comes from a list item.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboxAuth;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private ContextMenuStrip menuStrip;
        /// <summary>
        /// The main result grid. Its toolbar events (export, edit, add, delete, refresh) are wired
        /// in the constructor, and its gridView1 events handle display text, widths and cell
        /// colors.
        /// </summary>
        private WinGridView blackIPGrid;
        private LayoutControl searchLayout;
        private LayoutControlGroup searchLayoutRoot;
        /// <summary>
        /// IP filter, applied with a Like operator in BuildConditionSql.
        /// </summary>
        private TextEdit txtIP;
        /// <summary>
        /// Layout items that place txtIP, comboxAuth, chkIsOpen, btnSearch and btnAddNew left to
        /// right in searchLayoutRoot; the last one is empty space filling the rest of the row.
        /// </summary>
        private LayoutControlItem xtraTabControl1_Page_0;
        private LayoutControlItem xtraTabControl1_Page_1;
        private LayoutControlItem xtraTabControl1_Page_2;
        private LayoutControlItem xtraTabControl1_Page_3;
        private LayoutControlItem xtraTabControl1_Page_4;
        private EmptySpaceItem xtraTabControl1_Page_5;

        /// <summary>
        /// initCtrl has to run first because it creates every control that the later lines fill or
        /// subscribe to. No data is queried here; the first load happens in FormOnLoad.
        /// </summary>
        public FrmBlackIP()
        {
            this.initCtrl();
            this.LoadAuthType();
            this.blackIPGrid.OnStartExport += new EventHandler(this.OnStartExport);
            this.blackIPGrid.OnEditSelected += new EventHandler(this.OnEdit);
            this.blackIPGrid.OnAddNew += new EventHandler(this.OnAdd);
            this.blackIPGrid.OnDeleteSelected += new EventHandler(this.OnDelete);
            this.blackIPGrid.OnRefresh += new EventHandler(this.OnRefresh);
            // initCtrl sets AppendedMenu to null, so this assignment only takes effect because it
            // runs after initCtrl.
            this.blackIPGrid.AppendedMenu = this.menuStrip;
            this.blackIPGrid.ShowLineNumber = true;
            this.blackIPGrid.BestFitColumnWith = false;
            this.blackIPGrid.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
            this.blackIPGrid.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.blackIPGrid.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // Every control in the filter layout gets the Enter handler, the two buttons included,
            // so pressing Enter in any of them starts a search.
            foreach (Control control in this.searchLayout.Controls)
            {
                control.KeyUp += new KeyEventHandler(this.TextBoxToQuery_KeyUp);
            }
        }

        private void chkIsOpen_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DateTime columns show only the date part, and values at or before the 1900-01-01 cutoff
        /// show as blank; because the test is &lt;=, a value equal to the cutoff is blanked too.
        /// Null values keep the grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                {
                    if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            else if (e.Column.FieldName == "Auth")
            {
                if (e.Value != null)
                {
                    e.DisplayText = ((AuthrizeType) e.Value).ToString();
                }
            }
        }

        /// <summary>
        /// Column widths are only set when the new data source has both columns and rows, so an
        /// empty result keeps the previous widths.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if ((this.blackIPGrid.gridView1.Columns.Count > 0) && (this.blackIPGrid.gridView1.RowCount > 0))
            {
                // Every column is first reset to a width of 100, and then IP and Description are
                // widened to 200 because they hold longer text.
                foreach (GridColumn column in this.blackIPGrid.gridView1.Columns)
                {
                    column.Width = 100;
                }
                GridView gridView1 = this.blackIPGrid.gridView1;
                if (gridView1 != null)
                {
                    gridView1.SetGridColumWidth("IP", 200);
                    gridView1.SetGridColumWidth("Description", 200);
                }
            }
        }

        /// <summary>
        /// The cell's value is converted to a string and compared. An Auth value of "0" gets a
        /// black background with LightCyan as the second gradient color, and any other Auth value
        /// gets white. An isopen value that converts to true is colored red.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Auth")
            {
                if (e.CellValue.ToString() == "0")
                {
                    e.Appearance.BackColor = Color.Black;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
                else
                {
                    e.Appearance.BackColor = Color.White;
                }
            }
            if (e.Column.FieldName == "isopen")
            {
                if (e.CellValue.ToString().ToBoolean())
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }

        /// <summary>
        /// The grid's add action and the Add button share one path; OnCreateNew ignores its
        /// arguments, so nulls are passed.
        /// </summary>
        private void OnAdd(object sender, EventArgs e)
        {
            this.OnCreateNew(null, null);
        }

        /// <summary>
        /// A reload happens when the dialog reports a save through OnDataSaved and again when it
        /// closes with OK, so a save followed by OK reloads twice.
        /// </summary>
        private void OnCreateNew(object sender, EventArgs e)
        {
            FrmEditBlackIP tip = new FrmEditBlackIP();
            tip.OnDataSaved += new EventHandler(this.OnDetailSaved);
            if (DialogResult.OK == tip.ShowDialog())
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// Deletion goes ahead on any answer other than No. Each selected row's ID display text is
        /// passed to Delete in its own call, and the grid is reloaded once after the loop.
        /// </summary>
        private void OnDelete(object sender, EventArgs e)
        {
            if (MessageUtil.ShowYesNoAndTips("您确定要删除选择的行吗？？") != DialogResult.No)
            {
                int[] selectedRows = this.blackIPGrid.GridView1.GetSelectedRows();
                foreach (int num in selectedRows)
                {
                    string s = this.blackIPGrid.GridView1.GetRowCellDisplayText(num, "ID");
                    BLLFactory<BlackIP>.Instance.Delete(s, null);
                }
                this.RefreshData();
            }
        }

        private void OnDetailSaved(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// The focused row's ID selects the record to edit. The IDs of all rows currently in the
        /// view are also collected in display order and passed as IDList. If the focused row has no
        /// ID text, for example when no row is focused, no dialog is shown.
        /// </summary>
        private void OnEdit(object sender, EventArgs e)
        {
            string id = this.blackIPGrid.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> list = new List<string>();
            for (int i = 0; i < this.blackIPGrid.gridView1.RowCount; i++)
            {
                string item = this.blackIPGrid.GridView1.GetRowCellDisplayText(i, "ID");
                list.Add(item);
            }
            if (!string.IsNullOrEmpty(id))
            {
                FrmEditBlackIP ip = new FrmEditBlackIP();
                ip.ID = id;
                ip.IDList = list;
                ip.OnDataSaved += new EventHandler(this.OnDetailSaved);
                if (DialogResult.OK == ip.ShowDialog())
                {
                    this.RefreshData();
                }
            }
        }

        private void OnRefresh(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// Only the Enter key (Keys.Return) triggers a search; other keys are ignored.
        /// </summary>
        private void TextBoxToQuery_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Export does not take the rows loaded in the grid. It queries a fresh DataTable with the
        /// same condition the grid uses and hands it to the grid as AllToExport.
        /// </summary>
        private void OnStartExport(object sender, EventArgs e)
        {
            string conditionSql = this.BuildConditionSql();
            this.blackIPGrid.AllToExport = BLLFactory<BlackIP>.Instance.FindToDataTable(conditionSql);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs the first query when the form loads, using the filter controls in their initial
        /// empty state.
        /// </summary>
        public override void FormOnLoad()
        {
            this.RefreshData();
        }

        /// <summary>
        /// Builds the form in the usual designer order: create every control, call
        /// BeginInit/SuspendLayout, set the properties, then EndInit/ResumeLayout, so that layout
        /// is calculated once after all settings are in place. The Location and Size values here
        /// are pixel positions inside searchLayout and the form.
        /// </summary>
        private void initCtrl()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(FrmBlackIP));
            this.components = new Container();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.searchLayout = new DevExpress.XtraLayout.LayoutControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtIP = new DevExpress.XtraEditors.TextEdit();
            this.comboxAuth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIsOpen = new DevExpress.XtraEditors.CheckEdit();
            this.searchLayoutRoot = new LayoutControlGroup();
            this.xtraTabControl1_Page_0 = new LayoutControlItem();
            this.xtraTabControl1_Page_1 = new LayoutControlItem();
            this.xtraTabControl1_Page_2 = new LayoutControlItem();
            this.xtraTabControl1_Page_3 = new LayoutControlItem();
            this.xtraTabControl1_Page_4 = new LayoutControlItem();
            this.xtraTabControl1_Page_5 = new EmptySpaceItem();
            this.blackIPGrid = new WinGridView();
            this.menuStrip = new ContextMenuStrip(this.components);
            this.searchLayout.BeginInit();
            this.searchLayout.SuspendLayout();
            this.txtIP.Properties.BeginInit();
            this.comboxAuth.Properties.BeginInit();
            this.chkIsOpen.Properties.BeginInit();
            this.searchLayoutRoot.BeginInit();
            this.xtraTabControl1_Page_0.BeginInit();
            this.xtraTabControl1_Page_1.BeginInit();
            this.xtraTabControl1_Page_2.BeginInit();
            this.xtraTabControl1_Page_3.BeginInit();
            this.xtraTabControl1_Page_4.BeginInit();
            this.xtraTabControl1_Page_5.BeginInit();
            base.SuspendLayout();
            this.btnAddNew.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAddNew.Location = new Point(0x238, 12);
            this.btnAddNew.Name = "memEdit2";
            this.btnAddNew.Size = new Size(0x45, 0x16);
            // Setting StyleController to searchLayout makes the editors and buttons take their
            // appearance from the layout control that hosts them.
            this.btnAddNew.StyleController = this.searchLayout;
            this.btnAddNew.TabIndex = 15;
            this.btnAddNew.Text = "新增";
            this.btnAddNew.Click += new System.EventHandler(this.OnCreateNew);
            this.searchLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.searchLayout.Controls.Add(this.btnSearch);
            this.searchLayout.Controls.Add(this.btnAddNew);
            this.searchLayout.Controls.Add(this.txtIP);
            this.searchLayout.Controls.Add(this.comboxAuth);
            this.searchLayout.Controls.Add(this.chkIsOpen);
            this.searchLayout.Location = new Point(12, 8);
            this.searchLayout.Name = "textboxCode";
            this.searchLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(70, 0xb9, 250, 350);
            this.searchLayout.Root = this.searchLayoutRoot;
            this.searchLayout.Size = new Size(0x3d4, 0x2e);
            this.searchLayout.TabIndex = 12;
            this.searchLayout.Text = "textboxCode";
            this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearch.Location = new Point(0x1ef, 12);
            this.btnSearch.Name = "memEdit1";
            this.btnSearch.Size = new Size(0x45, 0x16);
            this.btnSearch.StyleController = this.searchLayout;
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.txtIP.Location = new Point(0x3f, 12);
            this.txtIP.Name = "txtPwd";
            this.txtIP.Size = new Size(0x87, 20);
            this.txtIP.StyleController = this.searchLayout;
            this.txtIP.TabIndex = 1;
            this.comboxAuth.ImeMode = ImeMode.Off;
            this.comboxAuth.Location = new Point(0xfd, 12);
            this.comboxAuth.Name = "comboxAuth";
            this.comboxAuth.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // DisableTextEditor prevents free typing, so the combo's text is either empty or the
            // text of one of the items from LoadAuthType.
            this.comboxAuth.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboxAuth.Size = new Size(0x85, 20);
            this.comboxAuth.StyleController = this.searchLayout;
            this.comboxAuth.TabIndex = 2;
            this.chkIsOpen.EditValue = null;
            this.chkIsOpen.ImeMode = ImeMode.Off;
            this.chkIsOpen.Location = new Point(390, 12);
            this.chkIsOpen.Name = "chkIsOpen";
            this.chkIsOpen.Properties.BorderStyle = BorderStyles.Default;
            this.chkIsOpen.Properties.Caption = "仅预览";
            this.chkIsOpen.Size = new Size(0x65, 0x13);
            this.chkIsOpen.StyleController = this.searchLayout;
            this.chkIsOpen.TabIndex = 4;
            this.chkIsOpen.CheckedChanged += new System.EventHandler(this.chkIsOpen_CheckedChanged);
            this.searchLayoutRoot.CustomizationFormText = "txtPassword";
            this.searchLayoutRoot.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.searchLayoutRoot.Items.AddRange(new BaseLayoutItem[] { this.xtraTabControl1_Page_0, this.xtraTabControl1_Page_1, this.xtraTabControl1_Page_2, this.xtraTabControl1_Page_3, this.xtraTabControl1_Page_4, this.xtraTabControl1_Page_5 });
            this.searchLayoutRoot.Location = new Point(0, 0);
            this.searchLayoutRoot.Name = "txtPassword";
            this.searchLayoutRoot.Size = new Size(0x3d4, 0x2e);
            this.searchLayoutRoot.Text = "txtPassword";
            this.searchLayoutRoot.TextVisible = false;
            this.xtraTabControl1_Page_0.Control = this.txtIP;
            this.xtraTabControl1_Page_0.CustomizationFormText = "IP地址";
            this.xtraTabControl1_Page_0.Location = new Point(0, 0);
            this.xtraTabControl1_Page_0.Name = "xtraTabControl1_Page_0";
            this.xtraTabControl1_Page_0.Size = new Size(190, 0x1a);
            this.xtraTabControl1_Page_0.Text = "IP地址";
            this.xtraTabControl1_Page_0.TextSize = new Size(0x30, 14);
            this.xtraTabControl1_Page_1.Control = this.comboxAuth;
            this.xtraTabControl1_Page_1.CustomizationFormText = "类型";
            this.xtraTabControl1_Page_1.Location = new Point(190, 0);
            this.xtraTabControl1_Page_1.Name = "xtraTabControl1_Page_1";
            this.xtraTabControl1_Page_1.Size = new Size(0xbc, 0x1a);
            this.xtraTabControl1_Page_1.Text = "类型";
            this.xtraTabControl1_Page_1.TextSize = new Size(0x30, 14);
            this.xtraTabControl1_Page_2.Control = this.chkIsOpen;
            this.xtraTabControl1_Page_2.CustomizationFormText = "仅预览";
            this.xtraTabControl1_Page_2.Location = new Point(0x17a, 0);
            // A MaxSize width of 0 leaves the width unlimited, while the MinSize width and fixed
            // height hold the checkbox item in place. SizeConstraintsType.Custom is needed for
            // these limits to apply.
            this.xtraTabControl1_Page_2.MaxSize = new Size(0, 0x17);
            this.xtraTabControl1_Page_2.MinSize = new Size(0x4b, 0x17);
            this.xtraTabControl1_Page_2.Name = "xtraTabControl1_Page_2";
            this.xtraTabControl1_Page_2.Size = new Size(0x69, 0x1a);
            this.xtraTabControl1_Page_2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.xtraTabControl1_Page_2.Text = "仅预览";
            this.xtraTabControl1_Page_2.TextSize = new Size(0, 0);
            this.xtraTabControl1_Page_2.TextToControlDistance = 0;
            this.xtraTabControl1_Page_2.TextVisible = false;
            this.xtraTabControl1_Page_3.Control = this.btnSearch;
            this.xtraTabControl1_Page_3.CustomizationFormText = "xtraTabControl1_Page_3";
            this.xtraTabControl1_Page_3.Location = new Point(0x1e3, 0);
            // MinSize and MaxSize are equal, so the search and add buttons keep a fixed size when
            // the layout is resized.
            this.xtraTabControl1_Page_3.MaxSize = new Size(0x49, 0x1a);
            this.xtraTabControl1_Page_3.MinSize = new Size(0x49, 0x1a);
            this.xtraTabControl1_Page_3.Name = "xtraTabControl1_Page_3";
            this.xtraTabControl1_Page_3.Size = new Size(0x49, 0x1a);
            this.xtraTabControl1_Page_3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.xtraTabControl1_Page_3.Text = "xtraTabControl1_Page_3";
            this.xtraTabControl1_Page_3.TextSize = new Size(0, 0);
            this.xtraTabControl1_Page_3.TextToControlDistance = 0;
            this.xtraTabControl1_Page_3.TextVisible = false;
            this.xtraTabControl1_Page_4.Control = this.btnAddNew;
            this.xtraTabControl1_Page_4.CustomizationFormText = "xtraTabControl1_Page_4";
            this.xtraTabControl1_Page_4.Location = new Point(0x22c, 0);
            this.xtraTabControl1_Page_4.MaxSize = new Size(0x49, 0x1a);
            this.xtraTabControl1_Page_4.MinSize = new Size(0x49, 0x1a);
            this.xtraTabControl1_Page_4.Name = "xtraTabControl1_Page_4";
            this.xtraTabControl1_Page_4.Size = new Size(0x49, 0x1a);
            this.xtraTabControl1_Page_4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.xtraTabControl1_Page_4.Text = "xtraTabControl1_Page_4";
            this.xtraTabControl1_Page_4.TextSize = new Size(0, 0);
            this.xtraTabControl1_Page_4.TextToControlDistance = 0;
            this.xtraTabControl1_Page_4.TextVisible = false;
            this.xtraTabControl1_Page_5.AllowHotTrack = false;
            this.xtraTabControl1_Page_5.CustomizationFormText = "xtraTabControl1_Page_5";
            // This empty item starts after the add button and takes the remaining width, so the
            // controls before it stay left-aligned.
            this.xtraTabControl1_Page_5.Location = new Point(0x275, 0);
            this.xtraTabControl1_Page_5.Name = "xtraTabControl1_Page_5";
            this.xtraTabControl1_Page_5.Size = new Size(0x14b, 0x1a);
            this.xtraTabControl1_Page_5.Text = "xtraTabControl1_Page_5";
            this.xtraTabControl1_Page_5.TextSize = new Size(0, 0);
            this.blackIPGrid.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right) | (AnchorStyles.Top | AnchorStyles.Left);
            this.blackIPGrid.AppendedMenu = null;
            // This starting alias map is read from the form's resources. RefreshData replaces it
            // with the business object's aliases on every load.
            this.blackIPGrid.ColumnNameAlias = (Dictionary<string, string>)manager.GetObject("table1View.ColumnNameAlias");
            this.blackIPGrid.DataSource = null;
            this.blackIPGrid.DisplayColumns = "";
            this.blackIPGrid.Location = new Point(12, 60);
            this.blackIPGrid.MinimumSize = new Size(540, 0);
            this.blackIPGrid.Name = "table1View";
            this.blackIPGrid.PrintTitle = "";
            this.blackIPGrid.ShowCheckBox = false;
            this.blackIPGrid.ShowExportButton = true;
            this.blackIPGrid.Size = new Size(980, 615);
            this.blackIPGrid.TabIndex = 11;
            this.menuStrip.Name = "menuStrip1";
            this.menuStrip.Size = new Size(0x3d, 4);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3ec, 680);
            base.Controls.Add(this.searchLayout);
            base.Controls.Add(this.blackIPGrid);
            base.Name = "FrmSecrit";
            this.Text = "黑名单列表";
            this.searchLayout.EndInit();
            this.searchLayout.ResumeLayout(false);
            this.txtIP.Properties.EndInit();
            this.comboxAuth.Properties.EndInit();
            this.chkIsOpen.Properties.EndInit();
            this.searchLayoutRoot.EndInit();
            this.xtraTabControl1_Page_0.EndInit();
            this.xtraTabControl1_Page_1.EndInit();
            this.xtraTabControl1_Page_2.EndInit();
            this.xtraTabControl1_Page_3.EndInit();
            this.xtraTabControl1_Page_4.EndInit();
            this.xtraTabControl1_Page_5.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the authorization combo from the AuthrizeType members, each with its key as the
        /// shown text and its value as a string. The list is cleared first, so calling this again
        /// does not add duplicates. comboxAuth must already exist, so this has to run after
        /// initCtrl.
        /// </summary>
        private void LoadAuthType()
        {
            Dictionary<string, object> memberKeyValue = EnumHelper.GetMemberKeyValue<AuthrizeType>();
            this.comboxAuth.Properties.Items.Clear();
            foreach (string str in memberKeyValue.Keys)
            {
                this.comboxAuth.Properties.Items.Add(new CListItem(str, memberKeyValue[str].ToString()));
            }
        }

        /// <summary>
        /// DisplayColumns limits the grid to IP, Auth and Description and is set again on every
        /// load. The records found with the current filter are wrapped in a SortableBindingList
        /// before they are bound.
        /// </summary>
        private void RefreshData()
        {
            this.blackIPGrid.DisplayColumns = "IP,Auth,Description";
            this.blackIPGrid.ColumnNameAlias = BLLFactory<BlackIP>.Instance.GetColumnNameAlias();
            string conditionSql = this.BuildConditionSql();
            List<BlackIPInfo> list = BLLFactory<BlackIP>.Instance.Find(conditionSql);
            this.blackIPGrid.DataSource = new SortableBindingList<BlackIPInfo>(list);
            this.blackIPGrid.PrintTitle = "黑名单列表";
        }

        /// <summary>
        /// The IP condition is always added, even when the box is empty. The Auth condition is
        /// added only when the combo shows an item, using that item's value converted to an
        /// integer. The isopen condition is added only when the checkbox is checked. Every
        /// occurrence of the text "Where" is removed from the built SQL, so Find and
        /// FindToDataTable receive the condition text without that keyword.
        /// </summary>
        private string BuildConditionSql()
        {
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("IP", this.txtIP.Text.Trim(), SqlOperator.Like);
            if (((Control) this.comboxAuth).Text.Length > 0)
            {
                condition.AddCondition("Auth", this.comboxAuth.GetComboBoxValue().ToInt32(0), SqlOperator.Equal);
            }
            if (this.chkIsOpen.Checked)
            {
                condition.AddCondition("isopen", 1, SqlOperator.Equal);
            }
            return condition.BuildConditionSql().Replace("Where", "");
        }
    }
}
