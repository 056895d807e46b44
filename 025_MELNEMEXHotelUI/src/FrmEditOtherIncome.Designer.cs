namespace MELNEMEX.Hotel.UI
{
    partial class FrmEditOtherIncome
    {
        public FrmEditOtherIncome()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupFrame;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.NumEdit txtAmount;
        private System.Windows.Forms.TextBox txtOperatePeople;
        private System.Windows.Forms.Label lblOperatePeople;
        private System.Windows.Forms.TextBox txtOperateDate;
        private System.Windows.Forms.Label lblOperateDate;
        private System.Windows.Forms.Label lblLastUpdated;
        private System.Windows.Forms.Label lblLastUpdatedTitle;
        public System.Windows.Forms.ComboBox cmbOperateType;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.TextBox txtProject;
        private System.Windows.Forms.Label lblOperateType;
        private System.Windows.Forms.NumEdit txtPrice;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.NumEdit txtQuantity;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Label lblDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 
        private void InitializeComponent()
        {
            this.groupFrame = new System.Windows.Forms.GroupBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.cmbOperateType = new System.Windows.Forms.ComboBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.txtProject = new System.Windows.Forms.TextBox();
            this.lblOperateType = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.NumEdit();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.NumEdit();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.NumEdit();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtOperateDate = new System.Windows.Forms.TextBox();
            this.lblOperateDate = new System.Windows.Forms.Label();
            this.txtOperatePeople = new System.Windows.Forms.TextBox();
            this.lblLastUpdated = new System.Windows.Forms.Label();
            this.lblLastUpdatedTitle = new System.Windows.Forms.Label();
            this.lblOperatePeople = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupFrame
            // 
            this.groupFrame.Controls.Add(this.lblDescription);
            this.groupFrame.Controls.Add(this.cmbOperateType);
            this.groupFrame.Controls.Add(this.lblProject);
            this.groupFrame.Controls.Add(this.txtUnit);
            this.groupFrame.Controls.Add(this.txtProject);
            this.groupFrame.Controls.Add(this.lblOperateType);
            this.groupFrame.Controls.Add(this.txtPrice);
            this.groupFrame.Controls.Add(this.lblPrice);
            this.groupFrame.Controls.Add(this.txtQuantity);
            this.groupFrame.Controls.Add(this.lblQuantity);
            this.groupFrame.Controls.Add(this.lblUnit);
            this.groupFrame.Controls.Add(this.txtAmount);
            this.groupFrame.Controls.Add(this.lblAmount);
            this.groupFrame.Controls.Add(this.txtNote);
            this.groupFrame.Controls.Add(this.lblNote);
            this.groupFrame.Controls.Add(this.txtOperateDate);
            this.groupFrame.Controls.Add(this.lblOperateDate);
            this.groupFrame.Controls.Add(this.txtOperatePeople);
            this.groupFrame.Controls.Add(this.lblLastUpdated);
            this.groupFrame.Controls.Add(this.lblLastUpdatedTitle);
            this.groupFrame.Controls.Add(this.lblOperatePeople);
            this.groupFrame.Location = new System.Drawing.Point(12, 12);
            this.groupFrame.Name = "groupFrame";
            this.groupFrame.Size = new System.Drawing.Size(460, 287);
            this.groupFrame.TabIndex = 0;
            this.groupFrame.TabStop = false;
            this.groupFrame.Text = "";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.ForeColor = System.Drawing.Color.Red;
            this.lblDescription.Location = new System.Drawing.Point(24, 261);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(341, 12);
            this.lblDescription.TabIndex = 23;
            this.lblDescription.Text = "";
            // 
            // cmbOperateType
            // 
            this.cmbOperateType.FormattingEnabled = true;
            this.cmbOperateType.Location = new System.Drawing.Point(299, 20);
            this.cmbOperateType.Name = "cmbOperateType";
            this.cmbOperateType.Size = new System.Drawing.Size(132, 20);
            this.cmbOperateType.TabIndex = 1;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(24, 23);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(53, 12);
            this.lblProject.TabIndex = 45;
            this.lblProject.Text = "项目：";
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(80, 57);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(135, 21);
            this.txtUnit.TabIndex = 2;
            // 
            // txtProject
            // 
            this.txtProject.Location = new System.Drawing.Point(80, 20);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(135, 21);
            this.txtProject.TabIndex = 0;
            // 
            // lblOperateType
            // 
            this.lblOperateType.AutoSize = true;
            this.lblOperateType.Location = new System.Drawing.Point(240, 23);
            this.lblOperateType.Name = "lblOperateType";
            this.lblOperateType.Size = new System.Drawing.Size(53, 12);
            this.lblOperateType.TabIndex = 43;
            this.lblOperateType.Text = "操作类别";
            // 
            // txtPrice
            // 
            this.txtPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.txtPrice.Location = new System.Drawing.Point(81, 93);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(134, 21);
            this.txtPrice.TabIndex = 4;
            this.txtPrice.Text = "";
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(46, 96);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(29, 12);
            this.lblPrice.TabIndex = 40;
            this.lblPrice.Text = "单　价：";
            // 
            // txtQuantity
            // 
            this.txtQuantity.InputType = System.Windows.Forms.NumEdit.NumEditType.Integer;
            this.txtQuantity.Location = new System.Drawing.Point(300, 57);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(134, 21);
            this.txtQuantity.TabIndex = 3;
            this.txtQuantity.Text = "";
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(264, 60);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(29, 12);
            this.lblQuantity.TabIndex = 40;
            this.lblQuantity.Text = "数量：";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(46, 60);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(29, 12);
            this.lblUnit.TabIndex = 40;
            this.lblUnit.Text = "单位：";
            // 
            // txtAmount
            // 
            this.txtAmount.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.txtAmount.Location = new System.Drawing.Point(299, 96);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(134, 21);
            this.txtAmount.TabIndex = 5;
            this.txtAmount.Text = "";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(264, 101);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(29, 12);
            this.lblAmount.TabIndex = 40;
            this.lblAmount.Text = "金额：";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(80, 133);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNote.Size = new System.Drawing.Size(353, 48);
            this.txtNote.TabIndex = 6;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(46, 133);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(29, 12);
            this.lblNote.TabIndex = 35;
            this.lblNote.Text = "备注";
            // 
            // txtOperateDate
            // 
            this.txtOperateDate.Location = new System.Drawing.Point(298, 197);
            this.txtOperateDate.Name = "txtOperateDate";
            this.txtOperateDate.ReadOnly = true;
            this.txtOperateDate.Size = new System.Drawing.Size(134, 21);
            this.txtOperateDate.TabIndex = 8;
            // 
            // lblOperateDate
            // 
            this.lblOperateDate.AutoSize = true;
            this.lblOperateDate.Location = new System.Drawing.Point(241, 200);
            this.lblOperateDate.Name = "lblOperateDate";
            this.lblOperateDate.Size = new System.Drawing.Size(53, 12);
            this.lblOperateDate.TabIndex = 22;
            this.lblOperateDate.Text = "日期：";
            // 
            // txtOperatePeople
            // 
            this.txtOperatePeople.Location = new System.Drawing.Point(79, 197);
            this.txtOperatePeople.Name = "txtOperatePeople";
            this.txtOperatePeople.ReadOnly = true;
            this.txtOperatePeople.Size = new System.Drawing.Size(134, 21);
            this.txtOperatePeople.TabIndex = 7;
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.AutoSize = true;
            this.lblLastUpdated.Location = new System.Drawing.Point(81, 234);
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(53, 12);
            this.lblLastUpdated.TabIndex = 9;
            this.lblLastUpdated.Text = "";
            // 
            // lblLastUpdatedTitle
            // 
            this.lblLastUpdatedTitle.AutoSize = true;
            this.lblLastUpdatedTitle.Location = new System.Drawing.Point(22, 234);
            this.lblLastUpdatedTitle.Name = "lblLastUpdatedTitle";
            this.lblLastUpdatedTitle.Size = new System.Drawing.Size(53, 12);
            this.lblLastUpdatedTitle.TabIndex = 22;
            this.lblLastUpdatedTitle.Text = "";
            // 
            // lblOperatePeople
            // 
            this.lblOperatePeople.AutoSize = true;
            this.lblOperatePeople.Location = new System.Drawing.Point(22, 200);
            this.lblOperatePeople.Name = "lblOperatePeople";
            this.lblOperatePeople.Size = new System.Drawing.Size(53, 12);
            this.lblOperatePeople.TabIndex = 22;
            this.lblOperatePeople.Text = "操作人";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(304, 316);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(403, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&N)";
            // 
            // FrmEditAmenity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 351);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupFrame);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditAmenity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "添加";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmEditAmenity_Load);
            this.groupFrame.ResumeLayout(false);
            this.groupFrame.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
