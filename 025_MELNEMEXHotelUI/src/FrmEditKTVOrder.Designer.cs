using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    partial class FrmEditKTVOrder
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDepositMoney = new System.Windows.Forms.NumEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.empNo = new System.Windows.Forms.Label();
            this.lblRoomNo = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblRoomType = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAtLeaseMoney = new System.Windows.Forms.Label();
            this.CheckOut = new System.Windows.Forms.CheckBox();
            this.IsBuyOut = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.OrderNotes = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.caculteTypeName = new System.Windows.Forms.ComboBox();
            this.txtBuyOutPrice = new System.Windows.Forms.NumEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.NumEdit();
            this.onduty = new System.Windows.Forms.GroupBox();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.txtPersons = new System.Windows.Forms.NumEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.onduty.SuspendLayout();
            this.SuspendLayout();
            //
            // txtDepositMoney
            //
            this.txtDepositMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDepositMoney.ForeColor = System.Drawing.Color.Red;
            this.txtDepositMoney.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.txtDepositMoney.Location = new System.Drawing.Point(291, 55);
            this.txtDepositMoney.Name = "txtDepositMoney";
            this.txtDepositMoney.Size = new System.Drawing.Size(100, 21);
            this.txtDepositMoney.TabIndex = 2;
            this.txtDepositMoney.Text = "0.00";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(222, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "押金金额：";
            //
            // empNo
            //
            this.empNo.AutoSize = true;
            this.empNo.Location = new System.Drawing.Point(17, 32);
            this.empNo.Name = "empNo";
            this.empNo.Size = new System.Drawing.Size(65, 12);
            this.empNo.TabIndex = 1;
            this.empNo.Text = "消费房号：";
            //
            // lblRoomNo
            //
            this.lblRoomNo.AutoSize = true;
            this.lblRoomNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRoomNo.ForeColor = System.Drawing.Color.Blue;
            this.lblRoomNo.Location = new System.Drawing.Point(84, 31);
            this.lblRoomNo.Name = "lblRoomNo";
            this.lblRoomNo.Size = new System.Drawing.Size(40, 12);
            this.lblRoomNo.TabIndex = 0;
            this.lblRoomNo.Text = "房号";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(222, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "房间类型：";
            //
            // lblRoomType
            //
            this.lblRoomType.AutoSize = true;
            this.lblRoomType.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblRoomType.ForeColor = System.Drawing.Color.Blue;
            this.lblRoomType.Location = new System.Drawing.Point(291, 32);
            this.lblRoomType.Name = "lblRoomType";
            this.lblRoomType.Size = new System.Drawing.Size(87, 15);
            this.lblRoomType.TabIndex = 1;
            this.lblRoomType.Text = "房型";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "最低消费：";
            //
            // lblAtLeaseMoney
            //
            this.lblAtLeaseMoney.AutoSize = true;
            this.lblAtLeaseMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAtLeaseMoney.ForeColor = System.Drawing.Color.Red;
            this.lblAtLeaseMoney.Location = new System.Drawing.Point(84, 57);
            this.lblAtLeaseMoney.Name = "lblAtLeaseMoney";
            this.lblAtLeaseMoney.Size = new System.Drawing.Size(47, 12);
            this.lblAtLeaseMoney.TabIndex = 2;
            this.lblAtLeaseMoney.Text = "0.00";
            //
            // CheckOut
            //
            this.CheckOut.AutoSize = true;
            this.CheckOut.Location = new System.Drawing.Point(26, 273);
            this.CheckOut.Name = "CheckOut";
            this.CheckOut.Size = new System.Drawing.Size(96, 16);
            this.CheckOut.TabIndex = 1;
            this.CheckOut.Text = "是否已退房";
            //
            // IsBuyOut
            //
            this.IsBuyOut.AutoSize = true;
            this.IsBuyOut.Location = new System.Drawing.Point(84, 120);
            this.IsBuyOut.Name = "IsBuyOut";
            this.IsBuyOut.Size = new System.Drawing.Size(144, 16);
            this.IsBuyOut.TabIndex = 5;
            this.IsBuyOut.Text = "是否已买断/赠送";
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(323, 284);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 284);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 167);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "消费备注：";
            //
            // OrderNotes
            //
            this.OrderNotes.Location = new System.Drawing.Point(84, 154);
            this.OrderNotes.Multiline = true;
            this.OrderNotes.Name = "OrderNotes";
            this.OrderNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.OrderNotes.Size = new System.Drawing.Size(348, 40);
            this.OrderNotes.TabIndex = 7;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "计费方式：";
            //
            // caculteTypeName
            //
            this.caculteTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.caculteTypeName.FormattingEnabled = true;
            this.caculteTypeName.Location = new System.Drawing.Point(84, 85);
            this.caculteTypeName.Name = "caculteTypeName";
            this.caculteTypeName.Size = new System.Drawing.Size(110, 20);
            this.caculteTypeName.TabIndex = 3;
            this.caculteTypeName.SelectedIndexChanged += new System.EventHandler(this.caculteTypeName_SelectedIndexChanged);
            //
            // txtBuyOutPrice
            //
            this.txtBuyOutPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBuyOutPrice.ForeColor = System.Drawing.Color.Blue;
            this.txtBuyOutPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.txtBuyOutPrice.Location = new System.Drawing.Point(225, 118);
            this.txtBuyOutPrice.Name = "txtBuyOutPrice";
            this.txtBuyOutPrice.Size = new System.Drawing.Size(100, 21);
            this.txtBuyOutPrice.TabIndex = 6;
            this.txtBuyOutPrice.Text = "0.00";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "房价：";
            //
            // txtPrice
            //
            this.txtPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrice.ForeColor = System.Drawing.Color.Blue;
            this.txtPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.txtPrice.Location = new System.Drawing.Point(291, 85);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 21);
            this.txtPrice.TabIndex = 4;
            this.txtPrice.Text = "0.00";
            //
            // onduty
            //
            this.onduty.Controls.Add(this.txtOrderNo);
            this.onduty.Controls.Add(this.label11);
            this.onduty.Controls.Add(this.txtDepositMoney);
            this.onduty.Controls.Add(this.txtPersons);
            this.onduty.Controls.Add(this.txtBuyOutPrice);
            this.onduty.Controls.Add(this.empNo);
            this.onduty.Controls.Add(this.OrderNotes);
            this.onduty.Controls.Add(this.label15);
            this.onduty.Controls.Add(this.IsBuyOut);
            this.onduty.Controls.Add(this.lblRoomNo);
            this.onduty.Controls.Add(this.txtPrice);
            this.onduty.Controls.Add(this.lblRoomType);
            this.onduty.Controls.Add(this.lblAtLeaseMoney);
            this.onduty.Controls.Add(this.label2);
            this.onduty.Controls.Add(this.caculteTypeName);
            this.onduty.Controls.Add(this.label4);
            this.onduty.Controls.Add(this.label24);
            this.onduty.Controls.Add(this.label18);
            this.onduty.Controls.Add(this.label5);
            this.onduty.Controls.Add(this.label3);
            this.onduty.Controls.Add(this.label8);
            this.onduty.Location = new System.Drawing.Point(11, 12);
            this.onduty.Name = "onduty";
            this.onduty.Size = new System.Drawing.Size(480, 246);
            this.onduty.TabIndex = 0;
            this.onduty.TabStop = false;
            this.onduty.Text = "单据信息";
            //
            // txtOrderNo
            //
            this.txtOrderNo.Location = new System.Drawing.Point(322, 206);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(110, 21);
            this.txtOrderNo.TabIndex = 9;
            //
            // txtPersons
            //
            this.txtPersons.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersons.ForeColor = System.Drawing.Color.Blue;
            this.txtPersons.InputType = System.Windows.Forms.NumEdit.NumEditType.Integer;
            this.txtPersons.Location = new System.Drawing.Point(84, 206);
            this.txtPersons.Name = "txtPersons";
            this.txtPersons.Size = new System.Drawing.Size(100, 21);
            this.txtPersons.TabIndex = 8;
            this.txtPersons.Text = "0";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 209);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "消费人数：";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(251, 209);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "单据编号：";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(395, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "元";
            //
            // FrmEditKTVOrder
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 325);
            this.Controls.Add(this.onduty);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.CheckOut);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditKTVOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "修改KTV包房单";
            this.Text = "修改包房单";
            this.Load += new System.EventHandler(this.FrmEditKTVOrder_Load);
            this.onduty.ResumeLayout(false);
            this.onduty.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label empNo;
        private System.Windows.Forms.Label lblRoomNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblRoomType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAtLeaseMoney;
        private System.Windows.Forms.CheckBox CheckOut;
        private System.Windows.Forms.CheckBox IsBuyOut;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.NumEdit txtDepositMoney;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox OrderNotes;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox caculteTypeName;
        private System.Windows.Forms.NumEdit txtBuyOutPrice;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumEdit txtPrice;
        private System.Windows.Forms.GroupBox onduty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumEdit txtPersons;

        public MELNEMEX.Hotel.Entity.KTVSuiteInfo RoomInfo;
    }
}
