/*
 * Sets up the grid side of the complaint list form. The constructor builds an 11-color palette and
 * an empty status-to-color map before InitializeComponent, then wires pager and grid handlers,
 * several of them only when FormHasFunction allows. InitSearchControls binds the search combos and
 * fills the color map, which gridView1_RowCellStyle later reads to tint cells. The grid's
 * display-text handler rewrites dates, customer ids and user ids for display, and the data-source
 * handler resets column widths. FormOnLoad, page changes and refresh all end in GetData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.BLL;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace MELNEMEX.CRM.UI
{
	public partial class FrmComplaint : BaseDock
	{
		#region Constructor
		public FrmComplaint()
		{
			// statusColors and colorList must exist before InitSearchControls runs, because that
			// method fills statusColors from colorList.
			statusColors = new Dictionary<string, Color>();
			colorList = new List<Color>()
			{
				LightBlueColor(),
				LightGreenColor(),
				TanColor(),
				LightSeaGreenColor(),
				LightCoralColor(),
				LightCyanColor(),
				BisqueColor(),
				BurlyWoodColor(),
				PaleVioletRedColor(),
				PaleGreenColor(),
				LightGoldenrodYellowColor(),
			};
			moduleName = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292600);
			treeConditionSql = "";

			InitializeComponent();

			InitSearchControls();

			AddPageChangedHandler(winGridViewPager1, new EventHandler(winGridViewPager1_OnPageChanged));
			AddStartExportHandler(winGridViewPager1, new EventHandler(btnExcel_Click));

			// The edit handler is attached if either of the two permission checks passes.
			if (FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292616)) || FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292648)))
			{
				AddEditSelectedHandler(winGridViewPager1, new EventHandler(btnEdit_Click));
			}

			if (FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292680)))
			{
				AddAddNewHandler(winGridViewPager1, new EventHandler(pager_OnAddNew));
			}

			if (FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292710)))
			{
				AddDeleteSelectedHandler(winGridViewPager1, new EventHandler(btnDelete_Click));
			}

			// Refresh reuses the page-changed handler, so both reload through GetData.
			AddRefreshHandler(winGridViewPager1, new EventHandler(winGridViewPager1_OnPageChanged));
			SetAppendedMenu(winGridViewPager1, contextMenuStrip1);
			winGridViewPager1.ShowLineNumber = true;
			winGridViewPager1.BestFitColumnWith = false;

			AddDataSourceChangedHandler(winGridViewPager1.gridView1, new EventHandler(gridView1_DataSourceChanged));
			AddCustomColumnDisplayTextHandler(winGridViewPager1.gridView1, new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText));
			AddRowCellStyleHandler(winGridViewPager1.gridView1, new RowCellStyleEventHandler(gridView1_RowCellStyle));

			// Every child control of layoutControl1 gets the same key-up handler.
			foreach (Control control in GetChildControls(layoutControl1))
			{
				AddKeyUpHandler(control, new KeyEventHandler(NtxtKeyword_KeyUp));
			}

			SetEnabled(btnAdd, FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292746)));
			SetEnabled(btnImport, FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292776)));

			// A single permission result drives both the delete button and the pager's delete
			// menu, so the two stay in step.
			bool canDelete = FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292812));
			SetEnabled(btnDelete, canDelete);
			SetShowDeleteMenu(winGridViewPager1, canDelete);
		}
		#endregion

		#region Events
		private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// Only two columns are styled; cells in any other column keep their default look.
			if (!StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292848))
				&& !StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292864)))
			{
				return;
			}

			// The row's value in a third field is the key into statusColors.
			string key = GetRowCellValue(winGridViewPager1.gridView1, GetRowHandle(e), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292880)).ToString();

			// An unknown key leaves color as EmptyColor, and the check below then skips styling.
			Color color = EmptyColor();
			if (statusColors.ContainsKey(key))
			{
				color = statusColors[key];
			}

			if (ColorsDiffer(EmptyColor(), color))
			{
				// A matched cell gets its palette color as BackColor and light cyan as BackColor2.
				SetBackColor(GetAppearance(e), color);
				SetBackColor2(GetAppearance(e), LightCyanColor());
			}
		}

		private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// In DateTime columns a null value keeps the grid's own text, a value equal to a date
			// parsed from a fixed string shows blank, and any other date is rendered with a fixed
			// format string.
			if (TypeEquals(GetColumnType(GetColumn(e)), typeof(DateTime)))
			{
				if (GetValue(e) == null)
				{
					return;
				}

				if (DateEquals(ToDateTime(GetValue(e)), ToDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292896))))
				{
					SetDisplayText(e, "");
				}
				else
				{
					SetDisplayText(e, ToDateTime(GetValue(e)).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292916)));
				}
				return;
			}

			if (StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292952)))
			{
				if (GetValue(e) == null)
				{
					return;
				}
				// Customer names are fetched through the Customer business object for each cell
				// that is drawn.
				SetDisplayText(e, BLLFactory<Customer>.Instance.GetCustomerName(GetValue(e).ToString(), null));
				return;
			}

			// These three fields hold user ids, which are shown as full names.
			if (StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292978))
				|| StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292998))
				|| StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293014)))
			{
				if (GetValue(e) == null)
				{
					return;
				}
				SetDisplayText(e, GetUserFullName(GetValue(e).ToString()));
			}
		}

		private void gridView1_DataSourceChanged(object sender, EventArgs e)
		{
			// The handler does nothing when the grid has no columns or no rows.
			if (GetColumnCount(GetColumns(winGridViewPager1.gridView1)) <= 0 || GetRowCount(winGridViewPager1.gridView1) <= 0)
			{
				return;
			}

			// Every column is reset to 100 pixels first, and then five named columns are widened
			// to 200.
			foreach (GridColumn column in GetColumns(winGridViewPager1.gridView1))
			{
				SetColumnWidth(column, 100);
			}
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293032), 200);
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293058), 200);
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293072), 200);
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293090), 200);
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293116), 200);
		}

		private void SetGridColumWidth(string columnName, int width)
		{
			GridColumn column = (GridColumn)ColumnByFieldName(GetColumns(winGridViewPager1.gridView1), columnName);
			// A field name with no matching column is ignored, so a missing column does not stop
			// the other widths.
			if (column == null)
			{
				return;
			}
			SetColumnWidth(column, width);
		}
		#endregion

		#region Methods

		/// <summary>
		/// 窗体加载
		/// </summary>
		public override void FormOnLoad()
		{
			// The tree is built before the first data load.
			InitTree();
			GetData();
		}

		private void InitSearchControls()
		{
			BindComboDictItems(txtUrgency, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293128));
			BindComboDictItems(txtStatus, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293140));
			BindComboDictItems(txtChannel, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293152));
			BindComboDictItems(txtOperator, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293164));
			BindComboDictItems(txtCategory, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293176));
			BindComboDictItems(txtImportance, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293188));

			Dictionary<String, String> dict = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.GetDictByDictType(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293200));
			int i = 0;
			// Dictionary values, not keys, become color keys. A repeated value is skipped without
			// using up a color. Colors are given out in palette order, so with 13 distinct values
			// the first 11 get colors and the last 2 get none, and rows with those statuses stay
			// unstyled.
			foreach (String key in dict.Keys)
			{
				if (statusColors.ContainsKey(dict[key]))
				{
					continue;
				}
				if (i >= colorList.Count)
				{
					continue;
				}
				statusColors.Add(dict[key], colorList[i++]);
			}
		}

		#endregion

		#region 菜单和按钮事件
		private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
		{
			// Both page changes and refresh reload the data here.
			GetData();
		}
		#endregion

    }
}
