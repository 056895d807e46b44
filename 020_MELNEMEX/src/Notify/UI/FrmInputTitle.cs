namespace MELNEMEX.Notify.UI
{
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;

    /// <summary>
    /// 输入模板标题: asks the title under which the broadcast's content is saved as a template.
    /// </summary>
    public class FrmInputTitle : BaseForm
    {
        private IContainer components;
        private LabelControl lblTitle;
        private TextEdit txtTitle;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public FrmInputTitle()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 模板标题
        /// </summary>
        public string Title
        {
            get { return this.txtTitle.Text; }
            set { this.txtTitle.Text = value; }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (this.txtTitle.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("\x6a21\x677f\x6807\x9898\x4e0d\x80fd\x4e3a\x7a7a");
                this.txtTitle.Focus();
                return;
            }
            base.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new LabelControl();
            this.txtTitle = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize) this.txtTitle.Properties).BeginInit();
            base.SuspendLayout();
            this.lblTitle.Location = new System.Drawing.Point(12, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(60, 14);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "\x6a21\x677f\x6807\x9898\xff1a";
            this.txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTitle.Location = new System.Drawing.Point(78, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(300, 20);
            this.txtTitle.TabIndex = 1;
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(222, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "\x786e\x5b9a";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(303, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "\x53d6\x6d88";
            base.AcceptButton = this.btnOK;
            base.CancelButton = this.btnCancel;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(390, 83);
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.txtTitle);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmInputTitle";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "\x4fdd\x5b58\x6a21\x677f";
            ((System.ComponentModel.ISupportInitialize) this.txtTitle.Properties).EndInit();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
