/*
 * Edits one customer follow-up record. DisplayData fills the category and status combo boxes from
 * dictionaries, then either loads the record by ID or fills defaults for a new one. It then
 * resolves the customer name and binds the attachment control through FrmEdit_Show. tempInfo holds
 * the record on screen; SaveAddNew inserts it after CopyScreenToDataEntry copies the screen values
 * into it, while SaveUpdated re-reads the stored record by ID and overwrites it. CustomerID is
 * either set by the caller before display or chosen through the select-customer dialog, which then
 * rebinds the attachments.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Web;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户跟进编辑界面
    /// </summary>
    public class FrmEditFollow : BaseEditForm
    {
        #region Controls
        /// <summary>
        /// Holds designer components; Dispose releases them when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtCustomer;
        private DevExpress.XtraEditors.TextEdit txtHandNO;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.DateEdit dtpEditTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHandNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCategory;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        private MELNEMEX.Attachment.UI.AttachmentControl attachmentControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAttachment;
        private DevExpress.XtraEditors.TextEdit txtEditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditor;
        private DevExpress.XtraEditors.SimpleButton btnSelectCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectCustomer;
        private MELNEMEX.CRM.UI.Controls.OperatorSelectControl txtOperator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOperator;
        #endregion

        //当前编辑的记录对象
        private FollowInfo tempInfo = new FollowInfo();

        //客户ID
        string customerID;
        /// <summary>
        /// A caller may set this before DisplayData; when it is set, the customer name is looked up
        /// and the select-customer button stays hidden.
        /// </summary>
        public string CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        #region Constructors

/// <summary>
/// FrmEdit
/// </summary>
        public FrmEditFollow()
        {
            InitializeComponent();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The select-customer layout item starts with Visibility.Never, and txtCustomer, txtEditor
        /// and dtpEditTime are read-only, so the customer can only come from the caller or the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSelectCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.txtEditor = new DevExpress.XtraEditors.TextEdit();
            this.attachmentControl = new MELNEMEX.Attachment.UI.AttachmentControl();
            this.txtCustomer = new DevExpress.XtraEditors.TextEdit();
            this.txtHandNO = new DevExpress.XtraEditors.TextEdit();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.dtpEditTime = new DevExpress.XtraEditors.DateEdit();
            this.cbbCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHandNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAttachment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEditTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSelectCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOperator = new MELNEMEX.CRM.UI.Controls.OperatorSelectControl();
            this.layoutControlItemOperator = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEditTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOperator)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(534, 484);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(633, 484);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(447, 484);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 479);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 481);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtOperator);
            this.layoutControl1.Controls.Add(this.btnSelectCustomer);
            this.layoutControl1.Controls.Add(this.txtEditor);
            this.layoutControl1.Controls.Add(this.attachmentControl);
            this.layoutControl1.Controls.Add(this.txtCustomer);
            this.layoutControl1.Controls.Add(this.txtHandNO);
            this.layoutControl1.Controls.Add(this.txtTitle);
            this.layoutControl1.Controls.Add(this.dtpEditTime);
            this.layoutControl1.Controls.Add(this.cbbCategory);
            this.layoutControl1.Controls.Add(this.txtContent);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Controls.Add(this.cbbStatus);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(701, 455);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.Location = new System.Drawing.Point(600, 12);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(89, 22);
            this.btnSelectCustomer.StyleController = this.layoutControl1;
            this.btnSelectCustomer.TabIndex = 38;
            this.btnSelectCustomer.Text = "选择客户";
            this.btnSelectCustomer.Click += new System.EventHandler(this.txtCustomer_Click);
            // 
            // txtEditor
            // 
            this.txtEditor.Location = new System.Drawing.Point(234, 423);
            this.txtEditor.Name = "txtEditor";
            this.txtEditor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtEditor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditor.Properties.ReadOnly = true;
            this.txtEditor.Size = new System.Drawing.Size(200, 20);
            this.txtEditor.StyleController = this.layoutControl1;
            this.txtEditor.TabIndex = 17;
            // 
            // attachmentControl
            // 
            this.attachmentControl.AttachmentGUID = "";
            this.attachmentControl.Location = new System.Drawing.Point(63, 394);
            this.attachmentControl.MaximumSize = new System.Drawing.Size(180, 25);
            this.attachmentControl.MinimumSize = new System.Drawing.Size(180, 25);
            this.attachmentControl.Name = "attachmentControl";
            this.attachmentControl.Size = new System.Drawing.Size(180, 25);
            this.attachmentControl.TabIndex = 12;
            this.attachmentControl.TipsContent = "";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(63, 12);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtCustomer.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCustomer.Properties.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(533, 20);
            this.txtCustomer.StyleController = this.layoutControl1;
            this.txtCustomer.TabIndex = 1;
            // 
            // txtHandNO
            // 
            this.txtHandNO.Location = new System.Drawing.Point(63, 38);
            this.txtHandNO.Name = "txtHandNO";
            this.txtHandNO.Size = new System.Drawing.Size(212, 20);
            this.txtHandNO.StyleController = this.layoutControl1;
            this.txtHandNO.TabIndex = 2;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(63, 86);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(626, 20);
            this.txtTitle.StyleController = this.layoutControl1;
            this.txtTitle.TabIndex = 4;
            // 
            // dtpEditTime
            // 
            this.dtpEditTime.EditValue = null;
            this.dtpEditTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtpEditTime.Location = new System.Drawing.Point(489, 423);
            this.dtpEditTime.Name = "dtpEditTime";
            this.dtpEditTime.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.dtpEditTime.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtpEditTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEditTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpEditTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dtpEditTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dtpEditTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtpEditTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpEditTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtpEditTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpEditTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dtpEditTime.Properties.ReadOnly = true;
            this.dtpEditTime.Size = new System.Drawing.Size(200, 20);
            this.dtpEditTime.StyleController = this.layoutControl1;
            this.dtpEditTime.TabIndex = 11;
            // 
            // cbbCategory
            // 
            this.cbbCategory.Location = new System.Drawing.Point(63, 62);
            this.cbbCategory.Name = "cbbCategory";
            this.cbbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCategory.Size = new System.Drawing.Size(212, 20);
            this.cbbCategory.StyleController = this.layoutControl1;
            this.cbbCategory.TabIndex = 3;
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(63, 110);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(626, 101);
            this.txtContent.StyleController = this.layoutControl1;
            this.txtContent.TabIndex = 5;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(63, 215);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(626, 175);
            this.txtNote.StyleController = this.layoutControl1;
            this.txtNote.TabIndex = 6;
            // 
            // cbbStatus
            // 
            this.cbbStatus.Location = new System.Drawing.Point(330, 62);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Size = new System.Drawing.Size(212, 20);
            this.cbbStatus.StyleController = this.layoutControl1;
            this.cbbStatus.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCustomer,
            this.layoutControlItemHandNo,
            this.layoutControlItemCategory,
            this.layoutControlItemTitle,
            this.layoutControlItemContent,
            this.layoutControlItemNote,
            this.layoutControlItemStatus,
            this.layoutControlItemAttachment,
            this.layoutControlItemEditor,
            this.layoutControlItemEditTime,
            this.layoutControlItemSelectCustomer,
            this.layoutControlItemOperator});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(701, 455);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemCustomer
            // 
            this.layoutControlItemCustomer.Control = this.txtCustomer;
            this.layoutControlItemCustomer.CustomizationFormText = "客户名称";
            this.layoutControlItemCustomer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCustomer.Name = "layoutControlItemCustomer";
            this.layoutControlItemCustomer.Size = new System.Drawing.Size(588, 26);
            this.layoutControlItemCustomer.Text = "客户名称";
            this.layoutControlItemCustomer.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemHandNo
            // 
            this.layoutControlItemHandNo.Control = this.txtHandNO;
            this.layoutControlItemHandNo.CustomizationFormText = "编号";
            this.layoutControlItemHandNo.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemHandNo.MaxSize = new System.Drawing.Size(267, 24);
            this.layoutControlItemHandNo.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItemHandNo.Name = "layoutControlItemHandNo";
            this.layoutControlItemHandNo.Size = new System.Drawing.Size(681, 24);
            this.layoutControlItemHandNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemHandNo.Text = "编号";
            this.layoutControlItemHandNo.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemCategory
            // 
            this.layoutControlItemCategory.Control = this.cbbCategory;
            this.layoutControlItemCategory.CustomizationFormText = "类型";
            this.layoutControlItemCategory.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemCategory.MaxSize = new System.Drawing.Size(267, 24);
            this.layoutControlItemCategory.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItemCategory.Name = "layoutControlItemCategory";
            this.layoutControlItemCategory.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItemCategory.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCategory.Text = "类型";
            this.layoutControlItemCategory.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.txtTitle;
            this.layoutControlItemTitle.CustomizationFormText = "标题";
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Size = new System.Drawing.Size(681, 24);
            this.layoutControlItemTitle.Text = "标题";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemContent
            // 
            this.layoutControlItemContent.Control = this.txtContent;
            this.layoutControlItemContent.CustomizationFormText = "内容";
            this.layoutControlItemContent.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItemContent.Name = "layoutControlItemContent";
            this.layoutControlItemContent.Size = new System.Drawing.Size(681, 105);
            this.layoutControlItemContent.Text = "内容";
            this.layoutControlItemContent.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemNote
            // 
            this.layoutControlItemNote.Control = this.txtNote;
            this.layoutControlItemNote.CustomizationFormText = "备注";
            this.layoutControlItemNote.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItemNote.Name = "layoutControlItemNote";
            this.layoutControlItemNote.Size = new System.Drawing.Size(681, 179);
            this.layoutControlItemNote.Text = "备注";
            this.layoutControlItemNote.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemStatus
            // 
            this.layoutControlItemStatus.Control = this.cbbStatus;
            this.layoutControlItemStatus.CustomizationFormText = "状态";
            this.layoutControlItemStatus.Location = new System.Drawing.Point(267, 50);
            this.layoutControlItemStatus.MaxSize = new System.Drawing.Size(267, 24);
            this.layoutControlItemStatus.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItemStatus.Name = "layoutControlItemStatus";
            this.layoutControlItemStatus.Size = new System.Drawing.Size(414, 24);
            this.layoutControlItemStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStatus.Text = "状态";
            this.layoutControlItemStatus.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemAttachment
            // 
            this.layoutControlItemAttachment.Control = this.attachmentControl;
            this.layoutControlItemAttachment.CustomizationFormText = "附件";
            this.layoutControlItemAttachment.Location = new System.Drawing.Point(0, 382);
            this.layoutControlItemAttachment.Name = "layoutControlItemAttachment";
            this.layoutControlItemAttachment.Size = new System.Drawing.Size(681, 29);
            this.layoutControlItemAttachment.Text = "附件";
            this.layoutControlItemAttachment.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemEditor
            // 
            this.layoutControlItemEditor.Control = this.txtEditor;
            this.layoutControlItemEditor.CustomizationFormText = "编辑人";
            this.layoutControlItemEditor.Location = new System.Drawing.Point(171, 411);
            this.layoutControlItemEditor.MaxSize = new System.Drawing.Size(255, 24);
            this.layoutControlItemEditor.MinSize = new System.Drawing.Size(105, 24);
            this.layoutControlItemEditor.Name = "layoutControlItemEditor";
            this.layoutControlItemEditor.Size = new System.Drawing.Size(255, 24);
            this.layoutControlItemEditor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemEditor.Text = "编辑人";
            this.layoutControlItemEditor.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemEditTime
            // 
            this.layoutControlItemEditTime.Control = this.dtpEditTime;
            this.layoutControlItemEditTime.CustomizationFormText = "编辑时间";
            this.layoutControlItemEditTime.Location = new System.Drawing.Point(426, 411);
            this.layoutControlItemEditTime.MaxSize = new System.Drawing.Size(255, 24);
            this.layoutControlItemEditTime.MinSize = new System.Drawing.Size(105, 24);
            this.layoutControlItemEditTime.Name = "layoutControlItemEditTime";
            this.layoutControlItemEditTime.Size = new System.Drawing.Size(255, 24);
            this.layoutControlItemEditTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemEditTime.Text = "编辑时间";
            this.layoutControlItemEditTime.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemSelectCustomer
            // 
            this.layoutControlItemSelectCustomer.Control = this.btnSelectCustomer;
            this.layoutControlItemSelectCustomer.CustomizationFormText = "layoutControlItemSelectCustomer";
            this.layoutControlItemSelectCustomer.Location = new System.Drawing.Point(588, 0);
            this.layoutControlItemSelectCustomer.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutControlItemSelectCustomer.MinSize = new System.Drawing.Size(63, 26);
            this.layoutControlItemSelectCustomer.Name = "layoutControlItemSelectCustomer";
            this.layoutControlItemSelectCustomer.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItemSelectCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSelectCustomer.Text = "layoutControlItemSelectCustomer";
            this.layoutControlItemSelectCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSelectCustomer.TextToControlDistance = 0;
            this.layoutControlItemSelectCustomer.TextVisible = false;
            this.layoutControlItemSelectCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(63, 423);
            this.txtOperator.Margin = new System.Windows.Forms.Padding(0);
            this.txtOperator.MaximumSize = new System.Drawing.Size(150, 20);
            this.txtOperator.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(116, 20);
            this.txtOperator.TabIndex = 39;
            // 
            // layoutControlItemOperator
            // 
            this.layoutControlItemOperator.Control = this.txtOperator;
            this.layoutControlItemOperator.CustomizationFormText = "跟进人";
            this.layoutControlItemOperator.Location = new System.Drawing.Point(0, 411);
            this.layoutControlItemOperator.Name = "layoutControlItemOperator";
            this.layoutControlItemOperator.Size = new System.Drawing.Size(171, 24);
            this.layoutControlItemOperator.Text = "跟进人";
            this.layoutControlItemOperator.TextSize = new System.Drawing.Size(48, 14);
            // 
            // FrmEditFollow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 519);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditFollow";
            this.Text = "客户跟进";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEditTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOperator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region DoSomething
        public override bool CheckInput()
        {

            // The number is checked before the customer, so when both are empty only the number
            // message shows and the number box takes focus.
            if (this.txtHandNO.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入编号");
                this.txtHandNO.Focus();
                return false;
            }

            if (this.txtCustomer.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请选择客户");
                this.txtCustomer.Focus();
                return false;
            }
            return true;

        }

        //绑定字典数据源
        private void BindData()
        {
            // Both combo boxes take their items from dictionary entries, so the saved Category and
            // Status are the chosen item text.
            this.cbbCategory.BindDictItems("FollowType");
            this.cbbStatus.BindDictItems("FollowStage");//客户跟进状态

        }

        public override void DisplayData()
        {
            BindData();

            // An empty ID means the form is adding a new record.
            if (!string.IsNullOrEmpty(ID))
            {
                FollowInfo info = BLLFactory<Follow>.Instance.FindByID(ID);
                // If no record is found, tempInfo and the fields stay as they were, but OK still
                // follows the edit permission.
                if (info != null)
                {
                    tempInfo = info;

                    this.CustomerID = info.Customer_ID;
                    this.txtHandNO.Text = info.HandNo;
                    this.cbbCategory.Text = info.Category;
                    this.txtTitle.Text = info.Title;
                    this.txtContent.Text = info.Content;
                    this.txtNote.Text = info.Note;
                    this.cbbStatus.Text = info.Status;
                    this.txtOperator.Text = info.Operator;
                    this.txtEditor.Text = info.Editor;
                    this.dtpEditTime.SetDateTime(info.EditTime);
                }
                // Only OK is gated in edit mode; btnAdd is enabled only in the add branch.
                this.btnOK.Enabled = HasFunction("CRM_Follow_Edit");
            }
            else
            {
                this.btnOK.Enabled = HasFunction("CRM_Follow_Create");
                this.btnAdd.Enabled = this.btnOK.Enabled;
                // For a new record the editor box shows the user's full name, while the operator
                // box gets the user's ID as text.
                this.dtpEditTime.DateTime = DateTime.Now;
                this.txtEditor.Text = LoginUserInfo.FullName;
                this.txtOperator.Text = LoginUserInfo.ID.ToString();
            }

            if (!string.IsNullOrEmpty(CustomerID))
            {
                this.txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
            }
            else
            {
                // The select button appears only when no customer was preset.
                layoutControlItemSelectCustomer.ToVisibility(true);
            }

            // Must run after txtCustomer is filled, because FrmEdit_Show reads the customer name
            // from that box.
            FrmEdit_Show(tempInfo);
        }

        private void FrmEdit_Show(FollowInfo model)
        {
            //添加附件
            this.attachmentControl.AttachmentGUID = model.AttachGUID;
            this.attachmentControl.userId = this.LoginUserInfo.Name;

            string customerName = this.txtCustomer.Text;
            if (string.IsNullOrEmpty(customerName))
            {
                // Without a customer name the attachment control keeps only the GUID and user, and
                // Init is skipped; it runs once a customer is chosen.
                return;
            }
            // Builds the attachment permission key from the customer name, e.g. a customer named
            // "Alpha" gives "@RAlpha".
            string AttachPerm = string.Format("@R{0}", customerName);
            this.attachmentControl.Init(AttachPerm, this.CustomerID, this.LoginUserInfo.Name);
        }

        /// <summary>
        /// ClearScreen 
        /// </summary>
        public override void ClearScreen()
        {
            // A fresh object here makes the next SaveAddNew insert a new record instead of reusing
            // the previous one's values, including its AttachGUID.
            this.tempInfo = new FollowInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// CopyScreenToDataEntry
        /// </summary>
        void CopyScreenToDataEntry(FollowInfo info)
        {
            // CustomerID may still be null here; CheckInput only tests that the customer name box
            // is not empty.
            info.Customer_ID = this.CustomerID;

            info.HandNo = this.txtHandNO.Text;
            info.Category = this.cbbCategory.Text;
            info.Title = this.txtTitle.Text;
            info.Content = this.txtContent.Text;
            info.Note = this.txtNote.Text;
            info.Status = this.cbbStatus.Text;
            info.Operator = this.txtOperator.Text;

            // EditTime and Editor are overwritten on every save with the current time and the
            // login user's ID, not with the name shown in txtEditor.
            info.EditTime = DateTime.Now;
            info.Editor = LoginUserInfo.ID.ToString();
            info.CurrentLoginUserId = LoginUserInfo.ID.ToString();
        }

        /// <summary>
        /// SaveAddNew 
        /// </summary>
        public override bool SaveAddNew()
        {
            // Reuses tempInfo, so the AttachGUID bound to the attachment control is kept with the
            // new record; creator, department and company are set only on insert.
            FollowInfo info = tempInfo;
            this.CopyScreenToDataEntry(info);
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;
            try
            {
                // A false result returns false without a message, while an exception is logged and
                // its message shown.
                if (BLLFactory<Follow>.Instance.Insert(info) == false)
                    return false;
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// SaveUpdated
        /// </summary>
        public override bool SaveUpdated()
        {
            // Reloads the stored record instead of using tempInfo, so fields not on screen keep
            // their stored values; if the record is gone, the method returns false without a
            // message.
            FollowInfo info = BLLFactory<Follow>.Instance.FindByID(this.ID);
            if (info == null)
            {
                return false;
            }
            else
            {
                this.CopyScreenToDataEntry(info);
                try
                {
                    // The ID from the reloaded record is the update key.
                    if (BLLFactory<Follow>.Instance.Update(info, info.ID) == false)
                        return false;
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                    return false;
                }
                return true;
            }
        }
        #endregion

        private void txtCustomer_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves CustomerID and the customer name unchanged.
            SelectCustomer selectForm = new SelectCustomer();
            DialogResult dr = selectForm.ShowDialog();//显示选取客户模块
            if (dr != DialogResult.OK)
            {
                return;
            }
            // The selected ID replaces any preset customer, and the name and attachment binding
            // are then rebuilt from it.
            this.CustomerID = selectForm.CustomerID;
            // Refresh only the customer name and the attachment binding; the other fields keep
            // what the user has entered.
            this.txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
            FrmEdit_Show(tempInfo);
        }


    }
}
