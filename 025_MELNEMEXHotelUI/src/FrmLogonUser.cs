/*
 * A window built on BaseForm that lists records in a paged WinGridViewPager grid, with a toolbar,
 * a status strip and a one-item context menu. On load it calls BindData to register column aliases
 * on the pager, then subscribes to the pager's events. Page changes and refresh requests both call
 * BindData again. The toolbar buttons call the same handlers the pager raises, passing null for
 * sender and arguments. InitializeComponent, the Load handler, BindData and the refresh menu item
 * each start by calling aZiVkw6iON5 with a number, and return at once when it gives false.
 */
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Security.Entity;
using MELNEMEX.Hotel.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
namespace MELNEMEX.Hotel.UI
{
    public class FrmLogonUser : BaseForm
    {
        /// <summary>
        /// If the aZiVkw6iON5(3104) check inside InitializeComponent fails, no control is created
        /// and every control field stays null.
        /// </summary>
        public FrmLogonUser()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  IDisposable Members　
        /// </summary>
        protected override void Dispose(bool disposing)
        {
           
            // Only an explicit Dispose call passes true, so the component container is released
            // there and not during finalization.
            if (disposing)
            {
                if (null != components)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The context menu is constructed with this container, so disposing the container also
        /// disposes that menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region InitializeComponent
        /// <summary>
        /// Layout is suspended on the toolbar, context menu, status strip and form before they are
        /// configured. It is resumed only after the controls are added to the form, so the layout
        /// is calculated once.
        /// </summary>
        private void InitializeComponent()
        {
            if (!goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.aZiVkw6iON5(3104))
            {
                return;
            }
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.m_btnAdd = new System.Windows.Forms.ToolStripButton();
            this.m_btnEdit = new System.Windows.Forms.ToolStripButton();
            this.m_btnDel = new System.Windows.Forms.ToolStripButton();
            this.m_btnClose = new System.Windows.Forms.ToolStripButton();
            this.m_separator = new System.Windows.Forms.ToolStripSeparator();
            this.m_gpRole = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.m_MenuContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_statusBar = new System.Windows.Forms.StatusStrip();
            this.m_progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.m_menuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.m_MenuContext.SuspendLayout();
            this.m_statusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_btnAdd,
            this.m_btnEdit,
            this.m_btnDel,
            this.m_separator,
            this.m_btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(699, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // m_btnAdd
            // 
            this.m_btnAdd.Image = MELNEMEX.Hotel.UI.Properties.Resources.NEW;
            this.m_btnAdd.ImageTransparentColor = System.Drawing.Color.Silver;
            this.m_btnAdd.Name = "m_btnAdd";
            this.m_btnAdd.Size = new System.Drawing.Size(49, 22);
            this.m_btnAdd.Text = "直接添加";
            this.m_btnAdd.Click += new System.EventHandler(this.m_btnAdd_Click);
            // 
            // m_btnEdit
            // 
            this.m_btnEdit.Image = MELNEMEX.Hotel.UI.Properties.Resources.edit;
            this.m_btnEdit.ImageTransparentColor = System.Drawing.Color.Silver;
            this.m_btnEdit.Name = "m_btnEdit";
            this.m_btnEdit.Size = new System.Drawing.Size(49, 22);
            this.m_btnEdit.Text = "编辑";
            this.m_btnEdit.Click += new System.EventHandler(this.m_btnEdit_Click);
            // 
            // m_btnDel
            // 
            this.m_btnDel.Image = MELNEMEX.Hotel.UI.Properties.Resources.DELETE;
            this.m_btnDel.ImageTransparentColor = System.Drawing.Color.Silver;
            this.m_btnDel.Name = "m_btnDel";
            this.m_btnDel.Size = new System.Drawing.Size(49, 22);
            this.m_btnDel.Text = "删除";
            this.m_btnDel.Click += new System.EventHandler(this.m_btnDel_Click);
            // 
            // m_btnClose
            // 
            this.m_btnClose.Image = MELNEMEX.Hotel.UI.Properties.Resources.CLOSE;
            this.m_btnClose.ImageTransparentColor = System.Drawing.Color.Silver;
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(73, 22);
            this.m_btnClose.Text = "关闭窗口";
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_separator
            // 
            this.m_separator.Name = "m_separator";
            this.m_separator.Size = new System.Drawing.Size(6, 25);
            // 
            // m_gpRole
            // 
            this.m_gpRole.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_gpRole.AppendedMenu = null;
            this.m_gpRole.DataSource = null;
            this.m_gpRole.DisplayColumns = "";
            this.m_gpRole.Location = new System.Drawing.Point(0, 25);
            this.m_gpRole.MinimumSize = new System.Drawing.Size(540, 0);
            this.m_gpRole.Name = "m_gpRole";
            this.m_gpRole.Size = new System.Drawing.Size(699, 562);
            this.m_gpRole.TabIndex = 1;
            // 
            // m_MenuContext
            // 
            this.m_MenuContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_menuItemRefresh});
            this.m_MenuContext.Name = "m_MenuContext";
            this.m_MenuContext.Size = new System.Drawing.Size(153, 48);
            // 
            // m_statusBar
            // 
            this.m_statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_progressBar});
            this.m_statusBar.Location = new System.Drawing.Point(0, 588);
            this.m_statusBar.Name = "m_statusBar";
            this.m_statusBar.Size = new System.Drawing.Size(699, 22);
            this.m_statusBar.TabIndex = 2;
            this.m_statusBar.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(213850);
            // 
            // m_progressBar
            // 
            this.m_progressBar.Name = "m_progressBar";
            this.m_progressBar.Size = new System.Drawing.Size(100, 16);
            this.m_progressBar.Visible = false;
            // 
            // m_menuItemRefresh
            // 
            this.m_menuItemRefresh.Name = "m_menuItemRefresh";
            this.m_menuItemRefresh.Size = new System.Drawing.Size(152, 22);
            this.m_menuItemRefresh.Text = "刷新";
            this.m_menuItemRefresh.Click += new System.EventHandler(this.m_menuItemRefresh_Click);
            // 
            // FrmLogonUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 610);
            this.Controls.Add(this.m_statusBar);
            this.Controls.Add(this.m_gpRole);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmLogonUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "客人开房";
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.FrmLogonUser_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.m_MenuContext.ResumeLayout(false);
            this.m_statusBar.ResumeLayout(false);
            this.m_statusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Windows 窗体设计器生成的代码

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton m_btnAdd;
        private System.Windows.Forms.ToolStripButton m_btnEdit;
        private System.Windows.Forms.ToolStripButton m_btnDel;
        private System.Windows.Forms.ToolStripButton m_btnClose;

