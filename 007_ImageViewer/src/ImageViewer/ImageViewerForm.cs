/*
 * Shows one image in a KpImageViewer control on a top-most form, taking a file path or a bitmap
 * that the caller sets before the form loads. On load the path goes to the viewer first and the
 * bitmap second, so when both are set the bitmap is assigned last. Errors while assigning the
 * bitmap are logged and shown to the user rather than thrown. Escape closes the form; KeyPreview
 * lets the form see the key before the focused viewer does.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Attachment.UI;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
// ReSharper disable All

namespace ImageViewer
{
    class ImageViewerForm : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private KaiwaProjects.KpImageViewer imageViewer;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;

        /// <summary>
        /// Set these before the form is shown, because they are read only in the Load handler.
        /// </summary>
        public string ImagePath;
        public Bitmap Picture;

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageViewer = new KaiwaProjects.KpImageViewer();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            this.imageViewer.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.imageViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.imageViewer.GifAnimation = false;
            this.imageViewer.GifFPS = 15D;
            this.imageViewer.Image = null;
            this.imageViewer.Location = new System.Drawing.Point(0, 0);
            this.imageViewer.MenuColor = System.Drawing.Color.LightSteelBlue;
            this.imageViewer.MenuPanelColor = System.Drawing.Color.LightSteelBlue;
            this.imageViewer.MinimumSize = new System.Drawing.Size(618, 197);
            this.imageViewer.Name = eGhpMVc5M7GxuhfEoQ.StringTable.LotlueX0oV(2984);
            this.imageViewer.NavigationPanelColor = System.Drawing.Color.LightSteelBlue;
            this.imageViewer.NavigationTextColor = System.Drawing.SystemColors.ButtonHighlight;
            this.imageViewer.OpenButton = false;
            this.imageViewer.PreviewButton = false;
            this.imageViewer.PreviewPanelColor = System.Drawing.Color.LightSteelBlue;
            this.imageViewer.PreviewText = eGhpMVc5M7GxuhfEoQ.StringTable.LotlueX0oV(3016);
            this.imageViewer.PreviewTextColor = System.Drawing.SystemColors.ButtonHighlight;
            this.imageViewer.Rotation = 0;
            this.imageViewer.SaveButton = true;
            this.imageViewer.Scrollbars = true;
            this.imageViewer.ShowPreview = false;
            this.imageViewer.Size = new System.Drawing.Size(1016, 734);
            this.imageViewer.TabIndex = 1;
            this.imageViewer.TextColor = System.Drawing.SystemColors.ButtonHighlight;
            this.imageViewer.Zoom = 100D;

            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveMenuItem});
            this.contextMenu.Name = eGhpMVc5M7GxuhfEoQ.StringTable.LotlueX0oV(3024);
            this.contextMenu.Size = new System.Drawing.Size(152, 26);
            this.saveMenuItem.Name = eGhpMVc5M7GxuhfEoQ.StringTable.LotlueX0oV(3062);
            this.saveMenuItem.Size = new System.Drawing.Size(151, 22);
            this.saveMenuItem.Text = eGhpMVc5M7GxuhfEoQ.StringTable.LotlueX0oV(3086);
            this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.imageViewer);
            this.KeyPreview = true;
            this.Name = eGhpMVc5M7GxuhfEoQ.StringTable.LotlueX0oV(3108);
            this.Text = eGhpMVc5M7GxuhfEoQ.StringTable.LotlueX0oV(3146);
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ImageViewerForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImageViewerForm_KeyDown);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        public ImageViewerForm()
        {
            components = null;
            ImagePath = "";
            Picture = null;
            this.InitializeComponent();
        }

        private void ImageViewerForm_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.ImagePath))
            {
                this.imageViewer.ImagePath = this.ImagePath;
            }
            if (this.Picture != null)
            {
                try
                {
                    this.imageViewer.Image = (Bitmap)this.Picture;
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private void SaveMenuItem_Click(object sender, EventArgs e)
        {
            string fileName = FileDialogHelper.SaveImage();
            if (!string.IsNullOrEmpty(fileName))
            { 
            }
        }

        private void ImageViewerForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                // Marking the key handled stops the viewer control from also processing Escape.
                e.Handled = true;
            }
        }
    }
}
