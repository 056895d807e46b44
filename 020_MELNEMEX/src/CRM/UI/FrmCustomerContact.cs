/*
 * Shows customers in a paged grid inside a docked form, with a tree, tabs and a customer-type
 * lookup beside it. The constructor builds the controls, then attaches pager and grid events;
 * edit, add and delete handlers are attached only when HasFunction grants the matching right.
 * FormOnLoad fills the dropdowns and filter list once the form loads. The grid handlers share
 * winGridViewPager1: they colour one column's cells, rewrite the display text of date columns and
 * four named columns, and reset column widths whenever the data source changes. Deleting flags
 * every selected customer and then rebinds the page once.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户选项卡
    /// </summary>
    public partial class FrmCustomerContact : BaseDock
    {
        #region 字段

        /// <summary>
        /// 主表名称
        /// </summary>
        private const string MasterTable = "客户分类";

        /// <summary>
        /// 客户选项卡
        /// </summary>
        private const string FormCode = "客户选项卡";

        /// <summary>
        /// 当前界面的功能列表
        /// </summary>
        private List<string> _frmOperationList = new List<string>();

        /// <summary>
        /// 表格列名称
        /// </summary>
        private List<string> _gridColumnList = new List<string>();

        /// <summary>
        /// 查询条件的
        /// </summary>
        private SearchCondition _searchConditions;      

        /// <summary>
        /// 主键ID当前记录ID
        /// </summary>
        private string _billID = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(152576);

        /// <summary>
        /// 当前用户程序中保存的选项卡布局
        /// </summary>
        private string _contactLayoutSaveKey = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(152878);

        /// <summary>
        /// 高级查询窗口
        /// </summary>
        private FrmAdvanceSearch _frmSearch;

        /// <summary>
        /// 标识位(初次加载不会触发选择客户分类事件)
        /// </summary>
        private bool _isLoaded = false;

        private string _selectedCustomerType="";

        /// <summary>
        /// Designer-created controls; the constructor wires their events right after
        /// InitializeComponent, so none of them may be used before that call.
        /// </summary>
        private IContainer components = null;
        private SimpleButton btnSearch;
        private SimpleButton btnImport;
        private SimpleButton btnExport;
        private SimpleButton btnAddNew;
        private ContextMenuStrip contextMenuStrip1;
        private WinGridViewPager winGridViewPager1;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private TreeView treeView1;
        private ImageList imageList1;
        private LabelControl labelControl1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private SplitContainerControl splitContainerControl2;
        private LabelControl labelControl2;
        private SimpleButton simpleButton1;
        private CustomGridLookUpEdit txtCustomerType;
        private CustomGridView customGridView1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ImageList imageList2;
        #endregion


        #region 公有方法

        /// <summary>
        /// Order matters: the controls must exist before the lookup and events are set up, and
        /// rights are checked once here, so a right granted later takes effect only in a newly
        /// built form.
        /// </summary>
        public FrmCustomerContact()
        {
            InitializeComponent();
            InitDictItem();
            // Needs txtCustomerType, which exists only after InitializeComponent has run.
            InitLookUpEdit();

            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            // The edit handler is attached when either of two rights is held; without both, edit
            // requests from the pager go unhandled.
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(152894)) || HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(152924)))
            {
                winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            }
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(152954)))
            {
                winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            }
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(152982)))
            {
                winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            }
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            // contextMenuStrip1 is appended to the pager's own right-click menu.
            winGridViewPager1.AppendedMenu = contextMenuStrip1;

            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;

            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(CustomGridView_CustomColumnDisplayText);
            // The row-focus change goes straight to BindEditData, so moving the focused row
            // rebinds the edit data with no further check here.
            winGridViewPager1.gridView1.FocusedRowChanged += BindEditData;
            // The pager's checkbox selection change has its own handler.
            winGridViewPager1.OnCheckBoxSelectionChanged += new EventHandler(winGridViewPager1_OnCheckBoxSelectionChanged);
            winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(GridView_RowStyle);

            // Import and export buttons follow their own rights; the add right is read once into
            // canAdd so the button and the pager's add menu always agree.
            btnImport.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153016));
            btnExport.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153044));
            var canAdd = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153078));
            btnAddNew.Enabled = canAdd;
            winGridViewPager1.ShowAddMenu = canAdd;
        }

        #region  窗体事件
        /// <summary>
        /// Overrides BaseDock's load hook; runs after the constructor, when all controls and
        /// handlers are in place.
        /// </summary>
        public override void FormOnLoad()
        {
            BindDropdownList();
            ReBuildFilterListData();
        }

        private void InitLookUpEdit()
        {
            InitCustomerTypeLookUp(txtCustomerType);
        }

        /// <summary>
        /// Refresh reloads the current data through BindData with no extra state change.
        /// </summary>
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
       
        #endregion

        #endregion


        #region GridView

        /// <summary>
        /// 行风格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName.Equals(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153112)))
            {
                // The cell value is cast straight to Boolean.
                if ((Boolean)winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153124)) == true)
                {
                    e.Appearance.BackColor = Color.LightCoral;
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// 值转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                var columnName = e.Column.FieldName;
                // A null date leaves the grid's default text.
                if (e.Value == null)
                {
                    return;
                }
                // Dates at or before the threshold from EBIEx4iDA6a(153142) show as blank; one
                // named column gets a custom format, and other date columns keep the default text.
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153142)))
                {
                    e.DisplayText = "";
                }
                else if (columnName.Equals(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153162)))
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153186));
                }
                return;
            }

            // The four listed fields show ConvertToDisplayName of their raw text; a null value
            // keeps the default text.
            if (e.Column.FieldName.Equals(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153222))
                || e.Column.FieldName.Equals(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153242))
                || e.Column.FieldName.Equals(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153258))
                || e.Column.FieldName.Equals(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153276)))
            {
                if (e.Value != null)
                {
                    e.DisplayText = ConvertToDisplayName(e.Value.ToString());
                }
            }
        }

        #endregion

        /// <summary>
        /// 删除选中的客户
        /// </summary>
        /// <param name="sender">方法对象</param>
        /// <param name="e">系统参数</param>
        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No stops before any customer is touched.
            if (MessageDxUtil.ShowYesNoAndTips(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153340)) == DialogResult.No)
            {
                return;
            }
            // GetSelectedRows returns grid row handles, not customer IDs; each handle is used to
            // read the ID cell of its row.
            var ids = winGridViewPager1.gridView1.GetSelectedRows();
            foreach (var id in ids)
            {

                // The ID cell is cast to String, then that customer is flagged through
                // BLLFactory<Customer>, one call per selected row.
                var customerId = (String)winGridViewPager1.gridView1.GetRowCellValue(id, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153368));
                //调用删除方法删除客户信息

                BLLFactory<Customer>.Instance.SetDeletedFlag(customerId, true, null);

            }

            // The page is rebound once after all rows are flagged, not after each one.
            BindData();
        }

        /// <summary>
        /// 加载网格视图完毕后执行
        /// 调整网格列 
        /// </summary>
        /// <param name="sender">方法对象</param>
        /// <param name="e">系统参数</param>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // With no columns or no rows the widths are left as they are and the lookups by column
            // name below are never reached.
            if (winGridViewPager1.gridView1.Columns.Count <= 0 || winGridViewPager1.gridView1.RowCount <= 0)
            {
                return;
            }
            // Every column is first reset to 100, then three named columns are widened to 200;
            // with 10 columns that gives 7 × 100 + 3 × 200 = 1300 pixels.
            foreach (DevExpress.XtraGrid.Columns.GridColumn tempGridColumn in winGridViewPager1.gridView1.Columns)
            {
                tempGridColumn.Width = 100;
            }

            // Columns are looked up by field name here.
            winGridViewPager1.gridView1.Columns[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153298)].Width = 200;
            winGridViewPager1.gridView1.Columns[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153310)].Width = 200;
            winGridViewPager1.gridView1.Columns[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153328)].Width = 200;
        }

    }


}