        private System.Windows.Forms.ToolStripSeparator m_separator;
        /// <summary>
        /// The grid is anchored on all four sides, so it grows with the window while keeping a
        /// minimum width of 540.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridViewPager m_gpRole;
        private System.Windows.Forms.ContextMenuStrip m_MenuContext;
        private System.Windows.Forms.StatusStrip m_statusBar;
        /// <summary>
        /// This bar is hidden at first. The Load handler hands its inner ProgressBar to the pager.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar m_progressBar;
        private System.Windows.Forms.ToolStripMenuItem m_menuItemRefresh;
        #endregion 

        /// <summary>
        /// BindData runs before any pager handler is attached, so this first bind raises no handler
        /// in this form.
        /// </summary>
        private void FrmLogonUser_Load(object sender, EventArgs e)
        {
            if (!goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.aZiVkw6iON5(3108))
            {
                return;
            }
            BindData();
            this.m_gpRole.ProgressBar = this.m_progressBar.ProgressBar;
            // A page change and a refresh both lead back to BindData.
            this.m_gpRole.OnPageChanged += new EventHandler(m_gpRole_OnPageChanged);
            this.m_gpRole.OnStartExport += new EventHandler(m_gpRole_OnStartExport);
            this.m_gpRole.OnEditSelected += new EventHandler(m_gpRole_OnEditSelected);
            this.m_gpRole.OnDeleteSelected += new EventHandler(m_gpRole_OnDeleteSelected);
            this.m_gpRole.OnRefresh += new EventHandler(m_gpRole_OnRefresh);
            this.m_gpRole.OnAddNew += new EventHandler(m_gpRole_OnAddNew);
            this.m_gpRole.AppendedMenu = this.m_MenuContext;
        }

