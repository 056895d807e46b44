using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.UI
{
	/// <summary>
	/// 机会管理界面
	/// </summary>
	public partial class FrmChance : BaseDock
	{
		#region 变量

		private System.ComponentModel.IContainer components = null;
		private SimpleButton btnSearch;
		private SimpleButton btnReset;
		private SimpleButton btnEdit;
		private SimpleButton btnDelete;
		private ContextMenuStrip mnu;
		private MELNEMEX.Pager.WinControl.WinGridViewPager grdMaster;
		private LayoutControl layoutControl1;
		private LayoutControlGroup Root;
		private TextEdit txtChangeStageDesc;
		private LayoutControlItem ItemtxtChangeStageDesc;
		private LayoutControlItem ItemctbCutOffDate;
		private LayoutControlItem ItemchkExportFlag;
		private LayoutControlItem ItemtxtExportUID;
		private LayoutControlItem ItemtxtAuditOpinion;
		private ComboBoxEdit ctbChanceEventSubType;
		private ComboBoxEdit ctbChanceEvent;
		private ComboBoxEdit ctbCompetitor2;
		private ComboBoxEdit ctbCompetitor1;        
        private SplitContainerControl splitContainerControl1;
		private GroupControl groupControl1;//树分组对象
		private TreeView treeView1;//树对象
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 新增阶段小计ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 刷新树ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 全部启用ToolStripMenuItem;
        private ImageList imageList1;
		private Dictionary<string, Color> treeNodeColor = new Dictionary<string, Color>();//树节点背景颜色
        private List<Color> custemColor = new List<Color>();
        private SearchCondition sc;
        private string currentKey = "";
        private FrmAdvanceSearch advSearch;
        private string exceptKey = "";
		#endregion

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
