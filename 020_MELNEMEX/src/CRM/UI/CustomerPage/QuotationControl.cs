/*
 * Lists one customer's quotations in a paged grid and lets the user add, edit, delete, import,
 * export and convert them to orders. The host calls the public BindData(customerID), which reaches
 * the private BindData; that builds a filter in GetConditionSql from CustomerID plus any
 * advanced-search condition, fetches one page through the Quotation BLL and hands it to the pager.
 * Toolbar buttons, pager events and dialog callbacks all route back to the same handlers, and each
 * change ends in a rebind. The advanceCondition field is the shared state that decides the filter.
 * Permission checks at load time decide which actions are wired or enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    /// CustomerID, LoginUserInfo, FunctionDict and HasFunction are not declared here and are used
    /// as members provided by BasePageControl.
    /// </summary>
    public class QuotationControl : BasePageControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem barExport;
        private DevExpress.XtraBars.BarButtonItem barRefresh;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraBars.BarButtonItem barImport;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private System.Windows.Forms.ToolStripMenuItem menuShowToolbar;
        private DevExpress.XtraBars.BarButtonItem barEdit;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barAdd;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuConvertToOrder;

        /// <summary>
        /// Extra filter from the advanced-search dialog; null means only the customer filter
        /// applies. dlg_ConditionChanged sets it, btnSearch_Click clears it, and GetConditionSql
        /// reads it.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Formatted into the import template file name and the default export file name.
        /// </summary>
        private string moduleName = "报价单信息";
        /// <summary>
        /// Created on first use and then reused, so its ConditionChanged handler is subscribed only
        /// once and the dialog keeps its state between openings.
        /// </summary>
        private FrmAdvanceSearch advanceSearchDlg;

        /// <summary>
        /// barManager1, imageCollection1 and contextMenuStrip1 are all constructed with the
        /// components container, so disposing it releases them as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar bar1 from the bar items, placing barStaticItem1 between them as a
        /// spacer, and docks the pager grid to fill. Item Ids run from 0 to 6 under MaxItemId 8,
        /// and each ImageIndex points into imageCollection1. BeginInit/EndInit and
        /// Suspend/ResumeLayout bracket the setup so the controls apply it as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuotationControl));
            this.barExport = new DevExpress.XtraBars.BarButtonItem();
            this.barRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.barImport = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDelete = new DevExpress.XtraBars.BarButtonItem();
            this.menuShowToolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.barEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuConvertToOrder = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();

            this.barExport.Caption = CRM.UI.Resources.Language.EBIEx4iDA6a(314954);
            this.barExport.Id = 3;
            this.barExport.ImageIndex = 4;
            this.barExport.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(314962);
            this.barExport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExport_ItemClick);

            this.barRefresh.Caption = CRM.UI.Resources.Language.EBIEx4iDA6a(314984);
            this.barRefresh.Id = 6;
            this.barRefresh.ImageIndex = 7;
            this.barRefresh.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(314992);
            this.barRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRefresh_ItemClick);

            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((Dictionary<string, string>)(resources.GetObject(CRM.UI.Resources.Language.EBIEx4iDA6a(315016))));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridViewPager1.Location = new System.Drawing.Point(0, 31);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315086);
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(800, 369);
            this.winGridViewPager1.TabIndex = 21;

            this.barImport.Caption = CRM.UI.Resources.Language.EBIEx4iDA6a(315124);
            this.barImport.Id = 2;
            this.barImport.ImageIndex = 3;
            this.barImport.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315132);
            this.barImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barImport_ItemClick);

            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 369);

            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 369);

            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 400);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);

            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 31);

            this.barDelete.Caption = CRM.UI.Resources.Language.EBIEx4iDA6a(315154);
            this.barDelete.Id = 4;
            this.barDelete.ImageIndex = 2;
            this.barDelete.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315162);
            this.barDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_ItemClick);

            this.menuShowToolbar.Image = ((System.Drawing.Image)(resources.GetObject(CRM.UI.Resources.Language.EBIEx4iDA6a(315184))));
            this.menuShowToolbar.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315230);
            this.menuShowToolbar.Size = new System.Drawing.Size(180, 22);
            this.menuShowToolbar.Text = CRM.UI.Resources.Language.EBIEx4iDA6a(315264);
            this.menuShowToolbar.Click += new System.EventHandler(this.menuShowToolbar_Click);

            this.barEdit.Caption = CRM.UI.Resources.Language.EBIEx4iDA6a(315292);
            this.barEdit.Id = 1;
            this.barEdit.ImageIndex = 1;
            this.barEdit.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315300);
            this.barEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdit_ItemClick);

            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAdd,
            this.barEdit,
            this.barImport,
            this.barExport,
            this.barDelete,
            this.barStaticItem1,
            this.barRefresh});
            this.barManager1.MaxItemId = 8;

            this.bar1.BarName = CRM.UI.Resources.Language.EBIEx4iDA6a(315318);
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRefresh)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = CRM.UI.Resources.Language.EBIEx4iDA6a(315332);

            this.barAdd.Caption = CRM.UI.Resources.Language.EBIEx4iDA6a(315346);
            this.barAdd.Id = 0;
            this.barAdd.ImageIndex = 0;
            this.barAdd.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315354);
            this.barAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_ItemClick);

            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = CRM.UI.Resources.Language.EBIEx4iDA6a(315376);
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315382);
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;

            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(CRM.UI.Resources.Language.EBIEx4iDA6a(315414))));
            this.imageCollection1.Images.SetKeyName(0, CRM.UI.Resources.Language.EBIEx4iDA6a(315474));
            this.imageCollection1.Images.SetKeyName(1, CRM.UI.Resources.Language.EBIEx4iDA6a(315502));
            this.imageCollection1.Images.SetKeyName(2, CRM.UI.Resources.Language.EBIEx4iDA6a(315522));
            this.imageCollection1.Images.SetKeyName(3, CRM.UI.Resources.Language.EBIEx4iDA6a(315546));
            this.imageCollection1.Images.SetKeyName(4, CRM.UI.Resources.Language.EBIEx4iDA6a(315576));
            this.imageCollection1.Images.SetKeyName(5, CRM.UI.Resources.Language.EBIEx4iDA6a(315598));
            this.imageCollection1.Images.SetKeyName(6, CRM.UI.Resources.Language.EBIEx4iDA6a(315626));
            this.imageCollection1.Images.SetKeyName(7, CRM.UI.Resources.Language.EBIEx4iDA6a(315648));
            this.imageCollection1.Images.SetKeyName(8, CRM.UI.Resources.Language.EBIEx4iDA6a(315672));
            this.imageCollection1.Images.SetKeyName(9, CRM.UI.Resources.Language.EBIEx4iDA6a(315696));
            this.imageCollection1.Images.SetKeyName(10, CRM.UI.Resources.Language.EBIEx4iDA6a(315714));
            this.imageCollection1.Images.SetKeyName(11, CRM.UI.Resources.Language.EBIEx4iDA6a(315736));
            this.imageCollection1.Images.SetKeyName(12, CRM.UI.Resources.Language.EBIEx4iDA6a(315754));
            this.imageCollection1.Images.SetKeyName(13, CRM.UI.Resources.Language.EBIEx4iDA6a(315774));
            this.imageCollection1.Images.SetKeyName(14, CRM.UI.Resources.Language.EBIEx4iDA6a(315794));

            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowToolbar,
            this.menuConvertToOrder});
            this.contextMenuStrip1.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315814);
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 70);

            this.menuConvertToOrder.Image = ((System.Drawing.Image)(resources.GetObject(CRM.UI.Resources.Language.EBIEx4iDA6a(315852))));
            this.menuConvertToOrder.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315904);
            this.menuConvertToOrder.Size = new System.Drawing.Size(180, 22);
            this.menuConvertToOrder.Text = CRM.UI.Resources.Language.EBIEx4iDA6a(315944);
            this.menuConvertToOrder.Click += new System.EventHandler(this.menuConvertToOrder_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = CRM.UI.Resources.Language.EBIEx4iDA6a(315962);
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Event - Control

        /// <summary>
        /// Access control: a pager event is subscribed only when the user holds the matching
        /// function, so an unpermitted action does nothing when it is triggered from the grid.
        /// </summary>
        private void QuotationControl_Load(object sender, EventArgs e)
        {
            // Editing is wired if either of the two function keys is granted.
            if (HasFunction(CRM.UI.Resources.Language.EBIEx4iDA6a(316012)) ||
                HasFunction(CRM.UI.Resources.Language.EBIEx4iDA6a(316044)))
            {
                this.winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            }
            if (HasFunction(CRM.UI.Resources.Language.EBIEx4iDA6a(316076)))
            {
                this.winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            }
            if (HasFunction(CRM.UI.Resources.Language.EBIEx4iDA6a(316106)))
            {
                this.winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            }

            // The toolbar buttons are disabled rather than unsubscribed, so their click handlers
            // stay attached but cannot be reached.
            this.barAdd.Enabled = HasFunction(CRM.UI.Resources.Language.EBIEx4iDA6a(316142));
            this.barDelete.Enabled = HasFunction(CRM.UI.Resources.Language.EBIEx4iDA6a(316172));
            this.barEdit.Enabled = HasFunction(CRM.UI.Resources.Language.EBIEx4iDA6a(316208));
            this.barImport.Enabled = HasFunction(CRM.UI.Resources.Language.EBIEx4iDA6a(316240));

            // One permission drives both the toolbar export button and the pager's own export
            // button, so the two always agree.
            bool canExport = HasFunction(CRM.UI.Resources.Language.EBIEx4iDA6a(316276));
            this.barExport.Enabled = canExport;
            this.winGridViewPager1.ShowExportButton = canExport;
        }

        /// <summary>
        /// CellStyle事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only these two columns are recoloured, based on a status column in the same row.
            if (e.Column.FieldName == CRM.UI.Resources.Language.EBIEx4iDA6a(316312) ||
                e.Column.FieldName == CRM.UI.Resources.Language.EBIEx4iDA6a(316338))
            {
                // Convert.ToString turns a null cell into an empty string, so a missing status
                // matches neither branch and the cell keeps its default look.
                string status = Convert.ToString(this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, CRM.UI.Resources.Language.EBIEx4iDA6a(316354)));

                if (status == CRM.UI.Resources.Language.EBIEx4iDA6a(316380))
                {
                    // Red or green is paired with LightCyan as the second colour of the
                    // background; any other status leaves the appearance untouched.
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
                else if (status == CRM.UI.Resources.Language.EBIEx4iDA6a(316390))
                {
                    e.Appearance.BackColor = Color.Green;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }

        /// <summary>
        /// CustomColumnDisplayText事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //日期显示格式
            if (e.Column.ColumnType == typeof(DateTime))
            {
                // A null value leaves the grid's default text in place.
                if (e.Value == null) return;
                // Dates at or before a threshold parsed from a resource string are shown blank, so
                // placeholder dates do not appear in the grid.
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime(CRM.UI.Resources.Language.EBIEx4iDA6a(316404)))
                {
                    e.DisplayText = "";
                    return;
                }
                e.DisplayText = Convert.ToDateTime(e.Value).ToString(CRM.UI.Resources.Language.EBIEx4iDA6a(316424));
                return;
            }

            // The remaining branches are chosen by field name; a column that matches none of them
            // keeps its default text.
            string columnName = e.Column.FieldName;
            //客户ID显示名称
            if (columnName == CRM.UI.Resources.Language.EBIEx4iDA6a(316460))
            {
                if (e.Value == null) return;
                // Stored customer IDs are replaced by the customer's name. This is one BLL call
                // per displayed cell, repeated each time the cell is drawn.
                e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString());
            }
            //联系人ID显示名称
            else if (columnName == CRM.UI.Resources.Language.EBIEx4iDA6a(316486))
            {
                if (e.Value == null) return;
                e.DisplayText = BLLFactory<Contact>.Instance.GetContactName(e.Value.ToString());
            }
            else if (columnName == CRM.UI.Resources.Language.EBIEx4iDA6a(316510) ||
                columnName == CRM.UI.Resources.Language.EBIEx4iDA6a(316530) ||
                columnName == CRM.UI.Resources.Language.EBIEx4iDA6a(316546))
            {
                // Skips null values; any other value is passed as text to that call and its result
                // is used as the display text.
                if (e.Value == null) return;
                e.DisplayText = (string)g4FqvLUvSgxLNCt1vE.EemrNPRTxRUYXCCxZp.B8PEPbKyRxX(e.Value.ToString());
            }
            //金额显示格式
            else if (columnName == CRM.UI.Resources.Language.EBIEx4iDA6a(316564) ||
                columnName == CRM.UI.Resources.Language.EBIEx4iDA6a(316580) ||
                columnName == CRM.UI.Resources.Language.EBIEx4iDA6a(316612))
            {
                if (e.Value == null) return;
                // Money columns are parsed with ToDecimal(0) and then formatted with a resource
                // format string.
                e.DisplayText = e.Value.ToString().ToDecimal(0).ToString(CRM.UI.Resources.Language.EBIEx4iDA6a(316642));
            }
        }

        /// <summary>
        /// 数据源变化后设置列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs only when there are both columns and rows. Every column is first set to 100,
            // and then two named columns are widened to 200; reversing that order would overwrite
            // the wider widths.
            if (this.winGridViewPager1.gridView1.Columns.Count > 0 && this.winGridViewPager1.gridView1.RowCount > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridViewPager1.gridView1.Columns)
                {
                    column.Width = 100;
                }
                SetGridColumWidth(CRM.UI.Resources.Language.EBIEx4iDA6a(316648), 200);
                SetGridColumWidth(CRM.UI.Resources.Language.EBIEx4iDA6a(316674), 200);
            }
        }

        /// <summary>
        /// 根据列名显示它的长度
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string fieldName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn fieldColumn;

            // A field name that is not in the grid is silently ignored, leaving that column at the
            // width it already had.
            fieldColumn = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(fieldName);
            if (null == fieldColumn)
            {
                return;
            }
            fieldColumn.Width = width;
        }

        private void InitDictItem()
        {
        }

        /// <summary>
        /// Reloads the current page with the current filter.
        /// </summary>
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Asks for confirmation first; answering No leaves the data unchanged.
        /// </summary>
        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            //询问是否删除
            if (MessageDxUtil.ShowYesNoAndTips(CRM.UI.Resources.Language.EBIEx4iDA6a(316686)) == DialogResult.No)
            {
                return;
            }

            //数据删除
            int[] rowSelected = this.winGridViewPager1.GridView1.GetSelectedRows();
            // Each selected row's ID is read from its display text and passed to
            // DeleteQuotationRelated. The grid is rebound once after the loop, even when no rows
            // were selected.
            foreach (int iRow in rowSelected)
            {
                string id = this.winGridViewPager1.GridView1.GetRowCellDisplayText(iRow, CRM.UI.Resources.Language.EBIEx4iDA6a(316772));
                BLLFactory<Quotation>.Instance.DeleteQuotationRelated(id);
            }

            //刷新数据
            this.BindData();
        }

        /// <summary>
        /// Collects the ID of every row in the grid's current view, which is only the loaded page,
        /// and hands that list to the edit dialog along with the focused row's ID.
        /// </summary>
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            string strCurrentID = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText(CRM.UI.Resources.Language.EBIEx4iDA6a(316780));
            List<string> IDList = new List<string>();
            for (int i = 0; i < this.winGridViewPager1.gridView1.RowCount; i++)
            {
                string strThisID = this.winGridViewPager1.GridView1.GetRowCellDisplayText(i, CRM.UI.Resources.Language.EBIEx4iDA6a(316788));
                IDList.Add(strThisID);
            }

            // The ID list is built before this check, but nothing is opened when no row is
            // focused.
            if (string.IsNullOrEmpty(strCurrentID))
            {
                return;
            }

            //数据编辑
            FrmEditQuotation frm = new FrmEditQuotation();
            frm.ID = strCurrentID;
            frm.IDList = IDList;
            // Each save inside the dialog rebinds the grid, and closing with OK rebinds it once
            // more.
            frm.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            frm.CustomerID = CustomerID;
            frm.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK == frm.ShowDialog())
            {
                this.BindData();
            }
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Adding from the grid follows the same path as the toolbar Add button.
        /// </summary>
        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Export from the pager is given the full unpaged result for the same filter, so it covers
        /// all pages rather than only the visible one.
        /// </summary>
        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            //获取查询条件
            string where = this.GetConditionSql();
            this.winGridViewPager1.AllToExport = BLLFactory<Quotation>.Instance.FindToDataTable(where);
        }

        /// <summary>
        /// The pager's PagerInfo already carries the new page, so rebinding is all that is needed.
        /// </summary>
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private string GetConditionSql()
        {
            // The CustomerID clause always applies; an advanced-search condition is added to it
            // rather than replacing it.
            SearchCondition condition = new SearchCondition();
            // Filters on this page's CustomerID.
            condition.AddCondition(CRM.UI.Resources.Language.EBIEx4iDA6a(316796), CustomerID, SqlOperator.Equal);
            // The same resource-defined fragment is removed from both generated condition strings
            // so that each can be wrapped in parentheses and joined; with an advanced condition
            // the result has the form "(customer part) AND (advanced part)".
            string where = condition.BuildConditionSql().Replace(CRM.UI.Resources.Language.EBIEx4iDA6a(316822), "");
            if (advanceCondition != null)
            {
                string advanceWhere = advanceCondition.BuildConditionSql().Replace(CRM.UI.Resources.Language.EBIEx4iDA6a(316822), "");
                where = string.Format("({0}) AND ({1})", where, advanceWhere);
            }
            return where;
        }

        private void BindData()
        {
            // Display columns and their aliases are reapplied on every bind.
            this.winGridViewPager1.DisplayColumns = CRM.UI.Resources.Language.EBIEx4iDA6a(316836);
            this.winGridViewPager1.ColumnNameAlias = BLLFactory<Quotation>.Instance.GetColumnNameAlias();

            string where = this.GetConditionSql();
            // Only one page is fetched, using the pager's PagerInfo for the page position.
            List<QuotationInfo> list = BLLFactory<Quotation>.Instance.FindWithPager(where, this.winGridViewPager1.PagerInfo);
            this.winGridViewPager1.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<QuotationInfo>(list);
            this.winGridViewPager1.PrintTitle = CRM.UI.Resources.Language.EBIEx4iDA6a(317166);
        }

        /// <summary>
        /// Clears any advanced filter, so a plain search returns to the customer-only list.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            this.BindData();
        }

        /// <summary>
        /// The dialog gets no ID, only this page's CustomerID, so it opens for a new quotation.
        /// Saves and an OK result rebind the grid in the same way as editing.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditQuotation frm = new FrmEditQuotation();
            frm.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            frm.CustomerID = CustomerID;
            frm.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK == frm.ShowDialog())
            {
                this.BindData();
            }
        }

        /// <summary>
        /// Pressing Enter runs the same plain search as the search button.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入Excel数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked up by this file name under the application's startup folder.
            string templateFile = string.Format(CRM.UI.Resources.Language.EBIEx4iDA6a(317184), moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateFile, Path.Combine(System.Windows.Forms.Application.StartupPath, templateFile));
            // The import dialog hands its rows to ExcelData_OnDataSave and asks for a refresh
            // through ExcelData_OnRefreshData.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// FrmImportExcelData OnDataSave 事件
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool success = false;
            // A row with an empty customer name returns false and does not throw.
            string customerName = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317208)].ToString();
            if (string.IsNullOrEmpty(customerName))
            {
                return success;
            }

            // The customer is resolved by name, not taken from this page's CustomerID, so an
            // imported row can belong to a different customer.
            CustomerInfo customerInfo = BLLFactory<Customer>.Instance.FindByName(customerName);
            if (customerInfo == null)
            {
                // An unknown customer name throws, and the exception goes to the caller that
                // raised OnDataSave.
                throw new ArgumentException(string.Format(CRM.UI.Resources.Language.EBIEx4iDA6a(317220), customerName));
            }

            string contactName = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317260)].ToString();
            string contactID = "";
            // The contact is optional: an empty or unknown name leaves Conatct_ID empty, while the
            // Contact text column is still copied from the row.
            if (!string.IsNullOrEmpty(contactName))
            {
                ContactInfo contactInfo = BLLFactory<Contact>.Instance.FindByName(customerInfo.ID, contactName);
                if (contactInfo != null)
                {
                    contactID = contactInfo.ID;
                }
            }

            // Threshold date read from a resource string; it is compared with the imported order
            // date below.
            DateTime dtDefault = Convert.ToDateTime(CRM.UI.Resources.Language.EBIEx4iDA6a(317270));

            QuotationInfo info = new QuotationInfo();
            info.Customer_ID = customerInfo.ID;
            info.Conatct_ID = contactID;
            info.HandNo = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317294)].ToString();
            info.Contact = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317308)].ToString();
            info.ContactPhone = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317318)].ToString();
            info.ContactMobile = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317332)].ToString();
            info.Quantity = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317346)].ToString().ToInt32(0);
            info.Amount = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317358)].ToString().ToDecimal(0);
            info.DiscountAmount = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317368)].ToString().ToDecimal(0);
            info.ReceivedMoney = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317380)].ToString().ToDecimal(0);
            info.DiscountNote = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317392)].ToString();
            info.Operator = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317404)].ToString();

            DateTime orderDate;
            // OrderDate is set only when the cell parses as a date later than the threshold;
            // otherwise it keeps QuotationInfo's own default.
            if (DateTime.TryParse(dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317414)].ToString(), out orderDate) && orderDate > dtDefault)
            {
                info.OrderDate = orderDate;
            }

            info.OrderStatus = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317428)].ToString();
            info.Note = dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317442)].ToString();
            // Creator, department and company come from the logged-in user, not from the
            // spreadsheet.
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;

            // The insert result is returned to the import dialog as this row's outcome.
            success = BLLFactory<Quotation>.Instance.Insert(info);
            return success;
        }

        /// <summary>
        /// 导出Excel数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Cancelling the save dialog gives an empty path and ends the export.
            string file = FileDialogHelper.SaveExcel(string.Format(CRM.UI.Resources.Language.EBIEx4iDA6a(317454), moduleName));
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            // Fetches every matching quotation without paging, using the same filter as the grid.
            string where = this.GetConditionSql();
            List<QuotationInfo> list = BLLFactory<Quotation>.Instance.Find(where);
            // The table's columns come from a resource column list. The keys used for each row
            // below must match those names, or the assignment throws.
            DataTable dtNew = DataTableHelper.CreateTable(CRM.UI.Resources.Language.EBIEx4iDA6a(317472));
            DataRow dr;
            // Serial number for the export, starting at 1 and increasing per row.
            int j = 1;
            for (int i = 0; i < list.Count; i++)
            {
                dr = dtNew.NewRow();
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317632)] = j++;
                // The customer ID is exported as the customer's name; the contact ID is not
                // exported.
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317640)] = BLLFactory<Customer>.Instance.GetCustomerName(list[i].Customer_ID);
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317652)] = list[i].HandNo;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317666)] = list[i].Contact;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317676)] = list[i].ContactPhone;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317690)] = list[i].ContactMobile;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317704)] = list[i].Quantity;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317716)] = list[i].Amount;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317726)] = list[i].DiscountAmount;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317738)] = list[i].ReceivedMoney;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317750)] = list[i].DiscountNote;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317762)] = list[i].Operator;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317772)] = list[i].OrderDate;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317786)] = list[i].OrderStatus;
                dr[CRM.UI.Resources.Language.EBIEx4iDA6a(317800)] = list[i].Note;
                dtNew.Rows.Add(dr);
            }

            try
            {
                string error = "";
                // The writer reports failure through the out parameter; a non-empty message is
                // shown as an error.
                AsposeExcelTools.DataTableToExcel2(dtNew, file, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowError(string.Format(CRM.UI.Resources.Language.EBIEx4iDA6a(317812), error));
                }
                else
                {
                    // After a successful write the user may open the file; Process.Start opens it
                    // with the program associated with that file type.
                    if (MessageDxUtil.ShowYesNoAndTips(CRM.UI.Resources.Language.EBIEx4iDA6a(317846)) == DialogResult.Yes)
                    {
                        Process.Start(file);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from writing or opening the file is logged and its message is
                // shown, so the control stays usable.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Field types, aliases and display columns are loaded only when the dialog is first
            // created.
            if (advanceSearchDlg == null)
            {
                advanceSearchDlg = new FrmAdvanceSearch();
                advanceSearchDlg.FieldTypeTable = BLLFactory<Quotation>.Instance.GetFieldTypeList();
                advanceSearchDlg.ColumnNameAlias = BLLFactory<Quotation>.Instance.GetColumnNameAlias();
                advanceSearchDlg.DisplayColumns = CRM.UI.Resources.Language.EBIEx4iDA6a(317874);
                advanceSearchDlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            advanceSearchDlg.ShowDialog();
        }

        /// <summary>
        /// The new condition replaces the previous one rather than adding to it, then the grid
        /// reloads.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// The base call runs before the reload; that order matters if it changes state that
        /// GetConditionSql reads, such as CustomerID.
        /// </summary>
        public override void BindData(string customerID)
        {
            base.BindData(customerID);
            this.BindData();
        }

        /// <summary>
        /// The toolbar handlers pass null for sender and arguments; the target methods do not use
        /// either.
        /// </summary>
        private void barAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }

        private void barEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.winGridViewPager1_OnEditSelected(null, null);
        }

        private void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.winGridViewPager1_OnDeleteSelected(null, null);
        }

        private void barImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.btnImport_Click(null, null);
        }

        private void barExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.btnExport_Click(null, null);
        }

        private void barRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.winGridViewPager1_OnRefresh(null, null);
        }

        /// <summary>
        /// Shows or hides the toolbar.
        /// </summary>
        private void menuShowToolbar_Click(object sender, EventArgs e)
        {
            this.bar1.Visible = !this.bar1.Visible;
        }

        /// <summary>
        /// Works on the focused row only; with no focused ID, nothing happens.
        /// </summary>
        private void menuConvertToOrder_Click(object sender, EventArgs e)
        {
            string id = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText(CRM.UI.Resources.Language.EBIEx4iDA6a(318172));
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            string message = string.Format(CRM.UI.Resources.Language.EBIEx4iDA6a(318188));
            // Any answer other than Yes cancels the conversion.
            if (MessageDxUtil.ShowYesNoAndTips(message) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // On success the grid reloads and a tip is shown. A false result shows nothing,
                // and an exception is logged and shown as an error.
                bool success = BLLFactory<Quotation>.Instance.ConvertToOrder(id, LoginUserInfo.ID);
                if (success)
                {
                    BindData();
                    MessageDxUtil.ShowTips(CRM.UI.Resources.Language.EBIEx4iDA6a(318254));
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        #endregion
    }
}
