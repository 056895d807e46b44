namespace MELNEMEX.Hotel.UI
{
    partial class FrmEditKTVDiscount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox grpOrderInfo;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.Label txtAreaName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnConfirm;
        public System.Windows.Forms.Label lblCustomerGrade;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumEdit txtDiscountRate;
        public System.Windows.Forms.NumEdit txtDiscountPrice;
        public System.Windows.Forms.NumEdit txtPrice;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOrderInfo = new System.Windows.Forms.GroupBox();
            this.txtDiscountRate = new System.Windows.Forms.NumEdit();
            this.txtPrice = new System.Windows.Forms.NumEdit();
            this.txtDiscountPrice = new System.Windows.Forms.NumEdit();
            this.lblCustomerGrade = new System.Windows.Forms.Label();
            this.txtAreaName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpOrderInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOrderInfo
            // 
            this.grpOrderInfo.Controls.Add(this.txtDiscountRate);
            this.grpOrderInfo.Controls.Add(this.txtPrice);
            this.grpOrderInfo.Controls.Add(this.txtDiscountPrice);
            this.grpOrderInfo.Controls.Add(this.lblCustomerGrade);
            this.grpOrderInfo.Controls.Add(this.txtAreaName);
            this.grpOrderInfo.Controls.Add(this.label1);
            this.grpOrderInfo.Controls.Add(this.label2);
            this.grpOrderInfo.Controls.Add(this.lblCustomerName);
            this.grpOrderInfo.Location = new System.Drawing.Point(13, 13);
            this.grpOrderInfo.Name = "grpOrderInfo";
            this.grpOrderInfo.Size = new System.Drawing.Size(292, 190);
            this.grpOrderInfo.TabIndex = 0;
            this.grpOrderInfo.TabStop = false;
            this.grpOrderInfo.Text = "订单信息";
            // 
            // txtDiscountRate
            // 
            this.txtDiscountRate.InputType = System.Windows.Forms.NumEdit.NumEditType.八位小数;
            this.txtDiscountRate.Location = new System.Drawing.Point(85, 136);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.Size = new System.Drawing.Size(134, 21);
            this.txtDiscountRate.TabIndex = 3;
            this.txtDiscountRate.TextChanged += new System.EventHandler(this.txtDiscountRate_TextChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.货币;
            this.txtPrice.Location = new System.Drawing.Point(85, 65);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(134, 21);
            this.txtPrice.TabIndex = 1;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtDiscountPrice_TextChanged);
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.货币;
            this.txtDiscountPrice.Location = new System.Drawing.Point(85, 101);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Size = new System.Drawing.Size(134, 21);
            this.txtDiscountPrice.TabIndex = 2;
            this.txtDiscountPrice.TextChanged += new System.EventHandler(this.txtDiscountPrice_TextChanged);
            // 
            // lblCustomerGrade
            // 
            this.lblCustomerGrade.AutoSize = true;
            this.lblCustomerGrade.Location = new System.Drawing.Point(83, 38);
            this.lblCustomerGrade.Name = "lblCustomerGrade";
            this.lblCustomerGrade.Size = new System.Drawing.Size(53, 12);
            this.lblCustomerGrade.TabIndex = 0;
            this.lblCustomerGrade.Text = "kVipName";
            // 
            // txtAreaName
            // 
            this.txtAreaName.AutoSize = true;
            this.txtAreaName.Location = new System.Drawing.Point(47, 68);
            this.txtAreaName.Name = "txtAreaName";
            this.txtAreaName.Size = new System.Drawing.Size(29, 12);
            this.txtAreaName.TabIndex = 0;
            this.txtAreaName.Text = "售价";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "折扣金额";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "折扣金额";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(23, 38);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(53, 12);
            this.lblCustomerName.TabIndex = 0;
            this.lblCustomerName.Text = "客户等级";
            // 
            // btnConfirm
            // 
            this.btnConfirm.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConfirm.Location = new System.Drawing.Point(131, 220);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(230, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            // 
            // FrmEditKTVDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 261);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpOrderInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditKTVDiscount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "修改折扣率及优免金额";
            this.Text = "修改折扣率及优免金额";
            this.Load += new System.EventHandler(this.FrmAddPayMoney_Load);
            this.grpOrderInfo.ResumeLayout(false);
            this.grpOrderInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
