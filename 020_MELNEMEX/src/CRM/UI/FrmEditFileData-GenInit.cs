using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// data edit view
    /// </summary>
    public partial class FrmEditFileData : BaseEditForm
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer support - Do not change the contents of this method
        /// with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSelectCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.txtAttachment = new MELNEMEX.Attachment.UI.AttachmentControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtEditor = new DevExpress.XtraEditors.TextEdit();
            this.txtEditTime = new DevExpress.XtraEditors.DateEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtAbstract = new DevExpress.XtraEditors.MemoEdit();
            this.txtCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAbstract = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAttachment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEditTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSelectCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOperator = new MELNEMEX.CRM.UI.Controls.OperatorSelectControl();
            this.layoutOperator = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbstract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAbstract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEditTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSelectCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperator)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(536, 474);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(635, 474);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(449, 474);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 469);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 471);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtOperator);
            this.layoutControl1.Controls.Add(this.btnSelectCustomer);
            this.layoutControl1.Controls.Add(this.txtAttachment);
            this.layoutControl1.Controls.Add(this.txtCustomerName);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtEditor);
            this.layoutControl1.Controls.Add(this.txtEditTime);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Controls.Add(this.txtAbstract);
            this.layoutControl1.Controls.Add(this.txtCategory);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(703, 445);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.Location = new System.Drawing.Point(602, 12);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(89, 22);
            this.btnSelectCustomer.StyleController = this.layoutControl1;
            this.btnSelectCustomer.TabIndex = 37;
            this.btnSelectCustomer.Text = "选择客户";
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // txtAttachment
            // 
            this.txtAttachment.AttachmentGUID = "";
            this.txtAttachment.Location = new System.Drawing.Point(63, 384);
            this.txtAttachment.MaximumSize = new System.Drawing.Size(180, 25);
            this.txtAttachment.MinimumSize = new System.Drawing.Size(180, 25);
            this.txtAttachment.Name = "attachmentControl1";
            this.txtAttachment.Size = new System.Drawing.Size(180, 25);
            this.txtAttachment.TabIndex = 10;
            this.txtAttachment.TipsContent = "";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(63, 12);
            this.txtCustomerName.Name = "txtCode";
            this.txtCustomerName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtCustomerName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(535, 20);
            this.txtCustomerName.StyleController = this.layoutControl1;
            this.txtCustomerName.TabIndex = 1;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(63, 38);
            this.txtCode.Name = "txtCustomerName";
            this.txtCode.Size = new System.Drawing.Size(286, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 2;
            // 
            // txtEditor
            // 
            this.txtEditor.Location = new System.Drawing.Point(268, 413);
            this.txtEditor.Name = "txtCategory";
            this.txtEditor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtEditor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditor.Properties.ReadOnly = true;
            this.txtEditor.Size = new System.Drawing.Size(175, 20);
            this.txtEditor.StyleController = this.layoutControl1;
            this.txtEditor.TabIndex = 8;
            // 
            // txtEditTime
            // 
            this.txtEditTime.EditValue = null;
            this.txtEditTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtEditTime.Location = new System.Drawing.Point(498, 413);
            this.txtEditTime.Name = "txtCreateDate";
            this.txtEditTime.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtEditTime.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEditTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEditTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtEditTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtEditTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtEditTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEditTime.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtEditTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEditTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtEditTime.Properties.ReadOnly = true;
            this.txtEditTime.Size = new System.Drawing.Size(193, 20);
            this.txtEditTime.StyleController = this.layoutControl1;
            this.txtEditTime.TabIndex = 9;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(63, 283);
            this.txtNote.Name = "txtAbstract";
            this.txtNote.Size = new System.Drawing.Size(628, 97);
            this.txtNote.StyleController = this.layoutControl1;
            this.txtNote.TabIndex = 5;
            // 
            // txtAbstract
            // 
            this.txtAbstract.Location = new System.Drawing.Point(63, 62);
            this.txtAbstract.Name = "txtNote";
            this.txtAbstract.Size = new System.Drawing.Size(628, 217);
            this.txtAbstract.StyleController = this.layoutControl1;
            this.txtAbstract.TabIndex = 4;
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(404, 38);
            this.txtCategory.Name = "txtCategoryName";
            this.txtCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCategory.Size = new System.Drawing.Size(287, 20);
            this.txtCategory.StyleController = this.layoutControl1;
            this.txtCategory.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCustomerName,
            this.layoutCode,
            this.layoutAbstract,
            this.layoutNote,
            this.layoutAttachment,
            this.layoutCategory,
            this.layoutEditor,
            this.layoutEditTime,
            this.layoutSelectCustomer,
            this.layoutOperator});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(703, 445);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutCustomerName
            // 
            this.layoutCustomerName.Control = this.txtCustomerName;
            this.layoutCustomerName.CustomizationFormText = "编号";
            this.layoutCustomerName.Location = new System.Drawing.Point(0, 0);
            this.layoutCustomerName.Name = "layoutFileCode";
            this.layoutCustomerName.Size = new System.Drawing.Size(590, 26);
            this.layoutCustomerName.Text = "相关客户";
            this.layoutCustomerName.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutCode
            // 
            this.layoutCode.Control = this.txtCode;
            this.layoutCode.CustomizationFormText = "相关客户";
            this.layoutCode.Location = new System.Drawing.Point(0, 26);
            this.layoutCode.Name = "layoutControlItem2";
            this.layoutCode.Size = new System.Drawing.Size(341, 24);
            this.layoutCode.Text = "编号";
            this.layoutCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutAbstract
            // 
            this.layoutAbstract.Control = this.txtAbstract;
            this.layoutAbstract.CustomizationFormText = "相关单据";
            this.layoutAbstract.Location = new System.Drawing.Point(0, 50);
            this.layoutAbstract.MinSize = new System.Drawing.Size(77, 44);
            this.layoutAbstract.Name = "layoutPromotion";
            this.layoutAbstract.Size = new System.Drawing.Size(683, 221);
            this.layoutAbstract.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutAbstract.Text = "摘要";
            this.layoutAbstract.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutNote
            // 
            this.layoutNote.Control = this.txtNote;
            this.layoutNote.CustomizationFormText = "摘要";
            this.layoutNote.Location = new System.Drawing.Point(0, 271);
            this.layoutNote.Name = "layoutInfo";
            this.layoutNote.Size = new System.Drawing.Size(683, 101);
            this.layoutNote.Text = "备注";
            this.layoutNote.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutAttachment
            // 
            this.layoutAttachment.Control = this.txtAttachment;
            this.layoutAttachment.CustomizationFormText = "附件";
            this.layoutAttachment.Location = new System.Drawing.Point(0, 372);
            this.layoutAttachment.Name = "layoutAttachment";
            this.layoutAttachment.Size = new System.Drawing.Size(683, 29);
            this.layoutAttachment.Text = "附件";
            this.layoutAttachment.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutCategory
            // 
            this.layoutCategory.Control = this.txtCategory;
            this.layoutCategory.CustomizationFormText = "种类";
            this.layoutCategory.Location = new System.Drawing.Point(341, 26);
            this.layoutCategory.Name = "layoutNote";
            this.layoutCategory.Size = new System.Drawing.Size(342, 24);
            this.layoutCategory.Text = "种类";
            this.layoutCategory.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutEditor
            // 
            this.layoutEditor.Control = this.txtEditor;
            this.layoutEditor.CustomizationFormText = "种类";
            this.layoutEditor.Location = new System.Drawing.Point(205, 401);
            this.layoutEditor.Name = "layoutCategory";
            this.layoutEditor.Size = new System.Drawing.Size(230, 24);
            this.layoutEditor.Text = "修改人";
            this.layoutEditor.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutEditTime
            // 
            this.layoutEditTime.Control = this.txtEditTime;
            this.layoutEditTime.CustomizationFormText = "创建日期";
            this.layoutEditTime.Location = new System.Drawing.Point(435, 401);
            this.layoutEditTime.Name = "layoutCreateDate";
            this.layoutEditTime.Size = new System.Drawing.Size(248, 24);
            this.layoutEditTime.Text = "修改时间";
            this.layoutEditTime.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutSelectCustomer
            // 
            this.layoutSelectCustomer.Control = this.btnSelectCustomer;
            this.layoutSelectCustomer.CustomizationFormText = "layoutControlItem1";
            this.layoutSelectCustomer.Location = new System.Drawing.Point(590, 0);
            this.layoutSelectCustomer.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutSelectCustomer.MinSize = new System.Drawing.Size(63, 26);
            this.layoutSelectCustomer.Name = "layoutControlItem1";
            this.layoutSelectCustomer.Size = new System.Drawing.Size(93, 26);
            this.layoutSelectCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutSelectCustomer.Text = "layoutControlItem1";
            this.layoutSelectCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutSelectCustomer.TextToControlDistance = 0;
            this.layoutSelectCustomer.TextVisible = false;
            this.layoutSelectCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(63, 413);
            this.txtOperator.Margin = new System.Windows.Forms.Padding(0);
            this.txtOperator.MaximumSize = new System.Drawing.Size(150, 20);
            this.txtOperator.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtOperator.Name = "operatorSelectControl1";
            this.txtOperator.Size = new System.Drawing.Size(150, 20);
            this.txtOperator.TabIndex = 38;
            // 
            // layoutOperator
            // 
            this.layoutOperator.Control = this.txtOperator;
            this.layoutOperator.CustomizationFormText = "经办人";
            this.layoutOperator.Location = new System.Drawing.Point(0, 401);
            this.layoutOperator.Name = "layoutControlItem2";
            this.layoutOperator.Size = new System.Drawing.Size(205, 24);
            this.layoutOperator.Text = "经办人";
            this.layoutOperator.TextSize = new System.Drawing.Size(48, 14);
            // 
            // FrmEditFileData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 509);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditFileData";
            this.Text = "客户资料";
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
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbstract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAbstract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEditTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSelectCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
