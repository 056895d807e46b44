namespace MELNEMEX.Hotel.UI {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;
    using MELNEMEX.OrderWater.Commons;
    
    
    public partial class FrmEditKTV : MELNEMEX.Hotel.UI.BaseForm {
        
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox MyGroupBox;

        private System.Windows.Forms.Label lblspno_name;

        private System.Windows.Forms.Label lblHotelNo;

        private System.Windows.Forms.Button btnOK;

        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.Label Label2;

        private System.Windows.Forms.Label Label1;

        private System.Windows.Forms.Label Label8;

        private System.Windows.Forms.ComboBox cboSuiteType;

        private System.Windows.Forms.TextBox txtRegion;

        private System.Windows.Forms.TextBox txtSuiteNo;

        private System.Windows.Forms.TextBox txtWaiter;

        private System.Windows.Forms.TextBox txtMemo;

        private System.Windows.Forms.CheckBox chkHaveTv;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Dispose(bool disposing) {
            if (((disposing 
                        && (this.components != null))
                        && disposing)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.MyGroupBox = new System.Windows.Forms.GroupBox();
            this.chkHaveTv = new System.Windows.Forms.CheckBox();
            this.lblspno_name = new System.Windows.Forms.Label();
            this.lblHotelNo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.cboSuiteType = new System.Windows.Forms.ComboBox();
            this.txtRegion = new System.Windows.Forms.TextBox();
            this.txtSuiteNo = new System.Windows.Forms.TextBox();
            this.txtWaiter = new System.Windows.Forms.TextBox();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.MyGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyGroupBox
            // 
            this.MyGroupBox.Controls.Add(this.cboSuiteType);
            this.MyGroupBox.Controls.Add(this.lblspno_name);
            this.MyGroupBox.Controls.Add(this.lblHotelNo);
            this.MyGroupBox.Controls.Add(this.Label1);
            this.MyGroupBox.Controls.Add(this.Label2);
            this.MyGroupBox.Controls.Add(this.Label8);
            this.MyGroupBox.Controls.Add(this.txtMemo);
            this.MyGroupBox.Controls.Add(this.txtWaiter);
            this.MyGroupBox.Controls.Add(this.txtRegion);
            this.MyGroupBox.Controls.Add(this.txtSuiteNo);
            this.MyGroupBox.Location = new System.Drawing.Point(12, 12);
            this.MyGroupBox.Name = "MyGroupBox";
            this.MyGroupBox.Size = new System.Drawing.Size(315, 199);
            this.MyGroupBox.TabIndex = 0;
            this.MyGroupBox.TabStop = false;
            this.MyGroupBox.Text = "房间信息";
            // 
            // chkHaveTv
            // 
            this.chkHaveTv.AutoSize = true;
            this.chkHaveTv.Location = new System.Drawing.Point(12, 228);
            this.chkHaveTv.Name = "chkHaveTv";
            this.chkHaveTv.Size = new System.Drawing.Size(120, 16);
            this.chkHaveTv.TabIndex = 10;
            this.chkHaveTv.Text = "是否有该房间电视";
            this.chkHaveTv.CheckedChanged += new System.EventHandler(this.chkHaveTv_CheckedChanged);
            // 
            // lblspno_name
            // 
            this.lblspno_name.AutoSize = true;
            this.lblspno_name.Location = new System.Drawing.Point(20, 137);
            this.lblspno_name.Name = "lblspno_name";
            this.lblspno_name.Size = new System.Drawing.Size(53, 12);
            this.lblspno_name.TabIndex = 43;
            this.lblspno_name.Text = "备   注";
            // 
            // lblHotelNo
            // 
            this.lblHotelNo.AutoSize = true;
            this.lblHotelNo.Location = new System.Drawing.Point(20, 107);
            this.lblHotelNo.Name = "lblHotelNo";
            this.lblHotelNo.Size = new System.Drawing.Size(53, 12);
            this.lblHotelNo.TabIndex = 43;
            this.lblHotelNo.Text = "服务员：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(153, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "保存(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(252, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(20, 52);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(53, 12);
            this.Label2.TabIndex = 40;
            this.Label2.Text = "楼     层";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(20, 80);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(53, 12);
            this.Label1.TabIndex = 43;
            this.Label1.Text = "区域编号";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(19, 26);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(53, 12);
            this.Label8.TabIndex = 40;
            this.Label8.Text = "房间类型";
            // 
            // cboSuiteType
            // 
            this.cboSuiteType.FormattingEnabled = true;
            this.cboSuiteType.Location = new System.Drawing.Point(78, 23);
            this.cboSuiteType.Name = "cboSuiteType";
            this.cboSuiteType.Size = new System.Drawing.Size(174, 20);
            this.cboSuiteType.TabIndex = 0;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(78, 77);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRegion.Size = new System.Drawing.Size(173, 21);
            this.txtRegion.TabIndex = 2;
            // 
            // txtSuiteNo
            // 
            this.txtSuiteNo.Location = new System.Drawing.Point(79, 49);
            this.txtSuiteNo.Name = "txtSuiteNo";
            this.txtSuiteNo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSuiteNo.Size = new System.Drawing.Size(173, 21);
            this.txtSuiteNo.TabIndex = 1;
            // 
            // txtWaiter
            // 
            this.txtWaiter.Location = new System.Drawing.Point(79, 104);
            this.txtWaiter.Name = "txtWaiter";
            this.txtWaiter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtWaiter.Size = new System.Drawing.Size(173, 21);
            this.txtWaiter.TabIndex = 3;
            // 
            // txtMemo
            // 
            this.txtMemo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMemo.Location = new System.Drawing.Point(79, 134);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(173, 21);
            this.txtMemo.TabIndex = 4;
            // 
            // FrmEditKTV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 270);
            this.Controls.Add(this.chkHaveTv);
            this.Controls.Add(this.MyGroupBox);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "FrmEditKTV";
            this.TabText = "FrmEditSuite";
            this.Text = "FrmEditSuite";
            this.Load += new System.EventHandler(this.FrmKtvUnit_Load);
            this.MyGroupBox.ResumeLayout(false);
            this.MyGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
