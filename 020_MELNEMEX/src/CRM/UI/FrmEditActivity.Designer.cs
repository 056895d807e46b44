using System;
using DevExpress.XtraEditors;
namespace MELNEMEX.CRM.UI
{
    partial class FrmEditActivity
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.TextEdit txtHelper;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.DateEdit dateCloseTime;
        private DevExpress.XtraEditors.DateEdit dateActionTime;
        private DevExpress.XtraEditors.TextEdit ucContactPhone;
        private DevExpress.XtraEditors.TextEdit ucContactMobile;
        private DevExpress.XtraEditors.TextEdit ucPlaceAddress;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit ucEditor;
        private DevExpress.XtraEditors.DateEdit ucEditTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.MemoEdit ucNote;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private MELNEMEX.Attachment.UI.AttachmentControl ucAttach;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategory;
        private DevExpress.XtraEditors.ComboBoxEdit ucPlace;
        private Controls.ContactUserControl contactUserControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private SimpleButton btnSelectCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.contactUserControl1 = new MELNEMEX.CRM.UI.Controls.ContactUserControl();
            this.ucAttach = new MELNEMEX.Attachment.UI.AttachmentControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txtHelper = new DevExpress.XtraEditors.TextEdit();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.dateCloseTime = new DevExpress.XtraEditors.DateEdit();
            this.dateActionTime = new DevExpress.XtraEditors.DateEdit();
            this.ucContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.ucContactMobile = new DevExpress.XtraEditors.TextEdit();
            this.ucPlaceAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.ucEditor = new DevExpress.XtraEditors.TextEdit();
            this.ucEditTime = new DevExpress.XtraEditors.DateEdit();
            this.ucNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.cmbCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ucPlace = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSelectCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCloseTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCloseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateActionTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateActionTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucContactMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPlaceAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucEditTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucEditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(484, 482);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(583, 482);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(397, 482);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 477);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 479);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.btnSelectCustomer);
            this.layoutControl1.Controls.Add(this.contactUserControl1);
            this.layoutControl1.Controls.Add(this.ucAttach);
            this.layoutControl1.Controls.Add(this.txtCustomerName);
            this.layoutControl1.Controls.Add(this.txtHelper);
            this.layoutControl1.Controls.Add(this.txtTitle);
            this.layoutControl1.Controls.Add(this.dateCloseTime);
            this.layoutControl1.Controls.Add(this.dateActionTime);
            this.layoutControl1.Controls.Add(this.ucContactPhone);
            this.layoutControl1.Controls.Add(this.ucContactMobile);
            this.layoutControl1.Controls.Add(this.ucPlaceAddress);
            this.layoutControl1.Controls.Add(this.txtPhone);
            this.layoutControl1.Controls.Add(this.ucEditor);
            this.layoutControl1.Controls.Add(this.ucEditTime);
            this.layoutControl1.Controls.Add(this.ucNote);
            this.layoutControl1.Controls.Add(this.txtContent);
            this.layoutControl1.Controls.Add(this.cmbCategory);
            this.layoutControl1.Controls.Add(this.ucPlace);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(651, 453);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // contactUserControl1
            // 
            this.contactUserControl1.CustomerID = null;
            this.contactUserControl1.Location = new System.Drawing.Point(87, 245);
            this.contactUserControl1.Margin = new System.Windows.Forms.Padding(1);
            this.contactUserControl1.MaximumSize = new System.Drawing.Size(0, 25);
            this.contactUserControl1.MinimumSize = new System.Drawing.Size(80, 25);
            this.contactUserControl1.Name = "contactUserControl1";
            this.contactUserControl1.Size = new System.Drawing.Size(552, 25);
            this.contactUserControl1.TabIndex = 19;
            this.contactUserControl1.Value = "";
            // 
            // ucAttach
            // 
            this.ucAttach.AttachmentGUID = "";
            this.ucAttach.Location = new System.Drawing.Point(87, 392);
            this.ucAttach.MaximumSize = new System.Drawing.Size(180, 25);
            this.ucAttach.MinimumSize = new System.Drawing.Size(180, 25);
            this.ucAttach.Name = "ucAttach";
            this.ucAttach.Size = new System.Drawing.Size(180, 25);
            this.ucAttach.TabIndex = 18;
            this.ucAttach.TipsContent = "";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(87, 12);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtCustomerName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(459, 20);
            this.txtCustomerName.StyleController = this.layoutControl1;
            this.txtCustomerName.TabIndex = 1;
            // 
            // txtHelper
            // 
            this.txtHelper.Location = new System.Drawing.Point(87, 38);
            this.txtHelper.Name = "txtHelper";
            this.txtHelper.Size = new System.Drawing.Size(236, 20);
            this.txtHelper.StyleController = this.layoutControl1;
            this.txtHelper.TabIndex = 2;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(87, 62);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(552, 20);
            this.txtTitle.StyleController = this.layoutControl1;
            this.txtTitle.TabIndex = 4;
            // 
            // dateCloseTime
            // 
            this.dateCloseTime.EditValue = null;
            this.dateCloseTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dateCloseTime.Location = new System.Drawing.Point(87, 221);
            this.dateCloseTime.Name = "dateCloseTime";
            this.dateCloseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCloseTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateCloseTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateCloseTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateCloseTime.Properties.DisplayFormat.FormatString = "G";
            this.dateCloseTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCloseTime.Properties.EditFormat.FormatString = "G";
            this.dateCloseTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCloseTime.Properties.Mask.EditMask = "G";
            this.dateCloseTime.Size = new System.Drawing.Size(236, 20);
            this.dateCloseTime.StyleController = this.layoutControl1;
            this.dateCloseTime.TabIndex = 7;
            // 
            // dateActionTime
            // 
            this.dateActionTime.EditValue = null;
            this.dateActionTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dateActionTime.Location = new System.Drawing.Point(402, 221);
            this.dateActionTime.Name = "dateActionTime";
            this.dateActionTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateActionTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateActionTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateActionTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateActionTime.Properties.DisplayFormat.FormatString = "G";
            this.dateActionTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateActionTime.Properties.EditFormat.FormatString = "G";
            this.dateActionTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateActionTime.Properties.Mask.EditMask = "G";
            this.dateActionTime.Size = new System.Drawing.Size(237, 20);
            this.dateActionTime.StyleController = this.layoutControl1;
            this.dateActionTime.TabIndex = 8;
            // 
            // ucContactPhone
            // 
            this.ucContactPhone.Location = new System.Drawing.Point(87, 274);
            this.ucContactPhone.Name = "ucContactPhone";
            this.ucContactPhone.Size = new System.Drawing.Size(236, 20);
            this.ucContactPhone.StyleController = this.layoutControl1;
            this.ucContactPhone.TabIndex = 10;
            // 
            // ucContactMobile
            // 
            this.ucContactMobile.Location = new System.Drawing.Point(402, 274);
            this.ucContactMobile.Name = "ucContactMobile";
            this.ucContactMobile.Size = new System.Drawing.Size(237, 20);
            this.ucContactMobile.StyleController = this.layoutControl1;
            this.ucContactMobile.TabIndex = 11;
            // 
            // ucPlaceAddress
            // 
            this.ucPlaceAddress.Location = new System.Drawing.Point(87, 322);
            this.ucPlaceAddress.Name = "ucPlaceAddress";
            this.ucPlaceAddress.Size = new System.Drawing.Size(552, 20);
            this.ucPlaceAddress.StyleController = this.layoutControl1;
            this.ucPlaceAddress.TabIndex = 13;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(402, 298);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(237, 20);
            this.txtPhone.StyleController = this.layoutControl1;
            this.txtPhone.TabIndex = 14;
            // 
            // ucEditor
            // 
            this.ucEditor.Location = new System.Drawing.Point(87, 421);
            this.ucEditor.Name = "ucEditor";
            this.ucEditor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.ucEditor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ucEditor.Properties.ReadOnly = true;
            this.ucEditor.Size = new System.Drawing.Size(236, 20);
            this.ucEditor.StyleController = this.layoutControl1;
            this.ucEditor.TabIndex = 16;
            // 
            // ucEditTime
            // 
            this.ucEditTime.EditValue = null;
            this.ucEditTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucEditTime.Location = new System.Drawing.Point(402, 421);
            this.ucEditTime.Name = "ucEditTime";
            this.ucEditTime.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.ucEditTime.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ucEditTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ucEditTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ucEditTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.ucEditTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.ucEditTime.Properties.DisplayFormat.FormatString = "G";
            this.ucEditTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ucEditTime.Properties.EditFormat.FormatString = "G";
            this.ucEditTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ucEditTime.Properties.Mask.EditMask = "G";
            this.ucEditTime.Properties.ReadOnly = true;
            this.ucEditTime.Size = new System.Drawing.Size(237, 20);
            this.ucEditTime.StyleController = this.layoutControl1;
            this.ucEditTime.TabIndex = 17;
            // 
            // ucNote
            // 
            this.ucNote.Location = new System.Drawing.Point(87, 346);
            this.ucNote.Name = "ucNote";
            this.ucNote.Size = new System.Drawing.Size(552, 42);
            this.ucNote.StyleController = this.layoutControl1;
            this.ucNote.TabIndex = 15;
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(87, 86);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(552, 131);
            this.txtContent.StyleController = this.layoutControl1;
            this.txtContent.TabIndex = 5;
            // 
            // cmbCategory
            // 
            this.cmbCategory.Location = new System.Drawing.Point(402, 38);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategory.Size = new System.Drawing.Size(237, 20);
            this.cmbCategory.StyleController = this.layoutControl1;
            this.cmbCategory.TabIndex = 3;
            // 
            // ucPlace
            // 
            this.ucPlace.Location = new System.Drawing.Point(87, 298);
            this.ucPlace.Name = "ucPlace";
            this.ucPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ucPlace.Size = new System.Drawing.Size(236, 20);
            this.ucPlace.StyleController = this.layoutControl1;
            this.ucPlace.TabIndex = 12;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem17,
            this.layoutControlItem3,
            this.layoutControlItem19,
            this.layoutControlItem13,
            this.layoutControlItem20,
            this.layoutControlItem22});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(651, 453);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCustomerName;
            this.layoutControlItem1.CustomizationFormText = "客户名称:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(538, 26);
            this.layoutControlItem1.Text = "客户名称:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtHelper;
            this.layoutControlItem2.CustomizationFormText = "编号:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem2.Text = "编号:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtTitle;
            this.layoutControlItem4.CustomizationFormText = "活动主题:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(631, 24);
            this.layoutControlItem4.Text = "活动主题:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtContent;
            this.layoutControlItem5.CustomizationFormText = "活动内容:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(89, 104);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(631, 135);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "活动内容:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dateCloseTime;
            this.layoutControlItem6.CustomizationFormText = "开始时间:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 209);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem6.Text = "开始时间:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ucContactPhone;
            this.layoutControlItem8.CustomizationFormText = "办公号码:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 262);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem8.Text = "办公号码:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ucPlace;
            this.layoutControlItem10.CustomizationFormText = "联系地点:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem10.Text = "联系地点:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ucPlaceAddress;
            this.layoutControlItem12.CustomizationFormText = "地点地址:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(631, 24);
            this.layoutControlItem12.Text = "地点地址:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ucNote;
            this.layoutControlItem14.CustomizationFormText = "备注:";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(631, 46);
            this.layoutControlItem14.Text = "备注:";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ucEditor;
            this.layoutControlItem15.CustomizationFormText = "编辑人:";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 409);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem15.Text = "编辑人:";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dateActionTime;
            this.layoutControlItem7.CustomizationFormText = "结束时间:";
            this.layoutControlItem7.Location = new System.Drawing.Point(315, 209);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItem7.Text = "结束时间:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ucContactMobile;
            this.layoutControlItem9.CustomizationFormText = "手机号码:";
            this.layoutControlItem9.Location = new System.Drawing.Point(315, 262);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItem9.Text = "手机号码:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ucEditTime;
            this.layoutControlItem17.CustomizationFormText = "修改时间:";
            this.layoutControlItem17.Location = new System.Drawing.Point(315, 409);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItem17.Text = "修改时间:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbCategory;
            this.layoutControlItem3.CustomizationFormText = "活动分类:";
            this.layoutControlItem3.Location = new System.Drawing.Point(315, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItem3.Text = "活动分类:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ucAttach;
            this.layoutControlItem19.CustomizationFormText = "相关附件:";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 380);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(631, 29);
            this.layoutControlItem19.Text = "相关附件:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtPhone;
            this.layoutControlItem13.CustomizationFormText = "地点电话:";
            this.layoutControlItem13.Location = new System.Drawing.Point(315, 286);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItem13.Text = "地点电话:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.contactUserControl1;
            this.layoutControlItem20.CustomizationFormText = "联系人:";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 233);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(631, 29);
            this.layoutControlItem20.Text = "联系人:";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(72, 14);
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.Location = new System.Drawing.Point(550, 12);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(89, 22);
            this.btnSelectCustomer.StyleController = this.layoutControl1;
            this.btnSelectCustomer.TabIndex = 35;
            this.btnSelectCustomer.Text = "选择";
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnSelectCustomer;
            this.layoutControlItem22.CustomizationFormText = "选取客户";
            this.layoutControlItem22.Location = new System.Drawing.Point(538, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(63, 26);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "选取客户";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // FrmEditActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 517);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditActivity";
            this.Text = "客户活动";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCloseTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCloseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateActionTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateActionTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucContactMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPlaceAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucEditTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucEditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
