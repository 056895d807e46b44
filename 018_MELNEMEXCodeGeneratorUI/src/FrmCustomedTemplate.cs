/*
 * Shows the template folder under the application start-up directory as a tree docked on the left,
 * and lets the user open, create, delete and rename template files and folders in it. Selecting a
 * file node opens it in a FrmTemplateCode document in the main window's dock panel, or brings
 * forward the document already open for that path. Each context-menu command acts on the selected
 * node and changes the disk through File, Directory, FileUtil or DirectoryUtil. Any exception is
 * reported in an error box. After a command the whole tree is rebuilt with GetTreeview, so the
 * tree is a fresh snapshot of the disk rather than state kept in step by hand. A node's FullPath
 * serves both as its disk path and as its document lookup key.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.Setting;

namespace MELNEMEX.CodeGenerator.UI
{
	/// <summary>
	/// Dock panel holding the template tree; the designer settings let it dock only on the left,
	/// start it auto-hidden, and hide it rather than close it when the user closes the tab.
	/// </summary>
	public class FrmCustomedTemplate : WeifenLuo.WinFormsUI.Docking.DockContent
	{
        /// <summary>
        /// This is the project's own TreeView type, not the WinForms one: LoadPath fills it from a
        /// folder, and with ShowFiles set it holds DirectoryNode and FileNode items, which every
        /// handler tells apart by type.
        /// </summary>
        private TreeView TreeViewFile;
        /// <summary>
        /// Created with the components container, so Dispose releases it; it is the tree's context
        /// menu and carries every command handled below.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItemRefresh;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem menuItemNewTemplate;
        private ToolStripMenuItem menuItemDelete;
        private ToolStripMenuItem menuItemRename;
        private ToolStripMenuItem menuItemNewDir;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls and wires every event; the tree stays empty until the Load event
        /// calls GetTreeview.
        /// </summary>
        public FrmCustomedTemplate()
		{
            InitializeComponent();
		}

        private void GetTreeview()
        {
            // Clearing first keeps a reload from adding a second copy of the folder after each
            // command.
            TreeViewFile.Nodes.Clear();

            string path = Path.Combine(Application.StartupPath,
                TemplateSettings.RelativePath.TemplateDir);

            DirectoryUtil.AssertDirExist(path);
            TreeViewFile.LoadPath(path);   
        
            // Every folder is expanded after each reload, so nodes the user had collapsed open
            // again after any command.
            TreeViewFile.ExpandAll();
        }

        private void FrmCustomedTemplate_Load(object sender, EventArgs e)
        {
            GetTreeview();
        }

        private void TreeViewFile_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Folder nodes only expand or collapse; selecting one opens nothing.
            if (e.Node is TreeView.DirectoryNode)
            {
                return;
            }
            else
            {
                // The node's full path is the lookup key, so selecting the same file twice focuses
                // the existing document instead of opening a second one.
                DockContent dContent= Portal.gc.MainDialog.FindDocument(e.Node.FullPath) as DockContent;
                if (dContent != null)
                {
                    dContent.Activate();
                    return;
                }

                FrmTemplateCode frmTemplate=new FrmTemplateCode();
                frmTemplate.TabText = e.Node.FullPath;
                frmTemplate.Text = e.Node.FullPath;
                frmTemplate.TemplateFilePath = e.Node.FullPath;
                frmTemplate.Show(Portal.gc.MainDialog.dockPanel);
            }            
        }

        private void ToolStripMenuItemRefresh_Click(object sender, EventArgs e)
        {
            GetTreeview();
        }

        private void menuItemNewTemplate_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection, since the new file's folder is taken from the
            // selected node.
            if (TreeViewFile.SelectedNode != null)
            {
                FrmEditFileName frmEdit = new FrmEditFileName();
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    TreeNode nSelectNode = TreeViewFile.SelectedNode;
                    TreeView.DirectoryNode nParentDir;
                    // A folder node is itself the target, and for a file node the new file goes
                    // beside it in the parent folder; for example, with Root\A\x.txt selected and
                    // y.txt entered, the new path is Root\A\y.txt.
                    if (nSelectNode is TreeView.DirectoryNode)
                    {
                        nParentDir = nSelectNode as TreeView.DirectoryNode;
                    }
                    else
                    {
                        nParentDir = nSelectNode.Parent as TreeView.DirectoryNode;
                    }

                    string nParentPath = nParentDir.FullPath;
                    string nNewFilePath = Path.Combine(nParentPath, frmEdit.txtFileName.Text);
                    // On failure only the error text is shown and the tree is not reloaded.
                    try
                    {
                        FileUtil.CreateFile(nNewFilePath);
                        GetTreeview();
                    }
                    catch (Exception ex)
                    {
                        MessageUtil.ShowError(ex.Message);
                    } 
                }
            }
        }

        private void menuItemNewDir_Click(object sender, EventArgs e)
        {
            if (TreeViewFile.SelectedNode != null)
            {
                FrmEditDirName frmEdit = new FrmEditDirName();
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    TreeNode nSelectNode = TreeViewFile.SelectedNode;
                    TreeView.DirectoryNode nParentDir;
                    // Same target rule as for a new template: the selected folder, or the folder
                    // holding the selected file.
                    if (nSelectNode is TreeView.DirectoryNode)
                    {
                        nParentDir = nSelectNode as TreeView.DirectoryNode;
                    }
                    else
                    {
                        nParentDir = nSelectNode.Parent as TreeView.DirectoryNode;
                    }

                    string nParentPath = nParentDir.FullPath;
                    string nNewDirPath = Path.Combine(nParentPath, frmEdit.txtDirName.Text);
                    try
                    {
                        // Directory.CreateDirectory also creates any missing intermediate folders
                        // and does not fail if the folder already exists.
                        Directory.CreateDirectory(nNewDirPath);
                        GetTreeview();
                    }
                    catch (Exception ex)
                    {
                        MessageUtil.ShowError(ex.Message);
                    }
                }
            }
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (TreeViewFile.SelectedNode == null)
            {
                return;
            }

            TreeNode nSelectNode = TreeViewFile.SelectedNode;
            // A folder is deleted recursively with all its contents after a single confirmation;
            // its prompt shows the full folder path, while the file prompt shows only the file
            // name.
            if (nSelectNode is TreeView.DirectoryNode)
            {
                TreeView.DirectoryNode nParentDir = nSelectNode as TreeView.DirectoryNode;
                if (nParentDir != null)
                {
                    string dirPath = nParentDir.FullPath;
                    string message = string.Format("是否确认删除目录【{0}】及【{0}】中包含的所有文件及子目录。", dirPath);
                    if (MessageUtil.ShowYesNoAndWarning(message) == DialogResult.Yes)
                    {
                        try
                        {
                            Directory.Delete(dirPath, true);
                        }
                        catch (Exception ex)
                        {
                            MessageUtil.ShowError(ex.Message);
                        }
                    }
                }
            }
            else
            {
                TreeView.FileNode o = nSelectNode as TreeView.FileNode;
                if (o != null)
                {
                    string filePath = o.FullPath;
                    string fileName = Path.GetFileName(o.FullPath);
                    string message = string.Format("是否确认删除文件【{0}】,且不可恢复", fileName);
                    if (MessageUtil.ShowYesNoAndWarning(message) == DialogResult.Yes)
                    {
                        try
                        {
                            FileUtil.DeleteFile(filePath);
                        }
                        catch (Exception ex)
                        {
                            MessageUtil.ShowError(ex.Message);
                        }
                    }
                }
            }

            // Reloads after a refused confirmation or a failed delete as well, so the tree matches
            // the disk whatever the outcome.
            GetTreeview();
        }

        private void menuItemRename_Click(object sender, EventArgs e)
        {
            if (TreeViewFile.SelectedNode == null)
            {
                return;
            }

            TreeNode nSelectNode = TreeViewFile.SelectedNode;
            if (nSelectNode is TreeView.DirectoryNode)
            {
                TreeView.DirectoryNode nParentDir = nSelectNode as TreeView.DirectoryNode;
                if (nParentDir != null)
                {
                    FrmEditDirName frmEdit = new FrmEditDirName();
                    string oldDirPath = nParentDir.FullPath;
                    // The folder dialog is pre-filled with the whole old path, and the entered
                    // text goes to Directory.Move unchanged as the full destination; editing only
                    // the last part renames in place, while changing earlier parts moves the
                    // folder.
                    frmEdit.txtDirName.Text = oldDirPath;
                    if (frmEdit.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            Directory.Move(oldDirPath, frmEdit.txtDirName.Text);
                        }
                        catch (Exception ex)
                        {
                            MessageUtil.ShowError(ex.Message);
                        }
                    }
                }
            }
            else
            {
                TreeView.FileNode o = nSelectNode as TreeView.FileNode;
                if (o != null)
                {
                    FrmEditFileName frmEdit = new FrmEditFileName();
                    // Unlike folders, files are shown by name only and the new name is joined to
                    // the original folder, so a plain name keeps the file where it is; for
                    // example, Root\A\x.txt renamed to z.txt becomes Root\A\z.txt.
                    frmEdit.txtFileName.Text = Path.GetFileName(o.FullPath);
                    string dirPath = Path.GetDirectoryName(o.FullPath);

                    if (frmEdit.ShowDialog() == DialogResult.OK)
                    {
                        string newFilePath = Path.Combine(dirPath, frmEdit.txtFileName.Text);
                        try
                        {
                            // File.Move throws if a file already exists at the new path, and that
                            // message then appears in the error box.
                            System.IO.File.Move(o.FullPath, newFilePath);
                        }
                        catch (Exception ex)
                        {
                            MessageUtil.ShowError(ex.Message);
                        }
                    }
                }
            }

            GetTreeview();
        }
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container holding the context menu is released only on an explicit Dispose call,
			// not from the finalizer.
			if (disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
    
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomedTemplate));
            this.TreeViewFile = new TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemNewTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemNewDir = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TreeViewFile
            // 
            this.TreeViewFile.ContextMenuStrip = this.contextMenuStrip1;
            this.TreeViewFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeViewFile.HotTracking = true;
            this.TreeViewFile.ImageIndex = 0;
            this.TreeViewFile.Location = new System.Drawing.Point(0, 0);
            this.TreeViewFile.Name = "TreeViewFile";
            this.TreeViewFile.SelectedImageIndex = 0;
            this.TreeViewFile.ShowFiles = true;
            this.TreeViewFile.ShowLines = false;
            this.TreeViewFile.Size = new System.Drawing.Size(272, 675);
            this.TreeViewFile.TabIndex = 0;
            this.TreeViewFile.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewFile_AfterSelect);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemRefresh,
            this.toolStripMenuItem3,
            this.menuItemNewTemplate,
            this.menuItemNewDir,
            this.menuItemDelete,
            this.menuItemRename});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(141, 120);
            // 
            // menuItemRefresh
            // 
            this.menuItemRefresh.Name = "menuItemRefresh";
            this.menuItemRefresh.Size = new System.Drawing.Size(140, 22);
            this.menuItemRefresh.Text = "刷新";
            this.menuItemRefresh.Click += new System.EventHandler(this.ToolStripMenuItemRefresh_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(137, 6);
            // 
            // menuItemNewTemplate
            // 
            this.menuItemNewTemplate.Name = "menuItemNewTemplate";
            this.menuItemNewTemplate.Size = new System.Drawing.Size(140, 22);
            this.menuItemNewTemplate.Text = "创建新模板";
            this.menuItemNewTemplate.Click += new System.EventHandler(this.menuItemNewTemplate_Click);
            // 
            // menuItemNewDir
            // 
            this.menuItemNewDir.Name = "menuItemNewDir";
            this.menuItemNewDir.Size = new System.Drawing.Size(140, 22);
            this.menuItemNewDir.Text = "创建新目录";
            this.menuItemNewDir.Click += new System.EventHandler(this.menuItemNewDir_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(140, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // menuItemRename
            // 
            this.menuItemRename.Name = "menuItemRename";
            this.menuItemRename.Size = new System.Drawing.Size(140, 22);
            this.menuItemRename.Text = "重命名";
            this.menuItemRename.Click += new System.EventHandler(this.menuItemRename_Click);
            // 
            // FrmCustomedTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 675);
            this.Controls.Add(this.TreeViewFile);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft;
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCustomedTemplate";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeftAutoHide;
            this.TabText = "自定义模板";
            this.Text = "自定义模板";
            this.Load += new System.EventHandler(this.FrmCustomedTemplate_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
    }
}