        private void m_gpRole_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Toolbar clicks reach this handler with a null sender and null arguments, so neither is
        /// read.
        /// </summary>
        private void m_gpRole_OnDeleteSelected(object sender, EventArgs e)
        {
            // Only an explicit No stops here. Any other dialog result carries on to the grid
            // check.
            if (MessageUtil.ShowYesNoAndTips(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214036)) == DialogResult.No)
            {
                return;
            }

            DataGridView grid = this.m_gpRole.dataGridView1;
            if (grid == null)
            {
                return;
            }
        }

        /// <summary>
        /// The loop breaks on its first pass, so at most the first selected row is reached.
        /// </summary>
        private void m_gpRole_OnEditSelected(object sender, EventArgs e)
        {
            DataGridView grid = this.m_gpRole.dataGridView1;
            if (grid == null)
            {
                return;
            }

            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                break;
            }
        }

        private void m_gpRole_OnAddNew(object sender, EventArgs e)
        {
        }

        private void m_gpRole_OnStartExport(object sender, EventArgs e)
        {
        }

        private void m_gpRole_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Adds 16 alias pairs to the pager, each built from two VT3Vkhe86xP lookups by number. It
        /// runs on load, on every page change and on every refresh, so the same pairs are added
        /// again each time.
        /// </summary>
        private void BindData()
        {
            if (!goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.aZiVkw6iON5(3112))
            {
                return;
            }
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214064), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214072));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214080), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214102));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214114), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214134));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214142), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214162));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214174), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214192));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214204), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214224));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214236), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214256));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214268), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214292));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214302), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214326));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214336), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214352));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214364), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214382));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214394), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214408));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214426), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214452));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214468), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214490));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214506), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214518));
            this.m_gpRole.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214526), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214552));
        }

        /// <summary>
        /// Each toolbar button forwards to the matching pager handler with null arguments, so the
        /// toolbar and the grid share one code path.
        /// </summary>
        private void m_btnAdd_Click(object sender, EventArgs e)
        {
            m_gpRole_OnAddNew(null, null);
        }

        private void m_btnEdit_Click(object sender, EventArgs e)
        {
            m_gpRole_OnEditSelected(null, null);
        }

        private void m_btnDel_Click(object sender, EventArgs e)
        {
            m_gpRole_OnDeleteSelected(null, null);
        }

        /// <summary>
        /// Closing the form leads to Dispose, which releases the component container.
        /// </summary>
        private void m_btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Steps run in order: the aZiVkw6iON5(3116) check, the grid null check, a warning prompt,
        /// the loop over selected rows, and then a rebind.
        /// </summary>
        private void m_menuItemRefresh_Click(object sender, EventArgs e)
        {
            if (!goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.aZiVkw6iON5(3116))
            {
                return;
            }

            DataGridView grid = this.m_gpRole.dataGridView1;
            if (grid == null)
            {
                return;
            }

            // Unlike the delete prompt, this one carries on only on an explicit Yes, so any other
            // dialog result stops it.
            if (MessageUtil.ShowYesNoAndWarning(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(214564)) != DialogResult.Yes)
            {
                return;
            }

            foreach (DataGridViewRow row in grid.SelectedRows)
            {
            }
            BindData();
        }
    }
}
