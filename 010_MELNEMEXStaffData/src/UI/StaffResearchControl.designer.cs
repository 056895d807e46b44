using System;
using MELNEMEX.StaffData.Properties;

namespace MELNEMEX.StaffData.UI
{
    partial class StaffResearchControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffResearchControl));
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lstCategory = new DevExpress.XtraEditors.ListBoxControl();
            this.cmsRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = "";
            this.winGridView1.Location = new System.Drawing.Point(168, 39);
            this.winGridView1.Name = "QefEVyHfWs";
            this.winGridView1.PrintTitle = "";
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.Size = new System.Drawing.Size(646, 489);
            this.winGridView1.TabIndex = 10;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl1.Controls.Add(this.lstCategory);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "QLPEu3T2ac";
            this.groupControl1.Size = new System.Drawing.Size(159, 527);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "科研类别目录";
            // 
            // lstCategory
            // 
            this.lstCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCategory.Location = new System.Drawing.Point(2, 22);
            this.lstCategory.Name = "APZED6nGQ7";
            this.lstCategory.Size = new System.Drawing.Size(155, 503);
            this.lstCategory.TabIndex = 6;
            this.lstCategory.SelectedIndexChanged += new System.EventHandler(this.lstCategory_SelectedIndexChanged);
            // 
            // cmsRight
            // 
            this.cmsRight.Name = "cmsRight";
            this.cmsRight.Size = new System.Drawing.Size(61, 4);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("iocECmXKbE.Image")));
            this.btnRefresh.ImageIndex = 2;
            this.btnRefresh.Location = new System.Drawing.Point(743, 10);
            this.btnRefresh.Name = "iocECmXKbE";
            this.btnRefresh.Size = new System.Drawing.Size(60, 23);
            this.btnRefresh.TabIndex = 13;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.bRefresh_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("ahoEILqEbh.Image")));
            this.btnDelete.ImageIndex = 1;
            this.btnDelete.Location = new System.Drawing.Point(658, 10);
            this.btnDelete.Name = "ahoEILqEbh";
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.bDelete_Click_1);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("aMyERWNeXk.Image")));
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.Location = new System.Drawing.Point(573, 10);
            this.btnAdd.Name = "aMyERWNeXk";
            this.btnAdd.Size = new System.Drawing.Size(60, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "编辑";
            this.btnAdd.Click += new System.EventHandler(this.bAdd_Click_1);
            // 
            // StaffResearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.groupControl1);
            this.Name = "StaffResearchControl";
            this.Size = new System.Drawing.Size(817, 533);
            this.Load += new System.EventHandler(this.StaffResearchControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstCategory)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ListBoxControl lstCategory;
        private System.Windows.Forms.ContextMenuStrip cmsRight;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
    }
}
