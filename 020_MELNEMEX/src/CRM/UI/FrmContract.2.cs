/*
 * Sets up the contract list form. The constructor prepares the colour fields and builds the
 * designer controls. It then wires the pager grid's page, export, refresh and row events, and
 * attaches the edit, add and delete handlers and enables three other controls only when
 * HasFunction returns true for the matching key. As the grid draws, date, customer, user and
 * number columns get formatted or looked-up text, and two columns are coloured from PuKkdv5s6R by
 * each row's RowColor value. Each data source change resets column widths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Model;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.UI;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmContract : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmContract()
        {
            // PuKkdv5s6R maps a row's RowColor text to a cell background colour; it starts empty
            // here and gridView1_RowCellStyle only reads it, so rows whose key is absent keep the
            // default look.
            PuKkdv5s6R = new Dictionary<string, Color>();
            //预定的颜色集合
            Khdk0FH0e8 = new List<Color>();
            // Khdk0FH0e8 receives eleven fixed colours in this order, so index 0 is Green and
            // index 10 is White.
            Khdk0FH0e8.Add(Color.Green);
            Khdk0FH0e8.Add(Color.Orange);
            Khdk0FH0e8.Add(Color.Gray);
            Khdk0FH0e8.Add(Color.Pink);
            Khdk0FH0e8.Add(Color.Purple);
            Khdk0FH0e8.Add(Color.Red);
            Khdk0FH0e8.Add(Color.Silver);
            Khdk0FH0e8.Add(Color.Teal);
            Khdk0FH0e8.Add(Color.Tomato);
            Khdk0FH0e8.Add(Color.Yellow);
            Khdk0FH0e8.Add(Color.White);
            QX3k8nncxY = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109700);
            eOnkzGpdtX = "";

            // The pager, panel and buttons used below are created by this call, so every event
            // hookup and Enabled setting has to come after it.
            InitializeComponent();

            Lwvj3YQcVf();

            this.xPikR20IvZ.OnPageChanged += new EventHandler(Autjoy30IZ);
            this.xPikR20IvZ.OnStartExport += new EventHandler(enSjVR0jaB);
            // Editing is hooked up if either of two function keys is granted; when neither is,
            // OnEditSelected gets no handler from this form.
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109716)) || HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109746)))
            {
                this.xPikR20IvZ.OnEditSelected += new EventHandler(il5j4K0WJq);
            }
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109776)))
            {
                this.xPikR20IvZ.OnAddNew += new EventHandler(tVIjlmAkDJ);
            }
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109804)))
            {
                this.xPikR20IvZ.OnDeleteSelected += new EventHandler(kChjqT3lfo);
            }
            this.xPikR20IvZ.OnRefresh += new EventHandler(tJPjBFgibN);
            //设置GridView控件的右键菜单
            this.xPikR20IvZ.AppendedMenu = this.BxOkW7Mm8w;
            //允许用户行号
            this.xPikR20IvZ.ShowLineNumber = true;
            this.xPikR20IvZ.BestFitColumnWith = false;
            this.xPikR20IvZ.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.xPikR20IvZ.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.xPikR20IvZ.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            // Only direct children of BnRkZ3k6as get the key handler; controls nested inside a
            // child container are not reached by this loop.
            foreach (Control control in this.BnRkZ3k6as.Controls)
            {
                control.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nZNj8UQL0v);
            }

            this.vPNk6ArVVI.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109838));
            this.lcnkwLXYKs.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109866));
            // One HasFunction result drives both FIrkCdBwDs and the pager's own export button, so
            // the two stay in step.
            bool canExport = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109900));
            this.FIrkCdBwDs.Enabled = canExport;
            this.xPikR20IvZ.ShowExportButton = canExport;
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the two matching columns are coloured, keyed by the row's RowColor value; for
            // example a key mapped to Color.Red paints both cells red with LightCyan as
            // BackColor2.
            if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109934) ||
                e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109950))
            {
                string status = this.xPikR20IvZ.gridView1.GetRowCellValue(e.RowHandle, "RowColor").ToString();
                Color color = Color.Empty;
                if (PuKkdv5s6R.ContainsKey(status))
                {
                    color = PuKkdv5s6R[status];
                }
                // Color.Empty remains when the key is absent, and the appearance is then left
                // untouched.
                if (color != Color.Empty)
                {
                    e.Appearance.BackColor = color;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // DateTime columns are checked before the field-name branches below; a null value
            // keeps the grid's default text.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                {
                    // Dates on or before the value parsed from the fixed string display as blank;
                    // later dates are formatted with a fixed pattern.
                    if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(109982)))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110002));
                    }
                }
            }
            else if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110038))
            {
                if (e.Value != null)
                {
                    // The customer name is fetched through the Customer business object for each
                    // cell drawn, passing the stored value as text and null as the second
                    // argument.
                    e.DisplayText = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                }
            }
            else if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110064) ||
                e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110084) ||
                e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110100))
            {
                if (e.Value != null)
                {
                    // Three user-reference columns show the full name that SecurityHelper returns
                    // for the stored ID.
                    e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
                }
            }
            else if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110118))
            {
                if (e.Value != null)
                {
                    // The text is converted to a decimal by ConvertHelper with 0 as the second
                    // argument, then formatted with a fixed pattern.
                    e.DisplayText = ConvertHelper.ToDecimal(e.Value.ToString(), 0).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110148));
                }
            }
        }

        public override void FormOnLoad()
        {
            aLkkcglujl();
            q5GjdiA08K();
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths change only when the grid has both columns and rows; an empty result leaves
            // widths as they were.
            if (this.xPikR20IvZ.gridView1.Columns.Count > 0 && this.xPikR20IvZ.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in this.xPikR20IvZ.gridView1.Columns)
                {
                    // Every column is first reset to 100, then five named fields are widened,
                    // three to 200 and two to 150; named fields absent from the data are skipped.
                    column.Width = 100;
                }

                setWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110154), 200);
                setWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110182), 200);
                setWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110194), 200);
                setWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110220), 150);
                setWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(110242), 150);
            }
        }

        /// <summary>
        /// 如果存在这样的字段,就进行字段宽度的设置
        /// </summary>
        private void setWidth(String colName, int width)
        {
            // ColumnByFieldName gives null when no column has that field name, and the method then
            // returns without change, so callers may name fields a given data source lacks.
            var column = xPikR20IvZ.gridView1.Columns.ColumnByFieldName(colName);
            if (column == null)
                return;
            column.Width = width;
        }
    }
}
