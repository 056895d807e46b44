namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 报价单编辑窗口
    /// </summary>
    public partial class FrmEditQuotation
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraLayout.DataLayoutControl();
            this.cboQuotationName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtContactor = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomer = new DevExpress.XtraEditors.ButtonEdit();
            this.numDiscountRate = new DevExpress.XtraEditors.SpinEdit();
            this.numDiscountAmount = new DevExpress.XtraEditors.SpinEdit();
            this.numAmount = new DevExpress.XtraEditors.SpinEdit();
            this.numTaxAmount = new DevExpress.XtraEditors.SpinEdit();
            this.txtPinyinCode = new DevExpress.XtraEditors.TextEdit();
            this.dtpBeginTime = new DevExpress.XtraEditors.DateEdit();
            this.dtpEndTime = new DevExpress.XtraEditors.DateEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtQuotationNo = new DevExpress.XtraEditors.TextEdit();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcQuotationDetail = new DevExpress.XtraGrid.GridControl();
            this.gvQuotationDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productNameEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubAmout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.microProductNo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPinyinCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ucButtonsAdd1 = new MELNEMEX.Pager.WinControlDx.UCButtonsAdd();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboQuotationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTaxAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinyinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuotationNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuotationDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuotationDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productNameEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.microProductNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationFailed += new DevExpress.XtraEditors.DXErrorProvider.ValidationFailedEventHandler(this.dxValidationProvider1_ValidationFailed);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AllowCustomizationMenu = false;
            this.dataLayoutControl1.Controls.Add(this.cboQuotationName);
            this.dataLayoutControl1.Controls.Add(this.txtPhone);
            this.dataLayoutControl1.Controls.Add(this.txtContactor);
            this.dataLayoutControl1.Controls.Add(this.txtCustomer);
            this.dataLayoutControl1.Controls.Add(this.numDiscountRate);
            this.dataLayoutControl1.Controls.Add(this.numDiscountAmount);
            this.dataLayoutControl1.Controls.Add(this.numAmount);
            this.dataLayoutControl1.Controls.Add(this.numTaxAmount);
            this.dataLayoutControl1.Controls.Add(this.txtPinyinCode);
            this.dataLayoutControl1.Controls.Add(this.dtpBeginTime);
            this.dataLayoutControl1.Controls.Add(this.dtpEndTime);
            this.dataLayoutControl1.Controls.Add(this.txtNote);
            this.dataLayoutControl1.Controls.Add(this.txtQuotationNo);
            this.dataLayoutControl1.Controls.Add(this.cboStatus);
            this.dataLayoutControl1.Controls.Add(this.gcQuotationDetail);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup2;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1094, 532);
            this.dataLayoutControl1.TabIndex = 0;
            // 
            // cboQuotationName
            // 
            this.cboQuotationName.EditValue = "档期价格表";
            this.cboQuotationName.Location = new System.Drawing.Point(82, 12);
            this.cboQuotationName.Name = "cboQuotationName";
            this.cboQuotationName.Properties.Items.AddRange(new object[] {
            "档期价格表",
            "总价码表"});
            this.dxValidationProvider1.SetShowIconErrorProvider(this.cboQuotationName, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.cboQuotationName, false);
            this.dxValidationProvider1.SetValidationMode(this.cboQuotationName, ((DevExpress.XtraEditors.DXErrorProvider.ConditionValidationMode)((DevExpress.XtraEditors.DXErrorProvider.ConditionValidationMode.OnLostFocus | DevExpress.XtraEditors.DXErrorProvider.ConditionValidationMode.Continuous))));
            this.cboQuotationName.Size = new System.Drawing.Size(277, 21);
            this.cboQuotationName.StyleController = this.dataLayoutControl1;
            this.cboQuotationName.TabIndex = 16;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(459, 36);
            this.txtPhone.Name = "txtPhone";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.txtPhone, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.txtPhone, false);
            this.txtPhone.Size = new System.Drawing.Size(286, 20);
            this.txtPhone.StyleController = this.dataLayoutControl1;
            this.txtPhone.TabIndex = 4;
            // 
            // txtContactor
            // 
            this.txtContactor.Location = new System.Drawing.Point(82, 36);
            this.txtContactor.Name = "txtContactor";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.txtContactor, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.txtContactor, false);
            this.txtContactor.Size = new System.Drawing.Size(277, 20);
            this.txtContactor.StyleController = this.dataLayoutControl1;
            this.txtContactor.TabIndex = 5;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(82, 60);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "测试"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", 30, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), null)});
            this.dxValidationProvider1.SetShowIconErrorProvider(this.txtCustomer, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.txtCustomer, false);
            this.txtCustomer.Size = new System.Drawing.Size(277, 20);
            this.txtCustomer.StyleController = this.dataLayoutControl1;
            this.txtCustomer.TabIndex = 6;
            // 
            // numDiscountRate
            // 
            this.numDiscountRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDiscountRate.Location = new System.Drawing.Point(872, 420);
            this.numDiscountRate.Name = "numDiscountRate";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.numDiscountRate, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.numDiscountRate, false);
            this.numDiscountRate.Properties.EditValueChangedDelay = 5;
            this.numDiscountRate.Size = new System.Drawing.Size(198, 20);
            this.numDiscountRate.StyleController = this.dataLayoutControl1;
            this.numDiscountRate.TabIndex = 11;
            // 
            // numDiscountAmount
            // 
            this.numDiscountAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDiscountAmount.Location = new System.Drawing.Point(821, 396);
            this.numDiscountAmount.Name = "numDiscountAmount";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.numDiscountAmount, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.numDiscountAmount, false);
            this.numDiscountAmount.Properties.EditValueChangedDelay = 5;
            this.numDiscountAmount.Size = new System.Drawing.Size(249, 20);
            this.numDiscountAmount.StyleController = this.dataLayoutControl1;
            this.numDiscountAmount.TabIndex = 10;
            // 
            // numAmount
            // 
            this.numAmount.Location = new System.Drawing.Point(107, 420);
            this.numAmount.Name = "numAmount";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.numAmount, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.numAmount, false);
            this.numAmount.Size = new System.Drawing.Size(256, 20);
            this.numAmount.StyleController = this.dataLayoutControl1;
            this.numAmount.TabIndex = 8;
            // 
            // numTaxAmount
            // 
            this.numTaxAmount.Location = new System.Drawing.Point(449, 396);
            this.numTaxAmount.Name = "numTaxAmount";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.numTaxAmount, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.numTaxAmount, false);
            this.numTaxAmount.Properties.EditValueChangedDelay = 5;
            this.numTaxAmount.Size = new System.Drawing.Size(246, 20);
            this.numTaxAmount.StyleController = this.dataLayoutControl1;
            this.numTaxAmount.TabIndex = 7;
            this.numTaxAmount.EditValueChanged += new System.EventHandler(this.numTaxAmount_EditValueChanged);
            // 
            // txtPinyinCode
            // 
            this.txtPinyinCode.Location = new System.Drawing.Point(459, 60);
            this.txtPinyinCode.Name = "txtPinyinCode";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.txtPinyinCode, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.txtPinyinCode, false);
            this.txtPinyinCode.Size = new System.Drawing.Size(286, 20);
            this.txtPinyinCode.StyleController = this.dataLayoutControl1;
            this.txtPinyinCode.TabIndex = 9;
            // 
            // dtpBeginTime
            // 
            this.dtpBeginTime.EditValue = new System.DateTime(2013, 1, 23, 16, 48, 0, 874);
            this.dtpBeginTime.Location = new System.Drawing.Point(82, 84);
            this.dtpBeginTime.Name = "dtpBeginTime";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.dtpBeginTime, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.dtpBeginTime, false);
            this.dtpBeginTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBeginTime.Properties.CalendarTimeProperties.NullDateCalendarValue = new System.DateTime(2013, 1, 23, 16, 48, 0, 0);
            this.dtpBeginTime.Size = new System.Drawing.Size(277, 20);
            this.dtpBeginTime.StyleController = this.dataLayoutControl1;
            this.dtpBeginTime.TabIndex = 12;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.EditValue = null;
            this.dtpEndTime.Location = new System.Drawing.Point(459, 84);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.dtpEndTime, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.dtpEndTime, false);
            this.dtpEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEndTime.Size = new System.Drawing.Size(286, 20);
            this.dtpEndTime.StyleController = this.dataLayoutControl1;
            this.dtpEndTime.TabIndex = 13;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(82, 108);
            this.txtNote.Name = "txtNote";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.txtNote, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.txtNote, false);
            this.txtNote.Size = new System.Drawing.Size(663, 236);
            this.txtNote.StyleController = this.dataLayoutControl1;
            this.txtNote.TabIndex = 14;
            // 
            // txtQuotationNo
            // 
            this.txtQuotationNo.Location = new System.Drawing.Point(443, 12);
            this.txtQuotationNo.Name = "txtQuotationNo";
            this.dxValidationProvider1.SetShowIconErrorProvider(this.txtQuotationNo, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.txtQuotationNo, false);
            this.txtQuotationNo.Size = new System.Drawing.Size(302, 20);
            this.txtQuotationNo.StyleController = this.dataLayoutControl1;
            this.txtQuotationNo.TabIndex = 15;
            // 
            // cboStatus
            // 
            this.cboStatus.EditValue = "进行中";
            this.cboStatus.Location = new System.Drawing.Point(82, 371);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Items.AddRange(new object[] {
            "进行中",
            "已成功",
            "已完成",
            "已失败"});
            this.dxValidationProvider1.SetShowIconErrorProvider(this.cboStatus, false);
            this.dxValidationProvider1.SetShowImageErrorProvider(this.cboStatus, false);
            this.dxValidationProvider1.SetValidationMode(this.cboStatus, ((DevExpress.XtraEditors.DXErrorProvider.ConditionValidationMode)((DevExpress.XtraEditors.DXErrorProvider.ConditionValidationMode.OnLostFocus | DevExpress.XtraEditors.DXErrorProvider.ConditionValidationMode.Continuous))));
            this.cboStatus.Size = new System.Drawing.Size(246, 20);
            this.cboStatus.StyleController = this.dataLayoutControl1;
            this.cboStatus.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.layoutControlItem19,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(774, 458);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtContactor;
            this.layoutControlItem1.CustomizationFormText = "联系人：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(369, 24);
            this.layoutControlItem1.Text = "联系人：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtPhone;
            this.layoutControlItem3.CustomizationFormText = "手机：";
            this.layoutControlItem3.Location = new System.Drawing.Point(371, 24);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(372, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem3.Text = "手机：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtCustomer;
            this.layoutControlItem4.CustomizationFormText = "客户：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(369, 24);
            this.layoutControlItem4.Text = "客户：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtPinyinCode;
            this.layoutControlItem5.CustomizationFormText = "简拼：";
            this.layoutControlItem5.Location = new System.Drawing.Point(371, 48);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(372, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem5.Text = "简拼：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dtpBeginTime;
            this.layoutControlItem6.CustomizationFormText = "开始日期：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(369, 336);
            this.layoutControlItem6.Text = "开始日期：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dtpEndTime;
            this.layoutControlItem8.CustomizationFormText = "结束日期：";
            this.layoutControlItem8.Location = new System.Drawing.Point(371, 72);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(372, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(369, 312);
            this.layoutControlItem8.Text = "结束日期：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.numAmount;
            this.layoutControlItem9.CustomizationFormText = "金额：";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(346, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(254, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(346, 26);
            this.layoutControlItem9.Text = "金额：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.numDiscountAmount;
            this.layoutControlItem17.CustomizationFormText = "产品优惠：";
            this.layoutControlItem17.Location = new System.Drawing.Point(714, 384);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(327, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(240, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(327, 24);
            this.layoutControlItem17.Text = "产品优惠：";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.numDiscountRate;
            this.layoutControlItem18.CustomizationFormText = "优惠比率：";
            this.layoutControlItem18.Location = new System.Drawing.Point(714, 408);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(327, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(240, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(327, 26);
            this.layoutControlItem18.Text = "优惠比率：";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cboStatus;
            this.layoutControlItem7.CustomizationFormText = "单据状态：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 359);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(369, 24);
            this.layoutControlItem7.Text = "单据状态：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.numTaxAmount;
            this.layoutControlItem10.CustomizationFormText = "单价合计：";
            this.layoutControlItem10.Location = new System.Drawing.Point(371, 384);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(343, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(256, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(343, 24);
            this.layoutControlItem10.Text = "单价合计：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtNote;
            this.layoutControlItem19.CustomizationFormText = "备        注：";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(745, 240);
            this.layoutControlItem19.Text = "备        注：";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtQuotationNo;
            this.layoutControlItem11.CustomizationFormText = "单据编号：";
            this.layoutControlItem11.Location = new System.Drawing.Point(361, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(362, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(349, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(362, 24);
            this.layoutControlItem11.Text = "单据编号：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 94);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1057, 320);
            this.layoutControlGroup3.Text = "单据产品明细";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1094, 532);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcQuotationDetail;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1074, 94);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // gcQuotationDetail
            // 
            this.gcQuotationDetail.Location = new System.Drawing.Point(18, 154);
            this.gcQuotationDetail.MainView = this.gvQuotationDetail;
            this.gcQuotationDetail.Name = "gcQuotationDetail";
            this.gcQuotationDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.productNameEdit1,
            this.repositoryItemDateEdit4,
            this.microProductNo,
            this.memoEdit1});
            this.gcQuotationDetail.Size = new System.Drawing.Size(1058, 350);
            this.gcQuotationDetail.TabIndex = 18;
            this.gcQuotationDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQuotationDetail});
            // 
            // gvQuotationDetail
            // 
            this.gvQuotationDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductName,
            this.colUnit,
            this.colSalePrice,
            this.colQuantity,
            this.colSubAmout,
            this.colProductModel,
            this.colDeliveryDate,
            this.colNote,
            this.colProductNo,
            this.colBarCode,
            this.colProductSize,
            this.colMaterialCode,
            this.colColor,
            this.colPinyinCode,
            this.colProductType});
            this.gvQuotationDetail.GridControl = this.gcQuotationDetail;
            this.gvQuotationDetail.Name = "gvQuotationDetail";
            this.gvQuotationDetail.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvQuotationDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvQuotationDetail.OptionsView.ColumnAutoWidth = false;
            this.gvQuotationDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvQuotationDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "样品名称(必填)";
            this.colProductName.ColumnEdit = this.productNameEdit1;
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 118;
            // 
            // productNameEdit1
            // 
            this.productNameEdit1.AutoHeight = false;
            this.productNameEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.productNameEdit1.Name = "productNameEdit1";
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 0;
            this.colUnit.Width = 48;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "成本价(必填)";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 4;
            this.colSalePrice.Width = 73;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量(必填)";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 73;
            // 
            // colSubAmout
            // 
            this.colSubAmout.Caption = "折扣价(必填)";
            this.colSubAmout.FieldName = "SubAmout";
            this.colSubAmout.Name = "colSubAmout";
            this.colSubAmout.Visible = true;
            this.colSubAmout.VisibleIndex = 6;
            this.colSubAmout.Width = 74;
            // 
            // colProductModel
            // 
            this.colProductModel.Caption = "型号(必填)";
            this.colProductModel.FieldName = "Model";
            this.colProductModel.Name = "colProductModel";
            this.colProductModel.Visible = true;
            this.colProductModel.VisibleIndex = 7;
            this.colProductModel.Width = 83;
            // 
            // colDeliveryDate
            // 
            this.colDeliveryDate.Caption = "有效期";
            this.colDeliveryDate.ColumnEdit = this.repositoryItemDateEdit4;
            this.colDeliveryDate.FieldName = "ExpireDate";
            this.colDeliveryDate.Name = "colDeliveryDate";
            this.colDeliveryDate.Visible = true;
            this.colDeliveryDate.VisibleIndex = 8;
            this.colDeliveryDate.Width = 74;
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 9;
            this.colNote.Width = 115;
            // 
            // colProductNo
            // 
            this.colProductNo.Caption = "样品编号";
            this.colProductNo.ColumnEdit = this.microProductNo;
            this.colProductNo.FieldName = "ProductNo";
            this.colProductNo.Name = "colProductNo";
            this.colProductNo.Visible = true;
            this.colProductNo.VisibleIndex = 2;
            this.colProductNo.Width = 90;
            // 
            // microProductNo
            // 
            this.microProductNo.AutoHeight = false;
            this.microProductNo.Name = "microProductNo";
            this.microProductNo.ReadOnly = true;
            // 
            // colBarCode
            // 
            this.colBarCode.Caption = "条码";
            this.colBarCode.ColumnEdit = this.microProductNo;
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.OptionsColumn.AllowEdit = false;
            // 
            // colProductSize
            // 
            this.colProductSize.Caption = "大小";
            this.colProductSize.FieldName = "ProductSize";
            this.colProductSize.Name = "colProductSize";
            // 
            // colMaterialCode
            // 
            this.colMaterialCode.Caption = "材质规格";
            this.colMaterialCode.FieldName = "MaterialCode";
            this.colMaterialCode.Name = "colMaterialCode";
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            // 
            // colPinyinCode
            // 
            this.colPinyinCode.Caption = "简拼";
            this.colPinyinCode.FieldName = "PinyinCode";
            this.colPinyinCode.Name = "colPinyinCode";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Name = "memoEdit1";
            // 
            // colProductType
            // 
            this.colProductType.Caption = "样品类型";
            this.colProductType.FieldName = "ProductType";
            this.colProductType.Name = "colProductType";
            // 
            // ucButtonsAdd1
            // 
            this.ucButtonsAdd1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucButtonsAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucButtonsAdd1.Name = "ucButtonsAdd1";
            this.ucButtonsAdd1.Size = new System.Drawing.Size(1094, 25);
            this.ucButtonsAdd1.TabIndex = 3;
            // 
            // FrmEditQuotation
            // 
            this.ClientSize = new System.Drawing.Size(1094, 557);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ucButtonsAdd1);
            this.Name = "FrmEditQuotation";
            this.Text = "供应商";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboQuotationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTaxAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinyinCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuotationNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuotationDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuotationDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productNameEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.microProductNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private MELNEMEX.Pager.WinControlDx.UCButtonsAdd ucButtonsAdd1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtContactor;
        private DevExpress.XtraEditors.ButtonEdit txtCustomer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtPinyinCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DateEdit dtpBeginTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.DateEdit dtpEndTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit txtQuotationNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.GridControl gcQuotationDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQuotationDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit productNameEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSubAmout;
        private DevExpress.XtraGrid.Columns.GridColumn colProductModel;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.ComboBoxEdit cboQuotationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colProductNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit microProductNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialCode;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraEditors.SpinEdit numDiscountRate;
        private DevExpress.XtraEditors.SpinEdit numDiscountAmount;
        private DevExpress.XtraEditors.SpinEdit numTaxAmount;
        private DevExpress.XtraEditors.SpinEdit numAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn colPinyinCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductType;
    }
}
