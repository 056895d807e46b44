/*
 * Declares the fields of one part of a docked form: action buttons, a paged grid with its context
 * menu, a layout of search inputs (key text, start and end dates, status combo, operator
 * selector), a tree view with its own menu and image list, and values such as an earlier search
 * condition, an owner organize id, an advanced search form and a tree condition SQL string. The
 * only logic here is Dispose, which releases the components container before handing off to the
 * base class.
 */
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.CRM.UI.Controls;

namespace MELNEMEX.CRM.UI
{
    ///<summary>
    ///FrmFileData
    ///</summary>

    public partial class FrmFileData : BaseDock
    {
		/// <summary>
		/// Starts as null; Dispose releases it only when something has assigned it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private SimpleButton btnPrint;
		private SimpleButton btnModify;		private SimpleButton btnDelete;
		private SimpleButton btnAdd;
		private ContextMenuStrip contextMenuStripUltraGrid;
		private WinGridViewPager pager;
            private DevExpress.XtraLayout.LayoutControl layoutControl_Content;
            private DevExpress.XtraLayout.LayoutControlGroup Root;
            private TextEdit txtSearchKey;
            private DateEdit dateEditEndTime;
            private DateEdit dateEditStartTime;
            private DevExpress.XtraLayout.LayoutControlItem layoutControl_Content_Group_SearchKey;
            private DevExpress.XtraLayout.LayoutControlItem layoutControl_Content_Group_StartTime;
            private DevExpress.XtraLayout.LayoutControlItem layoutControl_Content_Group_EndTime;
            private DevExpress.XtraLayout.LayoutControlItem layoutControl_Content_Group_Stat;
		private ComboBoxEdit cbStat;
		private SplitContainerControl splitContainerControl1;
		private GroupControl groupControl2;
		private TreeView treeViewData;
		private ContextMenuStrip contextMenuStripTree;
		private ToolStripMenuItem ToolStripMenuItem1;
		private ToolStripSeparator ToolStripMenuItem2;
		private ToolStripMenuItem ToolStripMenuItem3;
		private ToolStripMenuItem ToolStripMenuItem4;
		private ToolStripMenuItem ToolSearchStripMenuItem;
		private ImageList imageListCRMFile;
        private OperatorSelectControl operatorSelectControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutOperator;
        /// <summary>
        /// Created at field initialization, so it is non-null as soon as the form is constructed.
        /// </summary>
        private SearchCondition _SearchConditionOldValue= new SearchCondition();
        private String OwnerOrganizeIdOldValue;

        private FrmAdvanceSearch _frmAdvanceSearch;
        private string treeConditionSql;

        protected override void Dispose( bool disposing )//清理所有正在使用的资源
        {
         // False on the finalizer path, where managed objects such as the container are left
         // alone.
         if ( disposing )
          {
            if(components != null)
            {
             components.Dispose();
            }
          }
          // Runs for both true and false, after the container is released, so the base class
          // cleans up last.
          base.Dispose( disposing );
        }

    }
}
