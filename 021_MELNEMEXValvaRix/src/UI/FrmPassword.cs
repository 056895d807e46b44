using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 修改登录口令 of the user logged in.
    /// </summary>
    public class FrmPassword : Form
    {
        private Label lblOld;
        private Label lblNew;
        private Label lblConfirm;
        private TextBox txtOld;
        private TextBox txtNew;
        private TextBox txtConfirm;
        private Button btnOK;
        private Button btnCancel;

        public FrmPassword()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtNew.Text != this.txtConfirm.Text)
            {
                MessageUtil.ShowTips("两次输入的新密码不一致");
                this.txtConfirm.Focus();
                return;
            }

            string loginName = Portal.MainControl.LoginInfo == null ? "" : Portal.MainControl.LoginInfo.LoginName;
            try
            {
                if (BLLFactory<BLL.Admin>.Instance.ModifyPassword(loginName, this.txtOld.Text, this.txtNew.Text))
                {
                    MessageUtil.ShowTips("密码已修改");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageUtil.ShowWarning("原密码不正确");
                    this.txtOld.Focus();
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.lblOld = new Label();
            this.lblNew = new Label();
            this.lblConfirm = new Label();
            this.txtOld = new TextBox();
            this.txtNew = new TextBox();
            this.txtConfirm = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblOld.AutoSize = true;
            this.lblOld.Location = new Point(20, 24);
            this.lblOld.Text = "原密码：";
            this.txtOld.Location = new Point(100, 20);
            this.txtOld.PasswordChar = '*';
            this.txtOld.Size = new Size(160, 21);
            this.lblNew.AutoSize = true;
            this.lblNew.Location = new Point(20, 58);
            this.lblNew.Text = "新密码：";
            this.txtNew.Location = new Point(100, 54);
            this.txtNew.PasswordChar = '*';
            this.txtNew.Size = new Size(160, 21);
            this.lblConfirm.AutoSize = true;
            this.lblConfirm.Location = new Point(20, 92);
            this.lblConfirm.Text = "确认新密码：";
            this.txtConfirm.Location = new Point(100, 88);
            this.txtConfirm.PasswordChar = '*';
            this.txtConfirm.Size = new Size(160, 21);
            this.btnOK.Location = new Point(100, 128);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(185, 128);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(290, 170);
            this.Controls.AddRange(new Control[] { this.lblOld, this.txtOld, this.lblNew, this.txtNew, this.lblConfirm, this.txtConfirm, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPassword";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
