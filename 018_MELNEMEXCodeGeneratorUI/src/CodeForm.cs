/*
 * A dockable window that shows code in a text editor with T-SQL highlighting and offers a context
 * menu to reformat, save or close it. The constructor builds the designer controls, then fills the
 * format submenu from FormatCodeHelper's list and resets the editor's display options; any failure
 * there is logged and shown instead of thrown. Each format item hands its caption and the editor's
 * current text to FormatCodeHelper.FormatText. Saving writes the editor contents to a file picked
 * in a dialog, and closing goes through Portal.gc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PinkieControls;
using MELNEMEX.CodeGenerator.Core;
using MELNEMEX.CodeGenerator.UI.Utility;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using WeifenLuo.WinFormsUI.Docking;
using ICSharpCode.TextEditor.Document;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 文件打开窗口
    /// </summary>
    public class CodeForm : DockContent
    {
        ///<summary>
        ///required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem QuickFormLayoutStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem CloseStripMenuItem;
        private ToolStripMenuItem OpenFileStripMenuItem;
        public ICSharpCode.TextEditor.TextEditorControl txtCodeEditor;

        ///<summary>
        ///清理所有正在使用的资源。
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // The context menu was created inside components, so disposing the container also
            // disposes the menu.
            if (disposing) { if (components != null) { components.Dispose(); } }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeForm));
            this.txtCodeEditor = new ICSharpCode.TextEditor.TextEditorControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.QuickFormLayoutStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenFileStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.txtCodeEditor, "txtCodeEditor");
            this.txtCodeEditor.Encoding = ((System.Text.Encoding)(resources.GetObject("txtCodeEditor.Encoding")));
            this.txtCodeEditor.Name = "txtCodeEditor";
            this.txtCodeEditor.ShowEOLMarkers = true;
            this.txtCodeEditor.ShowSpaces = true;
            this.txtCodeEditor.ShowTabs = true;
            this.txtCodeEditor.ShowVRuler = true;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenFileStripMenuItem,
            this.toolStripSeparator1,
            this.CloseStripMenuItem,
            this.QuickFormLayoutStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.QuickFormLayoutStripMenuItem, "QuickFormLayoutStripMenuItem");
            this.QuickFormLayoutStripMenuItem.Name = "QuickFormLayoutStripMenuItem";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.OpenFileStripMenuItem, "OpenFileStripMenuItem");
            this.OpenFileStripMenuItem.Name = "OpenFileStripMenuItem";
            this.OpenFileStripMenuItem.Click += new System.EventHandler(this.OpenFileStripMenuItem_Click);
            resources.ApplyResources(this.CloseStripMenuItem, "CloseStripMenuItem");
            this.CloseStripMenuItem.Name = "CloseStripMenuItem";
            this.CloseStripMenuItem.Click += new System.EventHandler(this.CloseStripMenuItem_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.txtCodeEditor);
            this.Name = "CodeForm";
            this.Load += new System.EventHandler(this.CodeForm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// 窗口的构造方法
        /// </summary>
        public CodeForm()
        {
            // This must run first, because BindFormatMenu and InitFormat use
            // QuickFormLayoutStripMenuItem and txtCodeEditor, which are null until it runs.
            InitializeComponent();

            try
            {
                if (!DesignMode)
                {
                    BindFormatMenu();
                    InitFormat();
                }
            }
            catch (Exception ex)
            {
                // After an error the form is still created, possibly with a partly filled format
                // menu.
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }

        }

        /// <summary>
        ///格式化支持
        /// </summary>
        private void BindFormatMenu()
        {
            string[] dataarr = FormatCodeHelper.CodeFormatType;
            for (int i = 0; i < dataarr.Length; i++)
            {
                // Each entry becomes one submenu item whose caption is the format name; every item
                // shares SelectFormat, which reads that caption back.
                string text = dataarr[i];
                ToolStripMenuItem item = new ToolStripMenuItem(text);
                this.QuickFormLayoutStripMenuItem.DropDownItems.Add(item);
                item.Click += new System.EventHandler(this.SelectFormat);
            }
        }

        void SelectFormat(object sender, EventArgs e)
        {
            // Despite its name, font holds the caption of the clicked format item.
            string font = ((ToolStripMenuItem)sender).Text;

            string code = this.txtCodeEditor.Text;
            // The editor control is passed along with its own text, so FormatText gets both the
            // source and the target.
            FormatCodeHelper.FormatText(this.txtCodeEditor, font, code);
        }

        #region Private Method
        /// <summary>
        /// 初始化设置
        /// 
        /// </summary>
        void InitFormat()
        {
            // These settings override the values loaded in InitializeComponent, where EOL markers,
            // spaces and tabs were turned on.
            this.txtCodeEditor.Encoding = Encoding.Default;
            this.txtCodeEditor.ShowInvalidLines = false;
            this.txtCodeEditor.ShowSpaces = false;
            this.txtCodeEditor.ShowTabs = false;
            this.txtCodeEditor.ShowEOLMarkers = false;
            // Highlighting is fixed to T-SQL, whatever format is picked later.
            this.txtCodeEditor.Document.HighlightingStrategy = ICSharpCode.TextEditor.Document.HighlightingStrategyFactory
                .CreateHighlightingStrategy(FormatCodeHelper.TSQL);
        }
        #endregion
        #region ContextMenu

        #endregion
        /// <summary>
        /// 文件另存为 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenFileStripMenuItem_Click(object sender, EventArgs e)
        {
            // Although the handler is named for opening, it saves the editor contents through a
            // save dialog.
            SaveFileDialog fd = new SaveFileDialog();
            fd.RestoreDirectory = true;

            fd.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            // The window caption is offered as the default file name.
            fd.FileName = this.Text;
            fd.Filter = "(*.Info)|*.Info|所有文件(*.*)|*.*";
            if (DialogResult.OK == fd.ShowDialog())
            {
                if (fd.FileName.Length > 0)
                {
                    this.txtCodeEditor.SaveFile(fd.FileName);
                    MessageUtil.ShowTips("文件保存成功");
                }
            }
        }

        private void CloseStripMenuItem_Click(object sender, EventArgs e)
        {
            // This closes all documents, not only this window.
            Portal.gc.CloseAllDocuments();
        }

        private void CodeForm_Load(object sender, EventArgs e)
        {
        }
    }

}
