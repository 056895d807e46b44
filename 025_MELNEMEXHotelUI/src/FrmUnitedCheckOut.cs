/*
 * Collects payment for one order across up to five methods (cash, voucher, domestic credit card,
 * international credit card and card swipe), each switched on by a checkbox with its own amount
 * box. The public orderInfo field and the texts of lblAmount and lblDeposit are the inputs, read
 * as they stand when Load and the handlers run. Ticking a method pre-fills its box with what is
 * still owed. Every amount box change recomputes the balance and change labels from the same
 * GetPaidAmount sum. The OK button checks card numbers and that the ticked amounts cover the
 * total, then writes a payment breakdown into txtNote and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 支付界面
    /// </summary>
    public class FrmUnitedCheckOut : BaseForm
    {
        public FrmUnitedCheckOut()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Label15;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.Label Label7;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label5;
        /// <summary>
        /// The amount boxes are public; GetPaidAmount parses only the ticked ones, so a ticked box
        /// must hold a number or be blank.
        /// </summary>
        public System.Windows.Forms.NumEdit txtCard;
        public System.Windows.Forms.NumEdit txtInterCredit;
        public System.Windows.Forms.NumEdit txtNationalCredit;
        public System.Windows.Forms.NumEdit txtDaijinTicket;
        public System.Windows.Forms.NumEdit txtCashPay;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Label18;
        private System.Windows.Forms.Label Label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnBack;
        public System.Windows.Forms.ListView listView1;
        /// <summary>
        /// lblDeposit and lblAmount hold the deposit and order total as text, and every calculation
        /// reads them back with Convert.ToDecimal, so they must keep holding a number, starting
        /// from the designer's "0".
        /// </summary>
        public System.Windows.Forms.Label lblDeposit;
        public System.Windows.Forms.Label lblAmount;
        public System.Windows.Forms.CheckBox chkCash;
        public System.Windows.Forms.CheckBox chkCard;
        public System.Windows.Forms.CheckBox chkInterCredit;
        public System.Windows.Forms.CheckBox chkNational;
        public System.Windows.Forms.CheckBox chkDaijin;
        public System.Windows.Forms.TextBox txtNote;
        public System.Windows.Forms.TextBox txtCardNumber;
        public System.Windows.Forms.TextBox txtInterCreditCard;
        public System.Windows.Forms.TextBox txtNationalCreditCard;
        public System.Windows.Forms.Label lblChange;
        /// <summary>
        /// Read only by the Load handler; when it is null no deposit row is added and the list
        /// stays empty.
        /// </summary>
        public OrderInfo orderInfo;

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

        /// <summary>
        /// Each amount box starts at "0" and each checkbox starts unticked. btnBack carries
        /// DialogResult.Cancel, so it closes a modally shown form without a handler of its own.
        /// </summary>
        private void InitializeComponent()
        {
            listView1 = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            label2 = new System.Windows.Forms.Label();
            Label15 = new System.Windows.Forms.Label();
            lblDeposit = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            lblAmount = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txtNote = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            txtCardNumber = new System.Windows.Forms.TextBox();
            Label18 = new System.Windows.Forms.Label();
            txtInterCreditCard = new System.Windows.Forms.TextBox();
            Label8 = new System.Windows.Forms.Label();
            txtNationalCreditCard = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            Label12 = new System.Windows.Forms.Label();
            Label13 = new System.Windows.Forms.Label();
            Label7 = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            lblChange = new System.Windows.Forms.Label();
            Label10 = new System.Windows.Forms.Label();
            lblBalance = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            txtCard = new System.Windows.Forms.NumEdit();
            txtInterCredit = new System.Windows.Forms.NumEdit();
            txtNationalCredit = new System.Windows.Forms.NumEdit();
            txtDaijinTicket = new System.Windows.Forms.NumEdit();
            txtCashPay = new System.Windows.Forms.NumEdit();
            chkCard = new System.Windows.Forms.CheckBox();
            chkInterCredit = new System.Windows.Forms.CheckBox();
            chkNational = new System.Windows.Forms.CheckBox();
            chkDaijin = new System.Windows.Forms.CheckBox();
            chkCash = new System.Windows.Forms.CheckBox();
            btnOK = new System.Windows.Forms.Button();
            btnBack = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // listView1
            // 
            listView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4 });
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(12, 12);
            listView1.MultiSelect = false;
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(514, 132);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "付款方式";
            columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "金额";
            columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "日期";
            columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "付款时间";
            columnHeader4.Width = 100;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            label2.ForeColor = System.Drawing.Color.Blue;
            label2.Location = new System.Drawing.Point(30, 152);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(252, 12);
            label2.TabIndex = 1;
            label2.Text = "重要提示：支付不足 请填写卡号确保信誉金";
            // 
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Label15.ForeColor = System.Drawing.Color.Blue;
            Label15.Location = new System.Drawing.Point(162, 180);
            Label15.Name = "Label15";
            Label15.Size = new System.Drawing.Size(63, 14);
            Label15.TabIndex = 5;
            Label15.Text = "预付款";
            // 
            // lblDeposit
            // 
            lblDeposit.AutoSize = true;
            lblDeposit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblDeposit.ForeColor = System.Drawing.Color.Red;
            lblDeposit.Location = new System.Drawing.Point(230, 178);
            lblDeposit.Name = "lblDeposit";
            lblDeposit.Size = new System.Drawing.Size(35, 14);
            lblDeposit.TabIndex = 7;
            lblDeposit.Text = "0";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Label6.ForeColor = System.Drawing.Color.Blue;
            Label6.Location = new System.Drawing.Point(12, 181);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(63, 14);
            Label6.TabIndex = 3;
            Label6.Text = "消费金额";
            // 
            // lblAmount
            // 
            lblAmount.AutoSize = true;
            lblAmount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblAmount.ForeColor = System.Drawing.Color.Red;
            lblAmount.Location = new System.Drawing.Point(81, 180);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new System.Drawing.Size(35, 14);
            lblAmount.TabIndex = 4;
            lblAmount.Text = "0";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtNote);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(txtCardNumber);
            groupBox1.Controls.Add(Label18);
            groupBox1.Controls.Add(txtInterCreditCard);
            groupBox1.Controls.Add(Label8);
            groupBox1.Controls.Add(txtNationalCreditCard);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(Label12);
            groupBox1.Controls.Add(Label13);
            groupBox1.Controls.Add(Label7);
            groupBox1.Controls.Add(Label11);
            groupBox1.Controls.Add(lblChange);
            groupBox1.Controls.Add(Label10);
            groupBox1.Controls.Add(lblBalance);
            groupBox1.Controls.Add(Label4);
            groupBox1.Controls.Add(Label5);
            groupBox1.Controls.Add(txtCard);
            groupBox1.Controls.Add(txtInterCredit);
            groupBox1.Controls.Add(txtNationalCredit);
            groupBox1.Controls.Add(txtDaijinTicket);
            groupBox1.Controls.Add(txtCashPay);
            groupBox1.Controls.Add(chkCard);
            groupBox1.Controls.Add(chkInterCredit);
            groupBox1.Controls.Add(chkNational);
            groupBox1.Controls.Add(chkDaijin);
            groupBox1.Controls.Add(chkCash);
            groupBox1.Location = new System.Drawing.Point(12, 208);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(521, 226);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "其他支付方式";
            // 
            // txtNote
            // 
            txtNote.Location = new System.Drawing.Point(96, 184);
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(418, 21);
            txtNote.TabIndex = 13;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(37, 187);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 14;
            label9.Text = "备注";
            // 
            // txtCardNumber
            // 
            txtCardNumber.Location = new System.Drawing.Point(262, 144);
            txtCardNumber.Name = "txtCardNumber";
            txtCardNumber.Size = new System.Drawing.Size(252, 21);
            txtCardNumber.TabIndex = 12;
            // 
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Location = new System.Drawing.Point(227, 150);
            Label18.Name = "Label18";
            Label18.Size = new System.Drawing.Size(29, 12);
            Label18.TabIndex = 14;
            Label18.Text = "卡号";
            // 
            // txtInterCreditCard
            // 
            txtInterCreditCard.Location = new System.Drawing.Point(263, 111);
            txtInterCreditCard.Name = "txtInterCreditCard";
            txtInterCreditCard.Size = new System.Drawing.Size(252, 21);
            txtInterCreditCard.TabIndex = 9;
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Location = new System.Drawing.Point(228, 117);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(29, 12);
            Label8.TabIndex = 14;
            Label8.Text = "卡号";
            // 
            // txtNationalCreditCard
            // 
            txtNationalCreditCard.Location = new System.Drawing.Point(262, 80);
            txtNationalCreditCard.Name = "txtNationalCreditCard";
            txtNationalCreditCard.Size = new System.Drawing.Size(252, 21);
            txtNationalCreditCard.TabIndex = 6;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(227, 86);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(29, 12);
            label3.TabIndex = 14;
            label3.Text = "卡号";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Font = new System.Drawing.Font("宋体", 10.5F);
            Label12.Location = new System.Drawing.Point(269, 49);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(63, 14);
            Label12.TabIndex = 14;
            Label12.Text = "累计额";
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Font = new System.Drawing.Font("宋体", 10.5F);
            Label13.Location = new System.Drawing.Point(269, 24);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(63, 14);
            Label13.TabIndex = 14;
            Label13.Text = "累计额";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new System.Drawing.Point(196, 148);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(17, 12);
            Label7.TabIndex = 13;
            Label7.Text = "元";
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new System.Drawing.Point(196, 115);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(17, 12);
            Label11.TabIndex = 13;
            Label11.Text = "POS";
            // 
            // lblChange
            // 
            lblChange.AutoSize = true;
            lblChange.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblChange.ForeColor = System.Drawing.Color.Blue;
            lblChange.Location = new System.Drawing.Point(335, 47);
            lblChange.Name = "lblChange";
            lblChange.Size = new System.Drawing.Size(35, 14);
            lblChange.TabIndex = 7;
            lblChange.Text = "0";
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new System.Drawing.Point(196, 84);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(17, 12);
            Label10.TabIndex = 13;
            Label10.Text = "POS";
            // 
            // lblBalance
            // 
            lblBalance.AutoSize = true;
            lblBalance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblBalance.ForeColor = System.Drawing.Color.Red;
            lblBalance.Location = new System.Drawing.Point(335, 22);
            lblBalance.Name = "lblBalance";
            lblBalance.Size = new System.Drawing.Size(35, 14);
            lblBalance.TabIndex = 7;
            lblBalance.Text = "0";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(196, 53);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(17, 12);
            Label4.TabIndex = 13;
            Label4.Text = "餐卡";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(196, 22);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(17, 12);
            Label5.TabIndex = 13;
            Label5.Text = "元";
            // 
            // txtCard
            // 
            txtCard.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            txtCard.Location = new System.Drawing.Point(111, 144);
            txtCard.Name = "txtCard";
            txtCard.Size = new System.Drawing.Size(81, 21);
            txtCard.TabIndex = 11;
            txtCard.Text = "0";
            txtCard.TextChanged += new System.EventHandler(this.txtCard_TextChanged);
            // 
            // txtInterCredit
            // 
            txtInterCredit.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            txtInterCredit.Location = new System.Drawing.Point(111, 111);
            txtInterCredit.Name = "txtInterCredit";
            txtInterCredit.Size = new System.Drawing.Size(81, 21);
            txtInterCredit.TabIndex = 8;
            txtInterCredit.Text = "0";
            txtInterCredit.TextChanged += new System.EventHandler(this.txtInterCredit_TextChanged);
            // 
            // txtNationalCredit
            // 
            txtNationalCredit.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            txtNationalCredit.Location = new System.Drawing.Point(111, 80);
            txtNationalCredit.Name = "txtNationalCredit";
            txtNationalCredit.Size = new System.Drawing.Size(81, 21);
            txtNationalCredit.TabIndex = 5;
            txtNationalCredit.Text = "0";
            txtNationalCredit.TextChanged += new System.EventHandler(this.txtNationalCredit_TextChanged);
            // 
            // txtDaijinTicket
            // 
            txtDaijinTicket.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            txtDaijinTicket.Location = new System.Drawing.Point(111, 49);
            txtDaijinTicket.Name = "txtDaijinTicket";
            txtDaijinTicket.Size = new System.Drawing.Size(81, 21);
            txtDaijinTicket.TabIndex = 3;
            txtDaijinTicket.Text = "0";
            txtDaijinTicket.TextChanged += new System.EventHandler(this.txtDaijinTicket_TextChanged);
            // 
            // txtCashPay
            // 
            txtCashPay.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            txtCashPay.Location = new System.Drawing.Point(111, 18);
            txtCashPay.Name = "txtCashPay";
            txtCashPay.Size = new System.Drawing.Size(81, 21);
            txtCashPay.TabIndex = 1;
            txtCashPay.Text = "0";
            txtCashPay.TextChanged += new System.EventHandler(this.txtCashPay_TextChanged);
            // 
            // chkCard
            // 
            chkCard.AutoSize = true;
            chkCard.Location = new System.Drawing.Point(21, 146);
            chkCard.Name = "chkCard";
            chkCard.Size = new System.Drawing.Size(84, 16);
            chkCard.TabIndex = 10;
            chkCard.Text = "刷卡";
            chkCard.CheckedChanged += new System.EventHandler(this.chkCard_CheckedChanged);
            // 
            // chkInterCredit
            // 
            chkInterCredit.AutoSize = true;
            chkInterCredit.Location = new System.Drawing.Point(21, 113);
            chkInterCredit.Name = "chkInterCredit";
            chkInterCredit.Size = new System.Drawing.Size(84, 16);
            chkInterCredit.TabIndex = 7;
            chkInterCredit.Text = "国际信用卡";
            chkInterCredit.CheckedChanged += new System.EventHandler(this.chkInterCredit_CheckedChanged);
            // 
            // chkNational
            // 
            chkNational.AutoSize = true;
            chkNational.Location = new System.Drawing.Point(21, 82);
            chkNational.Name = "chkNational";
            chkNational.Size = new System.Drawing.Size(84, 16);
            chkNational.TabIndex = 4;
            chkNational.Text = "国内信用卡";
            chkNational.CheckedChanged += new System.EventHandler(this.chkNational_CheckedChanged);
            // 
            // chkDaijin
            // 
            chkDaijin.AutoSize = true;
            chkDaijin.Location = new System.Drawing.Point(21, 51);
            chkDaijin.Name = "chkDaijin";
            chkDaijin.Size = new System.Drawing.Size(84, 16);
            chkDaijin.TabIndex = 2;
            chkDaijin.Text = "代金卷";
            chkDaijin.CheckedChanged += new System.EventHandler(this.chkDaijin_CheckedChanged);
            // 
            // chkCash
            // 
            chkCash.AutoSize = true;
            chkCash.Location = new System.Drawing.Point(21, 20);
            chkCash.Name = "chkCash";
            chkCash.Size = new System.Drawing.Size(84, 16);
            chkCash.TabIndex = 0;
            chkCash.Text = "现金";
            chkCash.CheckedChanged += new System.EventHandler(this.chkCash_CheckedChanged);
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(331, 452);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 0;
            btnOK.Text = "收款";
            btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBack
            // 
            btnBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnBack.Location = new System.Drawing.Point(435, 452);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(75, 23);
            btnBack.TabIndex = 1;
            btnBack.Text = "退回";
            // 
            // FrmUnitedCheckOut
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(538, 496);
            Controls.Add(btnBack);
            Controls.Add(btnOK);
            Controls.Add(groupBox1);
            Controls.Add(Label15);
            Controls.Add(lblDeposit);
            Controls.Add(Label6);
            Controls.Add(lblAmount);
            Controls.Add(label2);
            Controls.Add(listView1);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(546, 530);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(546, 530);
            Name = "FrmUnitedCheckOut";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TabText = "支付";
            Text = "支付";
            Load += new System.EventHandler(this.FrmUnitedCheckOut_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Adds one row for a deposit already taken, holding the order's pay type, the deposit in
        /// "N" format, its creation date and its creator; a zero or negative deposit adds nothing.
        /// </summary>
        private void FrmUnitedCheckOut_Load(object sender, EventArgs e)
        {
            if (orderInfo == null)
            {
                return;
            }
            if (orderInfo.DepositMoney > 0)
            {
                ListViewItem item = new ListViewItem(orderInfo.PayType);
                item.SubItems.Add(orderInfo.DepositMoney.ToString("N"));
                item.SubItems.Add(orderInfo.CreateDate.ToString());
                item.SubItems.Add(orderInfo.Createor);
                listView1.Items.Add(item);
            }
        }

        /// <summary>
        /// Checks run in order: card numbers, then the paid total against lblAmount, then a yes/no
        /// confirmation. Any failure returns with the form still open and txtNote unchanged.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Because this is an else-if chain, only the first ticked of domestic credit,
            // international credit and card swipe has its card-number box tested for being empty.
            if ((chkNational.Checked == true))
            {
                if ((txtNationalCreditCard.Text.Length == 0))
                {
                    MessageUtil.ShowTips("请输入国内信用卡卡号");
                    txtNationalCreditCard.Focus();
                    return;
                }
            }
            else if ((chkInterCredit.Checked == true))
            {
                if ((txtInterCreditCard.Text.Length == 0))
                {
                    MessageUtil.ShowTips("请输入国际信用卡卡号");
                    txtInterCreditCard.Focus();
                    return;
                }
            }
            else if ((chkCard.Checked == true))
            {
                if ((txtCardNumber.Text.Length == 0))
                {
                    MessageUtil.ShowTips("请输入刷卡卡号");
                    txtCardNumber.Focus();
                    return;
                }
            }
            // The deposit is not added here, so the ticked amounts alone must reach the total.
            // With amount 500, deposit 100 and paid 450 the payment is refused, even though
            // lblChange shows 50.00.
            decimal amount = Convert.ToDecimal(lblAmount.Text);
            decimal paid = GetPaidAmount();
            if ((paid < amount))
            {
                MessageUtil.ShowTips("付款金额不足");
                return;
            }
            bool confirmed = (MessageUtil.ShowYesNoAndTips("确定收款吗？") == DialogResult.Yes);
            if ((confirmed == false))
            {
                return;
            }
            // The breakdown is appended to whatever note was typed and written back into the
            // public txtNote before the result is set.
            txtNote.Text = GetPayDescription();
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Ticking fills the voucher box with the amount still owed. That amount is computed after
        /// the tick, so this box's current text is already in the sum. Unticking resets the box to
        /// "0". Example: amount 500 with cash ticked at 300 fills in 200.00; if cash already stood
        /// at 550, the box gets -50.00.
        /// </summary>
        private void chkDaijin_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            txtDaijinTicket.Enabled = checkBox.Checked;

            decimal amount = 0;
            decimal paid = 0;
            if ((checkBox.Checked == true))
            {
                amount = Convert.ToDecimal(this.lblAmount.Text);
                paid = GetPaidAmount();
                txtDaijinTicket.Text = (amount - paid).ToString("N");
            }
            else
            {
                txtDaijinTicket.Text = "0";
            }
        }

        /// <summary>
        /// Same pattern as the voucher handler, but the card-number box is enabled and disabled
        /// together with the amount box.
        /// </summary>
        private void chkNational_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            txtNationalCredit.Enabled = checkBox.Checked;
            txtNationalCreditCard.Enabled = checkBox.Checked;

            decimal amount = 0;
            decimal paid = 0;
            if ((checkBox.Checked == true))
            {
                amount = Convert.ToDecimal(this.lblAmount.Text);
                paid = GetPaidAmount();
                txtNationalCredit.Text = (amount - paid).ToString("N");
            }
            else
            {
                txtNationalCredit.Text = "0";
            }
        }

        /// <summary>
        /// Same as chkNational_CheckedChanged, applied to the international credit amount and
        /// card-number boxes.
        /// </summary>
        private void chkInterCredit_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            txtInterCredit.Enabled = checkBox.Checked;
            txtInterCreditCard.Enabled = checkBox.Checked;

            decimal amount = 0;
            decimal paid = 0;
            if ((checkBox.Checked == true))
            {
                amount = Convert.ToDecimal(this.lblAmount.Text);
                paid = GetPaidAmount();
                txtInterCredit.Text = (amount - paid).ToString("N");
            }
            else
            {
                txtInterCredit.Text = "0";
            }
        }

        /// <summary>
        /// Same as chkNational_CheckedChanged, applied to the card swipe amount and card-number
        /// boxes.
        /// </summary>
        private void chkCard_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            txtCard.Enabled = checkBox.Checked;
            txtCardNumber.Enabled = checkBox.Checked;

            decimal amount = 0;
            decimal paid = 0;
            if ((checkBox.Checked == true))
            {
                amount = Convert.ToDecimal(this.lblAmount.Text);
                paid = GetPaidAmount();
                txtCard.Text = (amount - paid).ToString("N");
            }
            else
            {
                txtCard.Text = "0";
            }
        }

        /// <summary>
        /// Cash has no card-number box, so only the amount box follows the tick.
        /// </summary>
        private void chkCash_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.txtCashPay.Enabled = checkBox.Checked;

            decimal amount = 0;
            decimal paid = 0;
            if ((checkBox.Checked == true))
            {
                amount = Convert.ToDecimal(this.lblAmount.Text);
                paid = GetPaidAmount();
                this.txtCashPay.Text = (amount - paid).ToString("N");
            }
            else
            {
                this.txtCashPay.Text = "0";
            }
        }
        #region 刷新累计预付款，实收金额,收卡金额，找零金额

        /// <summary>
        /// Recomputes two labels from the same inputs. lblBalance is what remains owed, ignoring
        /// the deposit and floored at 0; lblChange includes the deposit and may go negative.
        /// Example: amount 500, deposit 100 and paid 450 give balance 50.00 and change 50.00; paid
        /// 300 gives balance 200.00 and change -100.00.
        /// </summary>
        private void RefreshAmounts()
        {
            decimal amount, deposit, paid;
            amount = Convert.ToDecimal(lblAmount.Text);
            deposit = Convert.ToDecimal(lblDeposit.Text);
            paid = GetPaidAmount();
            if ((amount - paid) >= 0)
            {
                lblBalance.Text = (amount - paid).ToString("N");
            }
            else
            {
                lblBalance.Text = "0";
            }
            //找零金额
            lblChange.Text = (paid + deposit - amount).ToString("N");
        }

        #endregion
        #region  支付文本相关事件

        ///<summary>
        /// 实收金额 文本内容改变事件
        /// </summary> 
        private void txtCashPay_TextChanged(object sender, EventArgs e)
        {
            // Each of the five amount boxes routes its TextChanged to RefreshAmounts, so
            // lblBalance and lblChange follow every edit in any box.
            RefreshAmounts();
        }

        private void txtDaijinTicket_TextChanged(object sender, EventArgs e)
        {
            RefreshAmounts();
        }


        private void txtNationalCredit_TextChanged(object sender, EventArgs e)
        {
            RefreshAmounts();
        }


        private void txtInterCredit_TextChanged(object sender, EventArgs e)
        {
            RefreshAmounts();
        }

        private void txtCard_TextChanged(object sender, EventArgs e)
        {
            RefreshAmounts();
        }

        /// <summary>
        /// Sums the payment boxes whose checkbox is ticked; unticked boxes count as 0. An empty
        /// box counts as 0; any other text must be parseable, or Convert.ToDecimal throws.
        /// </summary>
        private decimal GetPaidAmount()
        {
            decimal cashPay, daijinTicket, nationalCredit, interCredit, card, total;
            //累计实收
            cashPay = chkCash.Checked ? ParseAmount(txtCashPay.Text) : 0;
            daijinTicket = chkDaijin.Checked ? ParseAmount(txtDaijinTicket.Text) : 0;
            nationalCredit = chkNational.Checked ? ParseAmount(txtNationalCredit.Text) : 0;
            interCredit = chkInterCredit.Checked ? ParseAmount(txtInterCredit.Text) : 0;
            card = chkCard.Checked ? ParseAmount(txtCard.Text) : 0;
            total = cashPay + daijinTicket + nationalCredit + interCredit + card;
            return total;
        }

        /// <summary>
        /// Blank or whitespace-only text reads as 0. Other text goes to Convert.ToDecimal under the
        /// current culture, which also accepts the group separators written by the "N" pre-fill,
        /// for example "1,200.00".
        /// </summary>
        private static decimal ParseAmount(string text)
        {
            return String.IsNullOrWhiteSpace(text) ? 0 : Convert.ToDecimal(text);
        }

        #endregion
        ///<summary>
        /// 付款方式
        /// </summary> 
        private string GetPayDescription()
        {
            // Starts from the typed note and appends one "label:amount;" entry per ticked method,
            // in a fixed order, using each box's text as it stands. Example: an empty note with
            // cash at 300.00 and card swipe at 200.00 gives 现金:300.00;刷卡:200.00;.
            string description = txtNote.Text;

            if ((chkCash.Checked == true))
            {
                description = description + String.Format("现金:{0};", txtCashPay.Text);
            }
            if ((chkDaijin.Checked == true))
            {
                description = description + String.Format("代金卷:{0};", txtDaijinTicket.Text);
            }
            if ((chkNational.Checked == true))
            {
                description = description + String.Format("国内信用卡:{0};", txtNationalCredit.Text);
            }
            if ((chkInterCredit.Checked == true))
            {
                description = description + String.Format("国际信用卡:{0};", txtInterCredit.Text);
            }
            if ((chkCard.Checked == true))
            {
                description = description + String.Format("刷卡:{0};", txtCard.Text);
            }
            return description;
        }
    }
}
