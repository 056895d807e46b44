/*
 * Shows quotations in a paged grid on a docked form and applies the user's permissions to it. The
 * constructor sets two fields, calls oSwERtRr1mm, binds the lookup list in CysEZxT0q4k and wires
 * the pager's events. It attaches the edit, add and delete handlers only when HasFunction grants
 * the matching function, and enables three buttons the same way. FormOnLoad runs rD5EZiZEBfJ and
 * then PSJER07ZtX1, and the pager's refresh event runs PSJER07ZtX1 again. Grid events color status
 * cells, format dates and amounts, turn stored IDs into names and reset column widths whenever the
 * data source changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.MODEL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.Commons;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Attachment.MODEL;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.MODEL;
using DevExpress.XtraRichEdit;
using DevExpress.Utils;
using MELNEMEX.Dictionary.Commons;
using DevExpress.XtraGrid.Views.Grid;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmQuotation : BaseDock
    {
        #region Init
        public FrmQuotation()
        {
            this.a54EZaC37LR = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348234);
            this.pPlEZB7rUXn = "";

            oSwERtRr1mm();

            QuotationLookUp();

            // Page-change and export handlers are attached for every user, while the edit, add and
            // delete handlers below depend on permissions. Without a permission, the pager raises
            // that event with no handler from this form.
            this.nDXEZUBk3Ln.OnPageChanged += new EventHandler(KTLERN7jvfJ);
            this.nDXEZUBk3Ln.OnStartExport += new EventHandler(RYfERoL90Pj);
            // Either of two function keys is enough to attach the edit handler.
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348248)) || HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348280)))
            {
                this.nDXEZUBk3Ln.OnEditSelected += new EventHandler(wUPERyl4392);
            }
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348312)))
            {
                this.nDXEZUBk3Ln.OnAddNew += new EventHandler(l6VERVbUMEY);
            }
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348342)))
            {
                this.nDXEZUBk3Ln.OnDeleteSelected += new EventHandler(vItER4OltXK);
            }
            this.nDXEZUBk3Ln.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            // The pager's extra menu is taken from s9xEZZFej3L.
            this.nDXEZUBk3Ln.AppendedMenu = this.s9xEZZFej3L;
            this.nDXEZUBk3Ln.ShowLineNumber = true;
            this.nDXEZUBk3Ln.BestFitColumnWith = false;
            // These three grid hooks drive the column widths, display text and cell colors handled
            // below.
            this.nDXEZUBk3Ln.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.nDXEZUBk3Ln.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(GridView1_CustomColumnDisplayText);
            this.nDXEZUBk3Ln.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            // Only direct children of wmLEZfe3NoT get the KeyUp handler, because Control.Controls
            // does not include nested controls.
            foreach (Control control in this.wmLEZfe3NoT.Controls)
            {
                control.KeyUp += new KeyEventHandler(XaXERrtJqYN);
            }

            // Each button is enabled by its own function check.
            FHiEZCQ7Ufs.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348378));
            LikEZWRx5UK.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348408));
            // The export permission is read once so the button and the pager's export button
            // always agree.
            bool canExport = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348444));
            CnbEZRJtyZq.Enabled = canExport;
            this.nDXEZUBk3Ln.ShowExportButton = canExport;
        }

        #region 背景色设定及特殊标记
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only two columns are colored, but the status that decides the color is read from a
            // third field of the same row.
            if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348480) || e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348506))
            {
                // A row whose status cell is null is read as an empty status and keeps the default
                // appearance.
                string status = Convert.ToString(this.nDXEZUBk3Ln.gridView1.GetRowCellValue(e.RowHandle, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348522)));
                // One status value paints the cell red and another paints it yellow. Any other
                // status leaves the default appearance.
                if (status == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348548))
                {
                    //改变颜色
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
                else if (status == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348558))
                {
                    //改变颜色
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }
        #endregion
        #endregion

        #region 页面加载
        /// <summary>
        /// 页面加载时载入的方法
        /// </summary>
        public override void FormOnLoad()
        {
            // rD5EZiZEBfJ runs before PSJER07ZtX1, and the refresh handler repeats only the second
            // call.
            rD5EZiZEBfJ();
            PSJER07ZtX1();
        }
        #endregion

        #region 其他事件
        private void GridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //日期
            if (e.Column.ColumnType == typeof(DateTime))
            {
                // A null date keeps the grid's default text.
                if (e.Value == null)
                {
                    return;
                }
                // Any date at or before the parsed threshold is shown blank. Later dates use the
                // format string below.
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348572)))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348592));
                }
                return;
            }

            //处理CustomerID
            if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348628))
            {
                if (e.Value == null)
                {
                    return;
                }
                // The customer name lookup runs each time the grid asks for this cell's display
                // text, so a null value skips it.
                e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString());
                return;
            }

            //处理ContactID
            if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348654))
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = BLLFactory<Contact>.Instance.GetContactName(e.Value.ToString());
                return;
            }

            //处理用户
            if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348678)
                || e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348698)
                || e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348714))
            {
                if (e.Value == null)
                {
                    return;
                }
                // The same user-name lookup serves three user-ID columns.
                e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
                return;
            }

            //金额
            if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348732)
                || e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348748)
                || e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348780))
            {
                if (e.Value == null)
                {
                    return;
                }
                // A value that does not parse becomes 0m. For example, "abc" is shown as zero in
                // the amount format, not as the raw text.
                e.DisplayText = ConvertHelper.ToDecimal(e.Value.ToString(), 0m).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348810));
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // An empty result leaves the widths unchanged. Otherwise every column is set to 100,
            // and then two named columns are widened to 200.
            if (this.nDXEZUBk3Ln.gridView1.Columns.Count > 0 && this.nDXEZUBk3Ln.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in this.nDXEZUBk3Ln.gridView1.Columns)
                {
                    column.Width = 100;
                }
                SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348816), 200);
                SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348842), 200);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for a field the grid lacks, so an unknown name is
            // skipped without error.
            GridColumn column = this.nDXEZUBk3Ln.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        #endregion

        private void QuotationLookUp()
        {
            // Fills CysEZxT0q4k with items from the dictionary type named by this key.
            CysEZxT0q4k.BindDictItems(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(348854));
        }

        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            // A refresh reruns only PSJER07ZtX1 and does not repeat rD5EZiZEBfJ.
            PSJER07ZtX1();
        }
    }
}
