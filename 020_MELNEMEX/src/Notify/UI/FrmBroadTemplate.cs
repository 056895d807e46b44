namespace MELNEMEX.Notify.UI
{
    using DevExpress.XtraEditors;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Notify.BLL;
    using MELNEMEX.Notify.Entity;

    /// <summary>
    /// 选择广播模板: lists the saved broadcast templates by title, shows the content of the one picked, and hands
    /// it back as SelectedTemplateInfo.
    /// </summary>
    public class FrmBroadTemplate : BaseForm
    {
        private IContainer components;
        private ListBoxControl lstTemplate;
        private MemoEdit txtContent;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private List<NotifyTemplateInfo> templates = new List<NotifyTemplateInfo>();

        public FrmBroadTemplate()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 选中的模板（没有选择时为null）
        /// </summary>
        public NotifyTemplateInfo SelectedTemplateInfo
        {
            get
            {
                int index = this.lstTemplate.SelectedIndex;
                return (index >= 0 && index < this.templates.Count) ? this.templates[index] : null;
            }
        }

        public override void FormOnLoad()
        {
            this.templates = BLLFactory<NotifyTemplate>.Instance.GetAll().Where(t => t.TemplateType == TemplateType.Broad).ToList();
            this.lstTemplate.Items.Clear();
            foreach (NotifyTemplateInfo info in this.templates)
            {
                this.lstTemplate.Items.Add(info.Title);
            }
        }

        private void lstTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            NotifyTemplateInfo info = this.SelectedTemplateInfo;
            this.txtContent.Text = (info != null) ? info.Content : "";
        }

        private void lstTemplate_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.SelectedTemplateInfo != null)
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.lstTemplate = new ListBoxControl();
            this.txtContent = new MemoEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize) this.lstTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.txtContent.Properties).BeginInit();
            base.SuspendLayout();
            this.lstTemplate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lstTemplate.Location = new System.Drawing.Point(12, 12);
            this.lstTemplate.Name = "lstTemplate";
            this.lstTemplate.Size = new System.Drawing.Size(200, 260);
            this.lstTemplate.TabIndex = 0;
            this.lstTemplate.SelectedIndexChanged += new System.EventHandler(this.lstTemplate_SelectedIndexChanged);
            this.lstTemplate.DoubleClick += new System.EventHandler(this.lstTemplate_DoubleClick);
            this.txtContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtContent.Location = new System.Drawing.Point(218, 12);
            this.txtContent.Name = "txtContent";
            this.txtContent.Properties.ReadOnly = true;
            this.txtContent.Size = new System.Drawing.Size(334, 260);
            this.txtContent.TabIndex = 1;
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(396, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "\x786e\x5b9a";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(477, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "\x53d6\x6d88";
            base.AcceptButton = this.btnOK;
            base.CancelButton = this.btnCancel;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(564, 317);
            base.Controls.Add(this.lstTemplate);
            base.Controls.Add(this.txtContent);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.MinimizeBox = false;
            base.Name = "FrmBroadTemplate";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "\x9009\x62e9\x5e7f\x64ad\x6a21\x677f";
            ((System.ComponentModel.ISupportInitialize) this.lstTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txtContent.Properties).EndInit();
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
