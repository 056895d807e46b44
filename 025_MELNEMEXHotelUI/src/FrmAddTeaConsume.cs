/*
 * Declares the controls and state of a Windows Forms dialog derived from BaseForm: a tree view and
 * two list views on tab pages, quantity and memo inputs, buttons and two context menus, plus
 * fields for a suite, an order, a list of consumer entries and a decimal total. Its Dispose
 * override releases the shared components container before passing control to the base form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
	/// <remarks>
    /// 添加餐饮服务界面。
    /// </remarks>
    public partial class FrmAddTeaConsume : BaseForm
    {
        /// <summary>
        /// Container that owns components such as the image list and context menus, so they can be
        /// released together in Dispose.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label lblRoomNo;
        private TextBox txtMemo;
        private TabControl tabControl1;
        private TabPage pgComm;
        private TabPage pgRecommend;
        /// <summary>
        /// Public, so code outside the form can read or set the quantity directly.
        /// </summary>
        public NumEdit txtQuantity;
        private Button btnOk;
        private ListView ContainLLViews;
        private TreeView tv_class;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ListView ctnRecommend;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private Button btnImportLL;
        private Button btnDelLL;
        private Button btnAddLL;
        private Button btnChange;
        private Label lblstate;
        private ImageList imageListFood;
        private Button btnCancel;
        private Button btnDiscount;
        private ContextMenuStrip tv_class_Rmenu;
        private ToolStripMenuItem 新建ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 另存到ToolStripMenuItem;
        private ContextMenuStrip ctnRecommend_Rmenu;
        private ToolStripMenuItem 新建ToolStripMenuItem1;
        private ToolStripMenuItem 修改ToolStripMenuItem1;
        /// <summary>
        /// Public field, so the caller can assign the suite before the form is used.
        /// </summary>
        public TeaSuiteInfo RoomInfo;
        private TeaOrderInfo model;
        /// <summary>
        /// Not initialised here, so it stays null until assigned.
        /// </summary>
        private List<TeaConsumerListInfo> ListLL;
        private decimal sum;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Runs only on an explicit Dispose, when disposing is true, and skips a container that
            // was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so BaseForm and Form release their own resources even when the
            // container is null.
            base.Dispose(disposing);
        }
    }
}
