using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 输入新文件名的对话框。
    /// </summary>
    public class FrmEditFileName : Form
    {
        public TextBox txtFileName;

        public FrmEditFileName()
        {
            txtFileName = NameDialog.Build(this, "文件名称", "文件名：");
        }
    }

    /// <summary>
    /// 输入新目录名的对话框。
    /// </summary>
    public class FrmEditDirName : Form
    {
        public TextBox txtDirName;

        public FrmEditDirName()
        {
            txtDirName = NameDialog.Build(this, "目录名称", "目录名：");
        }
    }

    internal static class NameDialog
    {
        public static TextBox Build(Form form, string title, string label)
        {
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ClientSize = new Size(420, 100);
            TextBox box = new TextBox { Location = new Point(90, 16), Width = 310 };
            Button ok = new Button { Text = "确定", Location = new Point(230, 56), Size = new Size(80, 28), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "取消", Location = new Point(320, 56), Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            form.Controls.Add(new Label { Text = label, Location = new Point(16, 19), AutoSize = true });
            form.Controls.Add(box);
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return box;
        }
    }

    /// <summary>
    /// 模板文件的编辑窗口：打开 TemplateFilePath 指向的文件，右键“保存”写回。
    /// </summary>
    public class FrmTemplateCode : DockContent
    {
        private readonly ICSharpCode.TextEditor.TextEditorControl txtTemplate = new ICSharpCode.TextEditor.TextEditorControl();
        private string templateFilePath;

        public FrmTemplateCode()
        {
            txtTemplate.Dock = DockStyle.Fill;
            txtTemplate.Encoding = Encoding.UTF8;
            Controls.Add(txtTemplate);
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("保存", null, delegate { Save(); });
            txtTemplate.ContextMenuStrip = menu;
            ContextMenuStrip = menu;
        }

        public string TemplateFilePath
        {
            get { return templateFilePath; }
            set
            {
                templateFilePath = value;
                if (File.Exists(value))
                {
                    txtTemplate.LoadFile(value);
                }
            }
        }

        public string TemplateText
        {
            get { return txtTemplate.Text; }
            set { txtTemplate.Text = value; }
        }

        public void Save()
        {
            try
            {
                txtTemplate.SaveFile(templateFilePath);
                MessageUtil.ShowTips("模板已保存");
            }
            catch (Exception ex)
            {
                MessageUtil.ShowError(ex.Message);
            }
        }
    }

    /// <summary>
    /// 主页对话框：显示网站地址，点击时用系统浏览器打开。
    /// </summary>
    public class HomePage : Form
    {
        private const string Url = "http://www.codegen.example";

        public HomePage()
        {
            Text = "主页";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 90);
            LinkLabel link = new LinkLabel { Text = Url, Location = new Point(20, 20), AutoSize = true };
            link.LinkClicked += delegate
            {
                try
                {
                    System.Diagnostics.Process.Start(Url);
                }
                catch (Exception)
                {
                    MessageUtil.ShowWarning("网站连接错误，请重试");
                }
            };
            Button close = new Button { Text = "关闭", Location = new Point(260, 50), DialogResult = DialogResult.Cancel };
            Controls.Add(link);
            Controls.Add(close);
            CancelButton = close;
        }
    }

    /// <summary>
    /// 文件夹树：根节点为目录全路径，下面是子目录和（ShowFiles 时）文件，节点的 FullPath 即文件系统路径。
    /// </summary>
    public class TreeView : System.Windows.Forms.TreeView
    {
        public TreeView()
        {
            PathSeparator = Path.DirectorySeparatorChar.ToString();
        }

        public bool ShowFiles { get; set; }

        public void LoadPath(string path)
        {
            Nodes.Clear();
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            DirectoryNode root = new DirectoryNode(path.TrimEnd(Path.DirectorySeparatorChar));
            Nodes.Add(root);
            Fill(root, path);
        }

        private void Fill(DirectoryNode node, string path)
        {
            foreach (string dir in Directory.GetDirectories(path))
            {
                DirectoryNode child = new DirectoryNode(Path.GetFileName(dir));
                node.Nodes.Add(child);
                Fill(child, dir);
            }
            if (ShowFiles)
            {
                foreach (string file in Directory.GetFiles(path))
                {
                    node.Nodes.Add(new FileNode(Path.GetFileName(file)));
                }
            }
        }

        public class DirectoryNode : TreeNode
        {
            public DirectoryNode(string text) : base(text) { }
        }

        public class FileNode : TreeNode
        {
            public FileNode(string text) : base(text) { }
        }
    }
}
