using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 界面风格: picks one of the skin files beside the program for the main window.
    /// </summary>
    public class FrmUIStyle : Form
    {
        private ListBox lstSkins;
        private Button btnOK;
        private Button btnCancel;

        public FrmUIStyle()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.lstSkins.SelectedItem == null)
            {
                return;
            }
            Portal.MainControl.MainDialog.SetUIStyle(this.lstSkins.SelectedItem.ToString());
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lstSkins = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lstSkins.Items.AddRange(new object[] { "IceBlue.ssk", "ColdWinter.ssk", "HotSummer.ssk", "Writing.ssk", "Aqua.ssk" });
            this.lstSkins.Location = new Point(12, 12);
            this.lstSkins.Size = new Size(200, 110);
            this.lstSkins.DoubleClick += new EventHandler(this.btnOK_Click);
            this.btnOK.Location = new Point(56, 132);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(137, 132);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(226, 170);
            this.Controls.AddRange(new Control[] { this.lstSkins, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUIStyle";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "界面风格";
            this.ResumeLayout(false);
        }
    }
}
