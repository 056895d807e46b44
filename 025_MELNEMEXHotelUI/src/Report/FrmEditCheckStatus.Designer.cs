using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.Hotel.UI.Report
{
    partial class FrmEditCheckStatus
    {
        public FrmEditCheckStatus()
        {
            InitializeComponent();
        }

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new System.Windows.Forms.GroupBox();
            txtStatus = new System.Windows.Forms.ComboBox();
            lblStatusDesc = new System.Windows.Forms.Label();
            lblRoomNo = new System.Windows.Forms.Label();
            lblCheckStatus = new System.Windows.Forms.Label();
            lblBillNumber = new System.Windows.Forms.Label();
            lblRoomNoDesc = new System.Windows.Forms.Label();
            lblCheckStatusDesc = new System.Windows.Forms.Label();
            lblBillNumberDesc = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            lblAmountDesc = new System.Windows.Forms.Label();
            txtAmount = new System.Windows.Forms.NumEdit();
            chkFP = new System.Windows.Forms.CheckBox();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(chkFP);
            groupBox1.Controls.Add(txtAmount);
            groupBox1.Controls.Add(txtStatus);
            groupBox1.Controls.Add(lblAmountDesc);
            groupBox1.Controls.Add(lblStatusDesc);
            groupBox1.Controls.Add(lblRoomNo);
            groupBox1.Controls.Add(lblCheckStatus);
            groupBox1.Controls.Add(lblBillNumber);
            groupBox1.Controls.Add(lblRoomNoDesc);
            groupBox1.Controls.Add(lblCheckStatusDesc);
            groupBox1.Controls.Add(lblBillNumberDesc);
            groupBox1.Location = new Point(13, 12);
            groupBox1.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21132);
            groupBox1.Size = new System.Drawing.Size(244, 218);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21154);
            txtStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            txtStatus.FormattingEnabled = true;
            txtStatus.Location = new Point(84, 122);
            txtStatus.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21166);
            txtStatus.Size = new System.Drawing.Size(130, 20);
            txtStatus.TabIndex = 5;
            lblStatusDesc.AutoSize = true;
            lblStatusDesc.Location = new Point(20, 125);
            lblStatusDesc.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21188);
            lblStatusDesc.Size = new System.Drawing.Size(53, 12);
            lblStatusDesc.TabIndex = 4;
            lblStatusDesc.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21204);
            lblRoomNo.AutoSize = true;
            lblRoomNo.Font = new System.Drawing.Font(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21216), 10.5f);
            lblRoomNo.ForeColor = System.Drawing.Color.Blue;
            lblRoomNo.Location = new Point(81, 57);
            lblRoomNo.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21224);
            lblRoomNo.Size = new System.Drawing.Size(49, 14);
            lblRoomNo.TabIndex = 0;
            lblRoomNo.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21246);
            lblCheckStatus.AutoSize = true;
            lblCheckStatus.Font = new System.Drawing.Font(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21256), 10.5f);
            lblCheckStatus.ForeColor = System.Drawing.Color.Blue;
            lblCheckStatus.Location = new Point(81, 87);
            lblCheckStatus.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21264);
            lblCheckStatus.Size = new System.Drawing.Size(63, 14);
            lblCheckStatus.TabIndex = 0;
            lblCheckStatus.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21296);
            lblBillNumber.AutoSize = true;
            lblBillNumber.Font = new System.Drawing.Font(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21308), 10.5f);
            lblBillNumber.ForeColor = System.Drawing.Color.Blue;
            lblBillNumber.Location = new Point(81, 28);
            lblBillNumber.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21316);
            lblBillNumber.Size = new System.Drawing.Size(49, 14);
            lblBillNumber.TabIndex = 0;
            lblBillNumber.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21346);
            lblRoomNoDesc.AutoSize = true;
            lblRoomNoDesc.Location = new Point(20, 59);
            lblRoomNoDesc.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21356);
            lblRoomNoDesc.Size = new System.Drawing.Size(41, 12);
            lblRoomNoDesc.TabIndex = 0;
            lblRoomNoDesc.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21386);
            lblCheckStatusDesc.AutoSize = true;
            lblCheckStatusDesc.Location = new Point(20, 89);
            lblCheckStatusDesc.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21396);
            lblCheckStatusDesc.Size = new System.Drawing.Size(53, 12);
            lblCheckStatusDesc.TabIndex = 0;
            lblCheckStatusDesc.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21412);
            lblBillNumberDesc.AutoSize = true;
            lblBillNumberDesc.Location = new Point(20, 28);
            lblBillNumberDesc.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21424);
            lblBillNumberDesc.Size = new System.Drawing.Size(41, 12);
            lblBillNumberDesc.TabIndex = 0;
            lblBillNumberDesc.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21440);
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(88, 247);
            btnOK.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21450);
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 10;
            btnOK.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21464);
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(182, 247);
            btnCancel.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21472);
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 9;
            btnCancel.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21494);
            lblAmountDesc.AutoSize = true;
            lblAmountDesc.Location = new Point(20, 156);
            lblAmountDesc.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21502);
            lblAmountDesc.Size = new System.Drawing.Size(53, 12);
            lblAmountDesc.TabIndex = 4;
            lblAmountDesc.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21518);
            txtAmount.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            txtAmount.Location = new System.Drawing.Point(84, 153);
            txtAmount.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21530);
            txtAmount.Size = new System.Drawing.Size(130, 21);
            txtAmount.TabIndex = 7;
            txtAmount.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21552);
            chkFP.AutoSize = true;
            chkFP.Location = new Point(84, 188);
            chkFP.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21564);
            chkFP.Size = new System.Drawing.Size(72, 16);
            chkFP.TabIndex = 12;
            chkFP.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21578);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 291);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.Controls.Add(groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21590);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21630);
            this.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21646);
            this.Load += new System.EventHandler(FrmEditCheckStatus_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblBillNumberDesc;
        private System.Windows.Forms.Label lblCheckStatusDesc;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblStatusDesc;
        public System.Windows.Forms.Label lblBillNumber;
        public System.Windows.Forms.Label lblCheckStatus;
        public System.Windows.Forms.Label lblRoomNo;
        public System.Windows.Forms.ComboBox txtStatus;
        public System.Windows.Forms.Label lblRoomNoDesc;
        private System.Windows.Forms.Label lblAmountDesc;
        public System.Windows.Forms.NumEdit txtAmount;
        public System.Windows.Forms.CheckBox chkFP;
    }
}
