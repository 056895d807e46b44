using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 软件注册对话框: shows this machine's code and takes a serial number; only a serial that passes
    /// RSASecurityHelper.Validate is stored (under UIConstants.SoftwareRegistryKey) and closes it with OK.
    /// </summary>
    public partial class RegDlg : Form
    {
        private static RegDlg instance;
        private readonly TextBox txtMachineCode = new TextBox();
        private readonly TextBox txtSerialNumber = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public static RegDlg Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new RegDlg();
            return instance;
        }

        public RegDlg()
        {
            Text = "软件注册";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 150);

            Controls.Add(new Label { Text = "机器码:", Location = new Point(12, 18), AutoSize = true });
            txtMachineCode.Location = new Point(90, 15);
            txtMachineCode.Width = 310;
            txtMachineCode.ReadOnly = true;
            txtMachineCode.Text = HardwareInfoHelper.GetCPUId();
            Controls.Add(txtMachineCode);

            Controls.Add(new Label { Text = "注册码:", Location = new Point(12, 53), AutoSize = true });
            txtSerialNumber.Location = new Point(90, 50);
            txtSerialNumber.Width = 310;
            Controls.Add(txtSerialNumber);

            btnOK.Text = "注册";
            btnOK.Location = new Point(230, 100);
            btnOK.Click += OnRegisterClick;
            Controls.Add(btnOK);
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(320, 100);
            btnCancel.DialogResult = DialogResult.Cancel;
            // shown modeless too (GlobalControl.ShowRegDlg), where a dialog result alone does not close it
            btnCancel.Click += delegate { Close(); };
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void OnRegisterClick(object sender, EventArgs e)
        {
            string serial = txtSerialNumber.Text.Trim();
            if (!RSASecurityHelper.Validate(txtMachineCode.Text, serial))
            {
                MessageUtil.ShowError("注册码无效，请与软件供应商联系。");
                return;
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(UIConstants.SoftwareRegistryKey))
                key.SetValue(UIConstants.hasClientRegisted, serial);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
