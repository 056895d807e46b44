using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 帮助：列出程序目录 help 文件夹中的文档，双击打开
    /// </summary>
    public class FrmHelp : BaseForm
    {
        private ListBox lstFiles = new ListBox();

        public FrmHelp()
        {
            this.Text = "帮助";
            this.lstFiles.Dock = DockStyle.Fill;
            this.lstFiles.DoubleClick += delegate
            {
                if (lstFiles.SelectedItem != null)
                {
                    Process.Start(Path.Combine(HelpFolder, lstFiles.SelectedItem.ToString()));
                }
            };
            this.Controls.Add(lstFiles);
            this.Load += delegate
            {
                if (Directory.Exists(HelpFolder))
                {
                    foreach (string file in Directory.GetFiles(HelpFolder))
                    {
                        lstFiles.Items.Add(Path.GetFileName(file));
                    }
                }
            };
        }

        private static string HelpFolder
        {
            get { return Path.Combine(Application.StartupPath, "help"); }
        }
    }

    /// <summary>
    /// 联系方式
    /// </summary>
    public class FrmConnect : BaseForm
    {
        public FrmConnect()
        {
            this.Text = "联系方式";
            Label label = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            this.Controls.Add(label);
            this.Load += delegate { label.Text = "联系方式：" + Portal.gc.ContactInfo; };
        }
    }

    /// <summary>
    /// 软件登记：输入登记码。没有可用的登记码验证，任何登记码都不会通过
    /// </summary>
    public class RegDlg : Form
    {
        private TextBox txtCode = new TextBox();

        public RegDlg()
        {
            this.Text = "软件登记";
            this.ClientSize = new System.Drawing.Size(320, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(new Label { Text = "登记码：", Location = new System.Drawing.Point(15, 23), Size = new System.Drawing.Size(60, 20) });
            txtCode.Location = new System.Drawing.Point(80, 20);
            txtCode.Size = new System.Drawing.Size(220, 21);
            this.Controls.Add(txtCode);
            Button ok = new Button { Text = "登记", Location = new System.Drawing.Point(140, 65) };
            Button cancel = new Button { Text = "取消", Location = new System.Drawing.Point(225, 65), DialogResult = DialogResult.Cancel };
            ok.Click += delegate
            {
                Portal.gc.CheckRegister();
                if (!Portal.gc.IsRegistered)
                {
                    MessageBox.Show("登记码无效。联系方式：" + Portal.gc.ContactInfo);
                }
            };
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.CancelButton = cancel;
        }
    }
}
