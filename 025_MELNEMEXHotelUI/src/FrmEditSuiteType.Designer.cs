namespace MELNEMEX.Hotel.UI
{
    public partial class FrmEditSuiteType
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditSuiteType));
            this.numPersons = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbCaculateType = new System.Windows.Forms.ComboBox();
            this.txtPrice = new System.Windows.Forms.NumEdit();
            this.txtAtLeaseMoney = new System.Windows.Forms.NumEdit();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblPersons = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblCaculateType = new System.Windows.Forms.Label();
            this.lblAtLeaseMoney = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtBuyOutPrice = new System.Windows.Forms.NumEdit();
            this.lblBuyOutPrice = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numPersons)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // numPersons
            // 
            this.numPersons.Location = new System.Drawing.Point(102, 80);
            this.numPersons.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numPersons.Name = "numPersons";
            this.numPersons.Size = new System.Drawing.Size(134, 21);
            this.numPersons.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBuyOutPrice);
            this.groupBox1.Controls.Add(this.lblBuyOutPrice);
            this.groupBox1.Controls.Add(this.cmbCaculateType);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.txtAtLeaseMoney);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.numPersons);
            this.groupBox1.Controls.Add(this.lblPersons);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.lblCaculateType);
            this.groupBox1.Controls.Add(this.lblAtLeaseMoney);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.txtNote);
            this.groupBox1.Controls.Add(this.lblNote);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(414, 248);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // cmbCaculateType
            // 
            this.cmbCaculateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCaculateType.FormattingEnabled = true;
            this.cmbCaculateType.Location = new System.Drawing.Point(102, 107);
            this.cmbCaculateType.Name = "cmbCaculateType";
            this.cmbCaculateType.Size = new System.Drawing.Size(134, 20);
            this.cmbCaculateType.TabIndex = 3;
            this.cmbCaculateType.SelectedIndexChanged += new System.EventHandler(this.cmbCaculateType_SelectedIndexChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.OnlyNumber;
            this.txtPrice.Location = new System.Drawing.Point(102, 133);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(134, 21);
            this.txtPrice.TabIndex = 4;
            this.txtPrice.Text = "0.00";
            // 
            // txtAtLeaseMoney
            // 
            this.txtAtLeaseMoney.InputType = System.Windows.Forms.NumEdit.NumEditType.OnlyNumber;
            this.txtAtLeaseMoney.Location = new System.Drawing.Point(102, 50);
            this.txtAtLeaseMoney.Name = "txtAtLeaseMoney";
            this.txtAtLeaseMoney.Size = new System.Drawing.Size(134, 21);
            this.txtAtLeaseMoney.TabIndex = 1;
            this.txtAtLeaseMoney.Text = "0.00";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(102, 23);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(134, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblPersons
            // 
            this.lblPersons.AutoSize = true;
            this.lblPersons.Location = new System.Drawing.Point(20, 82);
            this.lblPersons.Name = "lblPersons";
            this.lblPersons.Size = new System.Drawing.Size(53, 12);
            this.lblPersons.TabIndex = 40;
            this.lblPersons.Text = "容纳人数";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(20, 138);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(77, 12);
            this.lblPrice.TabIndex = 40;
            this.lblPrice.Text = "默认保底费用";
            // 
            // lblCaculateType
            // 
            this.lblCaculateType.AutoSize = true;
            this.lblCaculateType.Location = new System.Drawing.Point(19, 110);
            this.lblCaculateType.Name = "lblCaculateType";
            this.lblCaculateType.Size = new System.Drawing.Size(77, 12);
            this.lblCaculateType.TabIndex = 40;
            this.lblCaculateType.Text = "计算方式：";
            // 
            // lblAtLeaseMoney
            // 
            this.lblAtLeaseMoney.AutoSize = true;
            this.lblAtLeaseMoney.Location = new System.Drawing.Point(20, 55);
            this.lblAtLeaseMoney.Name = "lblAtLeaseMoney";
            this.lblAtLeaseMoney.Size = new System.Drawing.Size(53, 12);
            this.lblAtLeaseMoney.TabIndex = 40;
            this.lblAtLeaseMoney.Text = "建议保底铺";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(19, 26);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(53, 12);
            this.lblName.TabIndex = 40;
            this.lblName.Text = "茶室类型名称";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(102, 160);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNote.Size = new System.Drawing.Size(286, 34);
            this.txtNote.TabIndex = 5;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(45, 163);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(29, 12);
            this.lblNote.TabIndex = 35;
            this.lblNote.Text = "说明";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(252, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(351, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtBuyOutPrice
            // 
            this.txtBuyOutPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.OnlyNumber;
            this.txtBuyOutPrice.Location = new System.Drawing.Point(102, 200);
            this.txtBuyOutPrice.Name = "txtBuyOutPrice";
            this.txtBuyOutPrice.Size = new System.Drawing.Size(134, 21);
            this.txtBuyOutPrice.TabIndex = 6;
            this.txtBuyOutPrice.Text = "0.00";
            // 
            // lblBuyOutPrice
            // 
            this.lblBuyOutPrice.AutoSize = true;
            this.lblBuyOutPrice.Location = new System.Drawing.Point(20, 205);
            this.lblBuyOutPrice.Name = "lblBuyOutPrice";
            this.lblBuyOutPrice.Size = new System.Drawing.Size(53, 12);
            this.lblBuyOutPrice.TabIndex = 42;
            this.lblBuyOutPrice.Text = "明码价格";
            // 
            // FrmTestData2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 334);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmTestData2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "编辑客房类型";
            this.Text = "编辑客房类型";
            this.Load += new System.EventHandler(this.FrmEditSuiteType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPersons)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown numPersons;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPersons;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblAtLeaseMoney;
        public System.Windows.Forms.NumEdit txtAtLeaseMoney;
        private System.Windows.Forms.Label lblCaculateType;
        private System.Windows.Forms.ComboBox cmbCaculateType;
        public System.Windows.Forms.NumEdit txtPrice;
        private System.Windows.Forms.Label lblPrice;
        public System.Windows.Forms.NumEdit txtBuyOutPrice;
        private System.Windows.Forms.Label lblBuyOutPrice;
    }
}
