namespace MELNEMEX.Hotel.UI
{

    partial class FrmSwitchKTVSuite
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbContinueBill = new System.Windows.Forms.GroupBox();
            this.chkCreateBill = new System.Windows.Forms.CheckBox();
            this.txtNewKTVSuiteNo = new System.Windows.Forms.TextBox();
            this.lblTeaTableInfo = new System.Windows.Forms.Label();
            this.lblNoName = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbContinueBill.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbContinueBill
            // 
            this.gbContinueBill.Controls.Add(this.chkCreateBill);
            this.gbContinueBill.Controls.Add(this.txtNewKTVSuiteNo);
            this.gbContinueBill.Controls.Add(this.lblTeaTableInfo);
            this.gbContinueBill.Controls.Add(this.lblNoName);
            this.gbContinueBill.Controls.Add(this.lblNo);
            this.gbContinueBill.Location = new System.Drawing.Point(12, 12);
            this.gbContinueBill.Name = "gbContinueBill";
            this.gbContinueBill.Size = new System.Drawing.Size(289, 138);
            this.gbContinueBill.TabIndex = 0;
            this.gbContinueBill.TabStop = false;
            this.gbContinueBill.Text = "转房操作  ";
            // 
            // chkCreateBill
            // 
            this.chkCreateBill.AutoSize = true;
            this.chkCreateBill.Location = new System.Drawing.Point(29, 91);
            this.chkCreateBill.Name = "chkCreateBill";
            this.chkCreateBill.Size = new System.Drawing.Size(96, 16);
            this.chkCreateBill.TabIndex = 5;
            this.chkCreateBill.Text = "仅换房不开新单";
            this.chkCreateBill.UseVisualStyleBackColor = true;
            // 
            // txtNewKTVSuiteNo
            // 
            this.txtNewKTVSuiteNo.Location = new System.Drawing.Point(89, 53);
            this.txtNewKTVSuiteNo.Name = "txtNewKTVSuiteNo";
            this.txtNewKTVSuiteNo.Size = new System.Drawing.Size(126, 21);
            this.txtNewKTVSuiteNo.TabIndex = 1;
            // 
            // lblTeaTableInfo
            // 
            this.lblTeaTableInfo.AutoSize = true;
            this.lblTeaTableInfo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.lblTeaTableInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblTeaTableInfo.Location = new System.Drawing.Point(86, 26);
            this.lblTeaTableInfo.Name = "lblTeaTableInfo";
            this.lblTeaTableInfo.Size = new System.Drawing.Size(52, 15);
            this.lblTeaTableInfo.TabIndex = 0;
            this.lblTeaTableInfo.Text = "劲如健";
            // 
            // lblNoName
            // 
            this.lblNoName.AutoSize = true;
            this.lblNoName.Location = new System.Drawing.Point(27, 56);
            this.lblNoName.Name = "lblNoName";
            this.lblNoName.Size = new System.Drawing.Size(41, 12);
            this.lblNoName.TabIndex = 0;
            this.lblNoName.Text = "新房号";
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(27, 29);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(41, 12);
            this.lblNo.TabIndex = 0;
            this.lblNo.Text = "原房号";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(124, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(223, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSwitchKTVSuite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 203);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbContinueBill);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSwitchKTVSuite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "转房 ";
            this.Text = "转房";
            this.Load += new System.EventHandler(this.FrmContinueBill_Load);
            this.gbContinueBill.ResumeLayout(false);
            this.gbContinueBill.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.GroupBox gbContinueBill;
        private System.Windows.Forms.TextBox txtNewKTVSuiteNo;
        private System.Windows.Forms.Label lblTeaTableInfo;
        private System.Windows.Forms.Label lblNoName;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.CheckBox chkCreateBill;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        #endregion
    }
}
