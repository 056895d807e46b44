/*
 * A dialog that adds or edits one complimentary charge record built from a goods item. On load it
 * fills the item list with goods of the configured type, restores the continue-adding checkbox
 * from the registry, and, when ID is set, copies the stored record into the fields. Picking an
 * item loads its unit price. The rate and discounted-price boxes recompute each other under the
 * syncingPrices guard, and each recompute ends by setting total = discounted price × quantity.
 * Saving updates the record when ID is non-empty and inserts otherwise; with continue-adding
 * checked, ClearData empties ID so the next save inserts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 客账 赠送编辑
    /// </summary>
    public class FrmEditInitConsumer : BaseForm
    {
        public FrmEditInitConsumer()
        {
            InitializeComponent();
        }

        // Fields
        private IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkSplit;
        public System.Windows.Forms.NumEdit txtDiscountPrice;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumEdit txtQuantity;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.NumEdit txtDiscountRate;
        private System.Windows.Forms.Label label1_2;
        private System.Windows.Forms.Label label1_3;
        private System.Windows.Forms.ComboBox cmbItemType;
        private System.Windows.Forms.TextBox txtNote;
        public System.Windows.Forms.NumEdit txtAmount;
        private System.Windows.Forms.Label label3_2;
        public System.Windows.Forms.NumEdit txtPrice;
        private System.Windows.Forms.Label label1_4;
        private System.Windows.Forms.Label label1_5;
        /// <summary>
        /// Key of the record to edit; null or empty means add mode.
        /// </summary>
        public string ID;
        /// <summary>
        /// Copied unchanged into each saved record by GetData; nothing in this form assigns it.
        /// </summary>
        public string RoomType;
        /// <summary>
        /// True while one price handler writes the other's box, so that handler returns at once
        /// instead of writing back and re-entering the first.
        /// </summary>
        private bool syncingPrices;

        // Methods
        protected override void Dispose(bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(disposing);
            }
            else
            {
                if (this.components != null) {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Besides layout, this wires the recalculation: the rate, discounted-price and quantity
        /// boxes react to every text change. The unit price box is read-only, so it changes only
        /// through item selection or load, and the total box has no handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDiscountPrice = new System.Windows.Forms.NumEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.NumEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDiscountRate = new System.Windows.Forms.NumEdit();
            this.label1_2 = new System.Windows.Forms.Label();
            this.label1_3 = new System.Windows.Forms.Label();
            this.cmbItemType = new System.Windows.Forms.ComboBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.NumEdit();
            this.label3_2 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.NumEdit();
            this.label1_4 = new System.Windows.Forms.Label();
            this.label1_5 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkSplit = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.txtDiscountPrice);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtQuantity);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtDiscountRate);
            this.groupBox1.Controls.Add(this.label1_2);
            this.groupBox1.Controls.Add(this.label1_3);
            this.groupBox1.Controls.Add(this.cmbItemType);
            this.groupBox1.Controls.Add(this.txtNote);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.label3_2);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.label1_4);
            this.groupBox1.Controls.Add(this.label1_5);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(391, 147);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.txtDiscountPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.txtDiscountPrice.Location = new System.Drawing.Point(220, 46);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Size = new System.Drawing.Size(77, 21);
            this.txtDiscountPrice.TabIndex = 17;
            this.txtDiscountPrice.Text = "0.00";
            this.txtDiscountPrice.TextChanged += txtDiscountPrice_TextChanged;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(162, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "折后单价";
            this.txtQuantity.InputType = System.Windows.Forms.NumEdit.NumEditType.Double;
            this.txtQuantity.Location = new System.Drawing.Point(80, 75);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(66, 21);
            this.txtQuantity.TabIndex = 18;
            this.txtQuantity.Text = "1";
            this.txtQuantity.TextChanged += txtQuantity_TextChanged;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "数量";
            this.txtDiscountRate.InputType = System.Windows.Forms.NumEdit.NumEditType.Double;
            this.txtDiscountRate.Location = new System.Drawing.Point(80, 48);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.Size = new System.Drawing.Size(66, 21);
            this.txtDiscountRate.TabIndex = 13;
            this.txtDiscountRate.Text = "1";
            this.txtDiscountRate.TextChanged += txtDiscountRate_TextChanged;
            this.label1_2.AutoSize = true;
            this.label1_2.Location = new System.Drawing.Point(18, 111);
            this.label1_2.Name = "label1_2";
            this.label1_2.Size = new System.Drawing.Size(53, 12);
            this.label1_2.TabIndex = 22;
            this.label1_2.Text = "用途备注";
            this.label1_3.AutoSize = true;
            this.label1_3.Location = new System.Drawing.Point(18, 51);
            this.label1_3.Name = "label1_3";
            this.label1_3.Size = new System.Drawing.Size(53, 12);
            this.label1_3.TabIndex = 21;
            this.label1_3.Text = "折扣比例";
            this.cmbItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemType.FormattingEnabled = true;
            this.cmbItemType.Location = new System.Drawing.Point(80, 20);
            this.cmbItemType.Name = "cmbItemType";
            this.cmbItemType.Size = new System.Drawing.Size(156, 20);
            this.cmbItemType.TabIndex = 11;
            this.cmbItemType.SelectedIndexChanged += cmbItemType_SelectedIndexChanged;
            this.txtNote.Location = new System.Drawing.Point(80, 105);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(217, 21);
            this.txtNote.TabIndex = 20;
            this.txtAmount.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.txtAmount.Location = new System.Drawing.Point(220, 78);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(77, 21);
            this.txtAmount.TabIndex = 19;
            this.txtAmount.Text = "0.00";
            this.label3_2.AutoSize = true;
            this.label3_2.Location = new System.Drawing.Point(185, 82);
            this.label3_2.Name = "label3_2";
            this.label3_2.Size = new System.Drawing.Size(29, 12);
            this.label3_2.TabIndex = 16;
            this.label3_2.Text = "总价";
            this.txtPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.txtPrice.Location = new System.Drawing.Point(277, 20);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(77, 21);
            this.txtPrice.TabIndex = 12;
            this.txtPrice.Text = "0.00";
            this.label1_4.AutoSize = true;
            this.label1_4.Location = new System.Drawing.Point(242, 24);
            this.label1_4.Name = "label1_4";
            this.label1_4.Size = new System.Drawing.Size(29, 12);
            this.label1_4.TabIndex = 15;
            this.label1_4.Text = "单价";
            this.label1_5.AutoSize = true;
            this.label1_5.Location = new System.Drawing.Point(17, 23);
            this.label1_5.Name = "label1_5";
            this.label1_5.Size = new System.Drawing.Size(53, 12);
            this.label1_5.TabIndex = 14;
            this.label1_5.Text = "赠送项目";
            this.btnOK.Location = new System.Drawing.Point(232, 177);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "保存(&O)";
            this.btnOK.Click += btnOK_Click;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(331, 177);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += btnCancel_Click;
            this.chkSplit.AutoSize = true;
            this.chkSplit.Location = new System.Drawing.Point(15, 181);
            this.chkSplit.Name = "chkSplit";
            this.chkSplit.Size = new System.Drawing.Size(120, 16);
            this.chkSplit.TabIndex = 9;
            this.chkSplit.Text = "继续新增(&C)";
            this.chkSplit.CheckedChanged += chkSplit_CheckedChanged;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(412, 220);
            base.Controls.Add(this.chkSplit);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Name = "FrmEditInitConsumer";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "客账赠送";
            this.Text = "客账赠送";
            base.Load += FrmEditInitConsumer_Load;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void FrmEditInitConsumer_Load(object sender, EventArgs e)
        {
            // Items must exist before the record's item name is assigned below, or there is
            // nothing to select.
            InitData();

            // A missing value keeps the unchecked default; "0" unchecks and any other value
            // checks. If this changes the state, chkSplit_CheckedChanged writes the value back as
            // "1" or "0".
            string splitAdd = RegistryHelper.GetValue("AccountsTransferSplitAdd");
            if (!string.IsNullOrEmpty(splitAdd))
            {
                chkSplit.Checked = splitAdd != "0";
            }

            if (!string.IsNullOrEmpty(ID))
            {
                this.Text = "编辑-" + this.Text;
                InitConsumerInfo model = BLLFactory<InitConsumer>.Instance.FindByID(ID);
                if (model ==null)
                {
                    return;
                }
                txtNote.Text = model.Note;
                // Assigned before the prices: if this selects an item, the selection handler loads
                // the goods price, and the stored values written afterwards replace it. The last
                // assignment, when it changes the text, reruns the discounted-price handler, so
                // rate and total are recomputed from it. For example, 80.00 × 2 gives 160.00.
                cmbItemType.Text = model.ItemName;
                txtPrice.Text = model.Price.ToString("F2");
                txtDiscountRate.Text = model.Discount.ToString("F2");
                txtQuantity.Text = model.Quantity.ToString("F2");
                txtAmount.Text = model.Amount.ToString("F2");
                txtDiscountPrice.Text = model.DiscountPrice.ToString("F2");
            }
            else
            {
                this.Text = "新增-" + this.Text;
            }
        }

        private void InitData()
        {
            cmbItemType.Items.Clear();
            foreach (var item in BLLFactory<Goods>.Instance.FindByGoodsType(SystemConfig.Default.KFInitConsumerGoodsType))
            {
                cmbItemType.Items.Add(new CListItem(item.Name, item.ID.ToString()));
            }
        }

        private void ClearData()
        {
            // With ID empty the next save takes the insert path; item and amounts stay, and only
            // the note is cleared.
            ID = "";
            txtNote.Text = "";
            this.Text = this.Text.Replace("编辑", "新增");
            cmbItemType.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the item is checked here; bad numeric text fails in Convert inside GetData and
            // reaches the catch blocks below.
            if (cmbItemType.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请选择赠送项目");
                cmbItemType.Focus();
                return;
            }

            if (!string.IsNullOrEmpty(ID))
            {
                // The record is reloaded so fields GetData does not set keep their stored values;
                // if it is gone, the click does nothing.
                InitConsumerInfo model = BLLFactory<InitConsumer>.Instance.FindByID(ID);
                if (model == null)
                {
                    return;
                }
                try
                {
                    GetData(model);
                    bool ok = BLLFactory<InitConsumer>.Instance.Update(model, model.ID.ToString());
                    if (ok)
                    {
                        MessageUtil.ShowTips("保存成功");
                        if (chkSplit.Checked)
                        {
                            ClearData();
                        }
                        else
                        {
                            // Setting DialogResult closes a modal dialog and reports OK to the
                            // caller.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }
            }
            else
            {
                InitConsumerInfo model = new InitConsumerInfo();

                try
                {
                    GetData(model);
                    bool ok = BLLFactory<InitConsumer>.Instance.Insert(model);
                    if (ok)
                    {
                        MessageUtil.ShowTips("添加成功");
                        if (chkSplit.Checked)
                        {
                            ClearData();
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }
            }
        }
        
        /// <summary>
        /// Item type, name and number are copied from the goods record, not from the combo text.
        /// Any field that is empty or not numeric makes Convert throw here, inside the try blocks
        /// in btnOK_Click.
        /// </summary>
        private void GetData(InitConsumerInfo model)
        {
            var goods = cmbItemType.SelectedItem as CListItem;
            var gInfo = BLLFactory<Goods>.Instance.FindByID(goods.Value);
            model.ItemType =gInfo.GoodsType;
            model.ItemName =gInfo.Name;
            model.ItemNo =gInfo.ItemNo;
            model.Price = Convert.ToDecimal(txtPrice.Text);
            model.Note = txtNote.Text;
            model.Quantity =Convert.ToDouble( txtQuantity.Text);
            // Taken from the public field, whatever the caller set.
            model.RoomType = this.RoomType;
            model.Amount =Convert.ToDecimal( txtAmount.Text);
            model.Discount = Convert.ToDouble(txtDiscountRate.Text);
            model.DiscountPrice =Convert.ToDecimal( txtDiscountPrice.Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkSplit_CheckedChanged(object sender, EventArgs e)
        {
            // Saved immediately, so the next opening of this form starts with the same choice.
            RegistryHelper.SaveValue("AccountsTransferSplitAdd", chkSplit.Checked ? "1" : "0");
        }

        private void cmbItemType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem item = cmbItemType.SelectedItem as CListItem;
            if (item == null)
            {
                return;
            }

            // The price comes from the goods record, not the list entry. The rate handler is then
            // rerun so the discounted price and total follow the new unit price.
            GoodsInfo model = BLLFactory<Goods>.Instance.FindByID(Convert.ToInt32(item.Value));
            if (model != null)
            {
                txtPrice.Text = model.Price.ToString("F2");
                txtDiscountRate_TextChanged(sender, e);
            }
        }

        private void txtDiscountPrice_TextChanged(object sender, EventArgs e)
        {
            // Returns while the rate handler is writing this box, and on empty or non-numeric text
            // such as a partly typed value.
            if (syncingPrices || string.IsNullOrEmpty(txtDiscountPrice.Text) || !ValidateUtil.IsNumeric(txtDiscountPrice.Text))
            {
                return;
            }

            decimal Price = Convert.ToDecimal(txtPrice.Text);
            decimal DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);

            syncingPrices = true;
            if (Price > 0 && DiscountPrice > 0)
            {
                // For example, unit 100.00 and discounted 80 give a rate of 0.80; a zero on either
                // side yields 0.00, so no division by zero happens.
                txtDiscountRate.Text = ((DiscountPrice / Price).ToString("F2"));
            }
            else
            {
                txtDiscountRate.Text = ("0.00");
            }
            syncingPrices = false;
            // The total is refreshed from the new discounted price.
            txtQuantity_TextChanged(sender, e);
        }

        private void txtDiscountRate_TextChanged(object sender, EventArgs e)
        {
            if (syncingPrices || string.IsNullOrEmpty(txtDiscountRate.Text) || !ValidateUtil.IsNumeric(txtDiscountRate.Text))
            {
                return;
            }

            decimal Price = Convert.ToDecimal(txtPrice.Text);
            decimal DiscountRate = Convert.ToDecimal(txtDiscountRate.Text);

            syncingPrices = true;
            if (Price > 0 && DiscountRate > 0)
            {
                // For example, rate 0.8 and unit 120.00 give 96.00; a zero rate or price sets the
                // box to zero.
                txtDiscountPrice.Text = (DiscountRate * Price).ToString("F2");
            }
            else
            {
                txtDiscountPrice.Text = (("0.000"));
            }
            syncingPrices = false;
            txtQuantity_TextChanged(sender, e);
        }

        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtQuantity.Text)||!ValidateUtil.IsNumeric(txtQuantity.Text))
            {
                return;
            }
            decimal Price = Convert.ToDecimal(txtDiscountPrice.Text);
            // Plain ToString keeps decimal scale, so 96.00 × 1.5 shows 144.000 rather than two
            // places.
            txtAmount.Text = (Price * Convert.ToDecimal(txtQuantity.Text)).ToString();
        }
    }
}
