using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    partial class FrmBookKTVCondition
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstShow = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colMobile = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.miDel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstShow
            // 
            this.lstShow.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | (AnchorStyles.Left | AnchorStyles.Right))));
            this.lstShow.CheckBoxes = true;
            this.lstShow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colName, this.colTime, this.colMobile });
            this.lstShow.ContextMenuStrip = this.contextMenuStrip1;
            this.lstShow.FullRowSelect = true;
            this.lstShow.GridLines = true;
            this.lstShow.HideSelection = false;
            this.lstShow.Location = new System.Drawing.Point(8, 9);
            this.lstShow.MultiSelect = false;
            this.lstShow.Name = "lstShow";
            this.lstShow.Size = new System.Drawing.Size(384, 228);
            this.lstShow.TabIndex = 0;
            this.lstShow.UseCompatibleStateImageBehavior = false;
            this.lstShow.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "联系人";
            this.colName.Width = 120;
            // 
            // colTime
            // 
            this.colTime.Text = "抵达";
            this.colTime.Width = 139;
            // 
            // colMobile
            // 
            this.colMobile.Text = "手机号码";
            this.colMobile.Width = 120;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.miUpdate, this.miDel });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // miUpdate
            // 
            this.miUpdate.Name = "miUpdate";
            this.miUpdate.Size = new System.Drawing.Size(136, 22);
            this.miUpdate.Text = "修改";
            this.miUpdate.Click += new System.EventHandler(this.miUpdate_Click);
            // 
            // miDel
            // 
            this.miDel.Name = "miDel";
            this.miDel.Size = new System.Drawing.Size(136, 22);
            this.miDel.Text = "删除";
            this.miDel.Click += new System.EventHandler(this.miDel_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(215, 254);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(314, 254);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // FrmBookKTVCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 301);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lstShow);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBookKTVCondition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "预订查询";
            this.Text = "预订查询";
            this.Load += new System.EventHandler(this.FrmBookQuery_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ListView lstShow;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colMobile;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miUpdate;
        private System.Windows.Forms.ToolStripMenuItem miDel;
    }
}
