/*
 * A dialog for composing and sending a broad message and for saving or loading its content as
 * templates. On send it checks that recipient and content are filled in, then builds a
 * BroadHistoryInfo from the form fields and the login user's ID, department and company, and
 * passes it to BLLFactory<BroadHistory>.Instance.SendBroad. Template saving asks for a title
 * through FrmInputTitle and inserts a NotifyTemplateInfo of TemplateType.Broad. Template loading
 * takes the pick from FrmBroadTemplate and overwrites the title and content. Every handler reports
 * its outcome in lblIndictor, so that label always shows the result of the latest action.
 */
namespace MELNEMEX.Notify.UI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Resources;
    using System.Windows.Forms;
    using MELNEMEX.CRM.UI.Controls;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Notify.BLL;
    using MELNEMEX.Notify.Entity;

    public class FrmSendBroad : BaseForm
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnCancel;
        private LayoutControlItem layoutControlItem3;
        private LabelControl lblIndictor;
        private LayoutControlItem layoutControlItem5;
        private SplitContainerControl splitContainerControl1;
        public MemoEdit txtSendContent;
        private TextEdit txtTitle;
        private LayoutControlItem layoutControlItem7;
        public SimpleButton btnSend;
        public SimpleButton btnFromTemplate;
        public SimpleButton btnSaveTemplate;
        /// <summary>
        /// Its Text is the recipient string that is checked on send and stored as ToUser.
        /// </summary>
        private OperatorSelectControl operatorSelectControl1;
        private LayoutControlItem layoutControlItem12;

        public FrmSendBroad()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Lets a caller prefill recipient, title and content; the controls already exist because
        /// the constructor has run InitializeComponent.
        /// </summary>
        public void BindData(string toUser, string title, string content)
        {
            this.txtTitle.Text = title;
            this.operatorSelectControl1.Text = toUser;
            this.txtSendContent.Text = content;
        }

        private void txtSendContent_EditValueChanged(object sender, System.EventArgs e)
        {
            // The count is the raw UTF-16 length, spaces and line breaks included; for content "ab
            // c" the label shows 4.
            this.lblIndictor.Text = string.Format("\x6b63\x5728\x53d1\x9001\x5e7f\x64ad:{0}\x5b57", this.txtSendContent.Text.Length);
        }

        private void btnSend_Click(object sender, System.EventArgs e)
        {
            // The recipient is checked untrimmed, so a value of only spaces passes, while the
            // content check below trims first.
            if (this.operatorSelectControl1.Text.Length == 0)
            {
                MessageDxUtil.ShowTips("\x63a5\x6536\x4eba\x4e0d\x80fd\x4e3a\x7a7a");
                this.operatorSelectControl1.Focus();
            }
            else
            {
                if (this.txtSendContent.Text.Trim().Length == 0)
                {
                    MessageDxUtil.ShowTips("\x4fe1\x606f\x5185\x5bb9\x4e0d\x80fd\x4e3a\x7a7a");
                    this.txtSendContent.Focus();
                }
                else
                {
                    BroadHistoryInfo model = new BroadHistoryInfo();
                    model.ToUser = this.operatorSelectControl1.Text;
                    model.Title = this.txtTitle.Text;
                    model.Content = this.txtSendContent.Text;
                    // FromUser, Editor and CurrentLoginUserId all receive the same login user ID
                    // as a string.
                    model.FromUser = base.LoginUserInfo.ID.ToString();
                    model.AddTime = System.DateTime.Now;
                    model.Editor = base.LoginUserInfo.ID.ToString();
                    model.Dept_ID = base.LoginUserInfo.DeptId;
                    model.Company_ID = base.LoginUserInfo.CompanyId;
                    model.CurrentLoginUserId = base.LoginUserInfo.ID.ToString();
                    try
                    {
                        string str;
                        bool flag = BLLFactory<BroadHistory>.Instance.SendBroad(model);
                        if (flag)
                        {
                            str = "\x53d1\x9001\x6210\x529f";
                        }
                        else
                        {
                            str = "\x7cfb\x7edf\x65e0\x6cd5\x5c06\x5e7f\x64ad\x4fe1\x606f\x53d1\x9001\x51fa\x53bb,\x5c0f\x660e\x53ef\x4ee5\x95ee\x95ee\x8d85\x7ea7\x5529\x9192\x4f60";
                        }
                        // ProcessDataSaved runs whether SendBroad returned true or false, but not
                        // when it throws.
                        this.ProcessDataSaved(sender, e);
                        this.lblIndictor.Text = str;
                        MessageDxUtil.ShowTips(str);
                        // The dialog closes only on success; after a false result the input stays
                        // in place for another try.
                        if (flag)
                        {
                            base.Close();
                        }
                    }
                    catch (System.Exception exception)
                    {
                        // On an exception the error is logged and shown, and the form stays open
                        // with its input intact.
                        LogTextHelper.Error(exception);
                        MessageDxUtil.ShowError(exception.Message);
                    }
                }
            }
        }

        private void btnSaveTemplate_Click(object sender, System.EventArgs e)
        {
            FrmInputTitle title = new FrmInputTitle();
            // The suggested title is capped at 250 characters: a 300-character title is cut to its
            // first 250, and an empty title gives an empty string. The user may edit it, and the
            // edited value is read back below.
            title.Title = this.txtTitle.Text.Substring(0, System.Math.Min(250, this.txtTitle.Text.Length));
            if (title.ShowDialog() == DialogResult.OK)
            {
                NotifyTemplateInfo model = new NotifyTemplateInfo();
                model.AddTime = System.DateTime.Now;
                model.Editor = base.LoginUserInfo.ID.ToString();
                model.Dept_ID = base.LoginUserInfo.DeptId;
                model.Company_ID = base.LoginUserInfo.CompanyId;
                model.CurrentLoginUserId = base.LoginUserInfo.ID.ToString();
                model.Category = "";
                model.Content = this.txtSendContent.Text;
                model.TemplateType = TemplateType.Broad;
                model.Title = title.Title;
                bool flag = BLLFactory<NotifyTemplate>.Instance.Insert(model);
                string text = flag ? "\x4fdd\x5b58\x6210\x529f" : "\x4fdd\x5b58\x5931\x8d25";
                this.lblIndictor.Text = text;
                MessageDxUtil.ShowTips(text);
            }
        }

        private void btnFromTemplate_Click(object sender, System.EventArgs e)
        {
            FrmBroadTemplate form = new FrmBroadTemplate();
            if (form.ShowDialog() == DialogResult.OK)
            {
                NotifyTemplateInfo selectedTemplateInfo = form.SelectedTemplateInfo;
                // A dialog that returns OK with no selection leaves the current title and content
                // unchanged.
                if (selectedTemplateInfo != null)
                {
                    this.txtSendContent.Text = selectedTemplateInfo.Content;
                    this.txtTitle.Text = selectedTemplateInfo.Title;
                    this.lblIndictor.Text = "\x5df2\x52a0\x8f7d\x6a21\x677f\x5185\x5bb9";
                }
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel, so a modal caller sees Cancel when it is
            // clicked.
            base.Close();
        }

        private void FrmSendBroad_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The layout control sits in the split container's second panel and stacks four rows:
        /// recipient at y 0, title at 24, content at 48 (198 high) and the status label at 246. The
        /// four buttons lie outside it, anchored to the form's bottom edge. The BeginInit and
        /// SuspendLayout calls pair with the EndInit and ResumeLayout calls at the end, so the
        /// settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSendBroad));
            this.layoutControl1 = new LayoutControl();
            this.operatorSelectControl1 = new OperatorSelectControl();
            this.txtTitle = new TextEdit();
            this.lblIndictor = new LabelControl();
            this.txtSendContent = new MemoEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.btnSend = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.splitContainerControl1 = new SplitContainerControl();
            this.btnFromTemplate = new SimpleButton();
            this.btnSaveTemplate = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.txtTitle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.txtSendContent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.splitContainerControl1).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.operatorSelectControl1);
            this.layoutControl1.Controls.Add(this.txtTitle);
            this.layoutControl1.Controls.Add(this.lblIndictor);
            this.layoutControl1.Controls.Add(this.txtSendContent);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            DevExpress.XtraLayout.OptionsCustomizationForm customizationFormBounds = this.layoutControl1.OptionsCustomizationForm;
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0x260, 0x17a, 250, 350);
            customizationFormBounds.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle?(rectangle);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(614, 284);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.operatorSelectControl1.Location = new System.Drawing.Point(0x3f, 12);
            this.operatorSelectControl1.Margin = new Padding(0);
            this.operatorSelectControl1.MaximumSize = new System.Drawing.Size(150, 20);
            this.operatorSelectControl1.MinimumSize = new System.Drawing.Size(0, 20);
            this.operatorSelectControl1.Name = "operatorSelectControl1";
            this.operatorSelectControl1.Size = new System.Drawing.Size(150, 20);
            this.operatorSelectControl1.TabIndex = 8;
            this.txtTitle.Location = new System.Drawing.Point(0x3f, 0x24);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(0x21b, 0x14);
            this.txtTitle.StyleController = this.layoutControl1;
            this.txtTitle.TabIndex = 7;
            this.lblIndictor.Location = new System.Drawing.Point(12, 258);
            this.lblIndictor.Name = "lblIndictor";
            this.lblIndictor.Size = new System.Drawing.Size(48, 14);
            this.lblIndictor.StyleController = this.layoutControl1;
            this.lblIndictor.TabIndex = 6;
            this.lblIndictor.Text = "\x98\x98\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c";
            this.txtSendContent.EditValue = "";
            this.txtSendContent.Location = new System.Drawing.Point(0x3f, 60);
            this.txtSendContent.Name = "txtSendContent";
            this.txtSendContent.Size = new System.Drawing.Size(0x21b, 0xc2);
            this.txtSendContent.StyleController = this.layoutControl1;
            this.txtSendContent.TabIndex = 5;
            this.txtSendContent.EditValueChanged += new System.EventHandler(this.txtSendContent_EditValueChanged);
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3, this.layoutControlItem5, this.layoutControlItem7, this.layoutControlItem12 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(614, 284);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem3.Control = this.txtSendContent;
            this.layoutControlItem3.CustomizationFormText = "lblIndictor";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(594, 198);
            this.layoutControlItem3.Text = "\x7ed9\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0x30, 14);
            this.layoutControlItem5.Control = this.lblIndictor;
            this.layoutControlItem5.CustomizationFormText = "txtTitle";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(594, 18);
            this.layoutControlItem5.Text = "\x26d5\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\x6807\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\x98\x98";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem7.Control = this.txtTitle;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(594, 24);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem12.Control = this.operatorSelectControl1;
            this.layoutControlItem12.CustomizationFormText = "toUser";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(594, 24);
            this.layoutControlItem12.Text = "\xff0c\xff0c\xff0c\x6d88\xff0c\xff0c\xff0c\x52a1\xff1a\xff0c\xff0c\xff0c";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0x30, 14);
            this.btnSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSend.Location = new System.Drawing.Point(0x1c1, 0x13b);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(0x4a, 0x17);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "\x53d1\xff0c\xff0c\xff0c\x9001";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(552, 315);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "\x53d6\xff0c\xff0c\xff0c\x6d88";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.splitContainerControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainerControl1.Location = new System.Drawing.Point(12, 12);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(0x26d, 0x11c);
            this.splitContainerControl1.SplitterPosition = 1;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.btnFromTemplate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnFromTemplate.Location = new System.Drawing.Point(0x7f, 0x13b);
            this.btnFromTemplate.Name = "btnFromTemplate";
            this.btnFromTemplate.Size = new System.Drawing.Size(0x5e, 0x17);
            this.btnFromTemplate.TabIndex = 9;
            this.btnFromTemplate.Text = "\xff0c\x6a21\xff0c\xff0c\xff0c\xff0c\x677f\xff0c...";
            this.btnFromTemplate.Click += new System.EventHandler(this.btnFromTemplate_Click);
            this.btnSaveTemplate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSaveTemplate.Location = new System.Drawing.Point(12, 0x13b);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(0x5e, 0x17);
            this.btnSaveTemplate.TabIndex = 8;
            this.btnSaveTemplate.Text = "\x4fdd\xff0c\xff0c\xff0c\xff0c\x5b58\xff0c\xff0c\xff0c\xff0c\x6a21\xff0c\xff0c\xff0c\xff0c\x677f";
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(643, 360);
            base.Controls.Add(this.btnFromTemplate);
            base.Controls.Add(this.btnSaveTemplate);
            base.Controls.Add(this.splitContainerControl1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSend);
            this.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.Name = "FrmSendBroad";
            this.Text = "\x5e7f\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\x64ad\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\x4fe1\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\xff0c\x606f";
            this.Load += new System.EventHandler(this.FrmSendBroad_Load);
            ((System.ComponentModel.ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.txtTitle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txtSendContent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.splitContainerControl1).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and the base form is
        /// disposed after it.
        /// </summary>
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
