/*
 * Sets up a form around a paged DevExpress grid. The constructor builds the category colour table,
 * binds dictionary items, and wires pager and grid events according to the current user's function
 * rights. Grid callbacks then shape the display: one column gets a background colour from
 * categoryColors; date, customer and user-ID columns get readable text; and column widths are
 * reset whenever the data source changes. FormOnLoad and the pager's refresh both reload the grid
 * through BindData.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using In28rvCdvVXOCNyOG5;

using DevExpress.XtraEditors;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Dictionary;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraLayout;
using MELNEMEX.Pager.Entity;
using MELNEMEX.CRM.BLL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 拜访记录
    /// </summary>
    public partial class FrmVisit : BaseDock
    {
        public FrmVisit()
        {
            // Both collections must exist before InitDictItem runs below, because it fills
            // categoryColors from colorList.
            categoryColors = new System.Collections.Generic.Dictionary<string, Color>();
            colorList = new List<Color>()
            {
                Color.Red, Color.Blue, Color.Green, Color.YellowGreen, Color.Brown, Color.Orange,
                Color.SkyBlue, Color.Gray, Color.Purple, Color.Cyan, Color.Pink
            };
            moduleName = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282756);
            treeConditionSql = "";

            // Controls must be created before the dictionary binding and event wiring that follow
            // can touch them.
            InitializeComponent();

            InitDictItem();

            #region 

            winGridViewPager1.OnPageChanged += new EventHandler(pager_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(pager_OnStartExport);
            // Editing is wired when either of two function rights is held. Add and delete each
            // need their own right, and without it no handler is attached for that action.
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282772))
                || HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282796)))
            {
                winGridViewPager1.OnEditSelected += new EventHandler(pager_OnEditSelected);
            }
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282820)))
            {
                winGridViewPager1.OnAddNew += new EventHandler(pager_OnAddNew);
            }
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282842)))
            {
                winGridViewPager1.OnDeleteSelected += new EventHandler(pager_OnDeleteSelected);
            }
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            // Every control in the layout shares one key-up handler, so keys pressed in any of
            // them go through txtSearch_KeyUp.
            foreach (Control control in layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(txtSearch_KeyUp);
            }

            btnAddNew.Visible = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282870));
            btnImport.Visible = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282892));
            // A single right controls both the form's export button and the pager's own export
            // button.
            bool hasExport = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282920));
            btnExport.Visible = hasExport;
            winGridViewPager1.ShowExportButton = hasExport;

            #endregion
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            #region 设置类型背景色

            // Only one column is coloured, but the category is read from a named field of the same
            // row, so the two names need not match.
            if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282948))
            {
                // A null category value becomes an empty string, which has no colour mapping.
                string strType = Convert.ToString(winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282968)));

                Color color = Color.White;
                if (categoryColors.ContainsKey(strType))
                {
                    color = categoryColors[strType];
                }
                // Categories without a mapping keep the grid's default look. Mapped ones get a
                // gradient from their colour to light cyan.
                if (color != Color.White)
                {
                    e.Appearance.BackColor = color;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            #endregion
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            #region 

            // Date columns show formatted text only for values later than a fixed cutoff; dates at
            // or before it display as empty. Null values keep the grid's default text.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                {
                    if (Convert.ToDateTime(e.Value) > Convert.ToDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(282988)))
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283008));
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            else if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283044))
            {
                if (e.Value != null)
                {
                    // A customer-name lookup by the stored ID is made each time such a cell's text
                    // is requested.
                    e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                }
            }
            else if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283070)
                || e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283090)
                || e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283106))
            {
                if (e.Value != null)
                {
                    // Three user-ID columns are shown as full names looked up from the stored ID.
                    e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
                }
            }

            #endregion
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are reset only when there are columns and at least one row, so an empty
            // result leaves the previous widths in place.
            if (winGridViewPager1.gridView1.Columns.Count > 0 && winGridViewPager1.gridView1.RowCount > 0)
            {
                foreach (GridColumn item in winGridViewPager1.gridView1.Columns)
                {
                    item.Width = 100;
                }

                // After every column is set to 100, four named columns are widened to 200. For
                // example, a ten-column grid ends with six columns at 100 and four at 200,
                // provided all four names exist and differ.
                GridColumnBestFitWithConfig(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283124), 200);
                GridColumnBestFitWithConfig(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283150), 200);
                GridColumnBestFitWithConfig(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283164), 200);
                GridColumnBestFitWithConfig(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283182), 200);
            }
        }

        /// <summary>
        /// 设置指定列的列宽
        /// </summary>
        private void GridColumnBestFitWithConfig(string strColName,int width)
        {
            // A name with no matching column gives null and is skipped, so the width change is
            // silently ignored.
            GridColumn gridColumn = winGridViewPager1.gridView1.Columns[strColName];
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }

        #region 

        public override void FormOnLoad()
        {
            // JuheLevelQuery is called first, then BindData fills the grid.
            JuheLevelQuery();
            BindData();
        }
        private void InitDictItem()
        {
            txtCategory.BindDictItems(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283194));

            // Colours are keyed by the dictionary's values, not its keys, so duplicate values
            // share one colour.
            var dicEmployType = BLLFactory<DictData>.Instance.GetDictByDictType(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(283210));

            int i = 0;
            foreach (var item in dicEmployType.Keys)
            {
                // Because of short-circuit evaluation, the counter advances only for values not
                // yet mapped. Mapping stops once the counter reaches colorList.Count, so at most
                // colorList.Count - 1 categories get a colour and later ones stay uncoloured.
                if (!categoryColors.ContainsKey(dicEmployType[item]) && ++i < colorList.Count)
                {
                    categoryColors.Add(dicEmployType[item], colorList[i]);
                }
            }
        }

        /// <summary>
        /// The pager's refresh reloads the grid through the same BindData used on load.
        /// </summary>
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
    }
}
