/*
 * Runs a dialog that adds or edits one KTV goods record through BLLFactory<KTVGoods>. On load it
 * fills the goods-type combo from every KTVGoodsType record and restores the continue-add checkbox
 * from the registry. If ID is set, it copies that record into the fields. Save checks the required
 * text and the numeric fields, then copies them into a model with BindModel. With an empty ID it
 * inserts the model; otherwise it re-reads the record and updates it. After a successful save,
 * continue-add clears the form through ClearFormData, so the next save inserts again; otherwise it
 * sets DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Hotel.UI 
{
	public class FrmEditKTVGoods : BaseForm
	{
		public FrmEditKTVGoods()
		{
		    InitializeComponent();
		}

		/// <summary>
		/// Key of the record to edit; empty means a new record. The caller must set it before Load
		/// runs, because Load, btnNew_Click and ClearFormData all read or reset it.
		/// </summary>
		public string ID = string.Empty;

        private void FrmEditKTVType_Load(object sender, EventArgs e)
        {
            LoadComBox();
            // The handler below stores "1" or "0". A missing or empty value keeps the designer
            // default, and any other stored value except "0" checks the box.
            string continueAdd = RegistryHelper.GetValue("KTVGoodsContinueAdd");
            if (!string.IsNullOrEmpty(continueAdd))
                chkContinue.Checked = continueAdd != "0";

            if (string.IsNullOrEmpty(ID)) //如果是新建
                this.Text = "添加" + this.Text;
            else //如果是编辑或查看详细
            {
                // The "编辑" prefix is what ClearFormData later swaps back to "添加".
                this.Text = "编辑" + this.Text;
                // If no record is found, the fields keep their defaults but the title still reads
                // as editing.
                KTVGoodsInfo model = BLLFactory<KTVGoods>.Instance.FindByID(ID);
                if (model != null)
                {
                    cboGoodsType.Text = model.GoodsType;
                    txtName.Text = model.Name;
                    txtItemNo.Text = model.ItemNo;
                    txtNote.Text = model.Note;
                    // "f2" always shows two decimals, so 12.5 displays as "12.50".
                    txtPrice.Text = model.Price.ToString("f2");
                    txtUnitCost.Text = model.UnitCost.ToString("f2");
                    txtStock.Text = model.StockQuantity.ToString();
                    cboGoodsUnit.Text = model.UnitName;
                    txtDuralDays.Text = model.DuralDays.ToString();
                    txtAlarm.Text = model.AlarmQuantity.ToString();
                    chkFlag.Checked = model.Flag;
                }
            }
            cboGoodsType.Focus();
        }

        private void LoadComBox()
        {
            // Each item carries GoodsType as both text and value. The form only reads
            // cboGoodsType.Text, so a stored type that is not in this list still shows and saves.
            // Clearing first stops repeated loads from duplicating items.
            List<KTVGoodsTypeInfo> list = BLLFactory<KTVGoodsType>.Instance.GetAll();
            cboGoodsType.Items.Clear();
            foreach (KTVGoodsTypeInfo info in list)
            {
                CListItem item = new CListItem(info.GoodsType, info.GoodsType);
                cboGoodsType.Items.Add(item);
            }
        }

        private void ClearFormData()
        {
            // Emptying ID makes the next save an insert. The goods-type combo is left as it is, so
            // consecutive entries keep the same type.
            ID = "";
            cboGoodsUnit.Text = "";
            txtAlarm.Text = "0";
            txtItemNo.Clear();
            txtNote.Clear();
            txtName.Clear();
            txtPrice.Text = "0.00";
            txtStock.Text = "0";
            txtUnitCost.Text = "0.00";
            chkFlag.Checked = false;
            txtDuralDays.Text = "0";
            // Turns "编辑酒水信息" into "添加酒水信息"; a title that already says "添加" is unchanged.
            this.Text = this.Text.Replace("编辑", "添加");
            cboGoodsType.Focus();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Required fields are checked in the order type, barcode, name, and the first empty
            // one stops the save. Whitespace-only text counts as empty, but the untrimmed text is
            // what gets saved.
            if (cboGoodsType.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请选择酒水类型");
                cboGoodsType.Focus();
                return;
            }
            if (txtItemNo.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入条码");
                txtItemNo.Focus();
                return;
            }
            if (txtName.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入名称");
                txtName.Focus();
                return;
            }
            decimal price, unitCost;
            int stock, alarm;
            double duralDays;
            // Parses with the same types BindModel converts to. Evaluation stops at the first
            // failure, and one general message is shown with no field focused.
            if (!decimal.TryParse(txtPrice.Text, out price) || !decimal.TryParse(txtUnitCost.Text, out unitCost) || !int.TryParse(txtStock.Text, out stock)
                || !double.TryParse(txtDuralDays.Text, out duralDays) || !int.TryParse(txtAlarm.Text, out alarm))
            {
                MessageUtil.ShowTips("请输入正确的数字");
                return;
            }

            if (string.IsNullOrEmpty(ID))
            {
                KTVGoodsInfo model = new KTVGoodsInfo();
                BindModel(model);
                // BindModel runs before the try, so its numeric fields are checked above.
                try
                {
                    // A false result shows nothing and leaves the form open with its data.
                    bool result = BLLFactory<KTVGoods>.Instance.Insert(model);
                    if (result)
                    {
                        MessageUtil.ShowTips("保存成功");
                        if (chkContinue.Checked)
                        {
                            ClearFormData();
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
            else
            {
                // Re-reading keeps stored values for fields this form does not show. If the record
                // no longer exists, the save returns silently.
                KTVGoodsInfo model = BLLFactory<KTVGoods>.Instance.FindByID(ID);
                if (model == null)
                    return;
                BindModel(model);
                try
                {
                    // The update key is the model's own ID turned into a string.
                    bool result = BLLFactory<KTVGoods>.Instance.Update(model, model.ID.ToString());
                    if (result)
                    {
                        MessageUtil.ShowTips("保存成功");
                        if (chkContinue.Checked)
                        {
                            ClearFormData();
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
        /// Overwrites every field this form edits and never touches ID, so it serves both the
        /// insert path and the update path.
        /// </summary>
        private void BindModel(KTVGoodsInfo model)
		{
            model.GoodsType = cboGoodsType.Text;
            model.Name=txtName.Text;
            model.ItemNo = txtItemNo.Text;
            model.Note= txtNote.Text;
            // Convert throws FormatException on empty or non-numeric text and OverflowException on
            // values out of range of the target type; btnNew_Click checks the text first.
            model.Price=Convert.ToDecimal(txtPrice.Text);
            model.UnitCost = Convert.ToDecimal(txtUnitCost.Text);
            model.StockQuantity = Convert.ToInt32(txtStock.Text);
            model.UnitName = cboGoodsUnit.Text;
            model.DuralDays = Convert.ToDouble(txtDuralDays.Text);
            model.AlarmQuantity = Convert.ToInt32(txtAlarm.Text);
            model.Flag = chkFlag.Checked;
        }

        private void chkContinue_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the choice immediately; Load reads it back the next time the form opens.
            RegistryHelper.SaveValue("KTVGoodsContinueAdd", chkContinue.Checked ? "1" : "0");
        }

        /// <summary>
        /// Frees the designer container's components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

		private IContainer components;
		private GroupBox groupBox1;
		private Label Label3;
		private Label Label10;
		private Button btnNew;
		private Button btnClose;
		private Label Label1;
		private Label Label5;
		private ComboBox cboGoodsType;
		private TextBox txtName;
		private TextBox txtItemNo;
		private ComboBox cboGoodsUnit;
		private Label Label9;
		public NumEdit txtPrice;
		public NumEdit txtAlarm;
		public NumEdit txtStock;
		public NumEdit txtUnitCost;
		private Label lblNote;
		private Label Label2;
		private Label Label4;
		private CheckBox chkFlag;
		private Label Label8;
		private TextBox txtNote;
		private CheckBox chkContinue;
		public NumEdit txtDuralDays;
		private Label Label6;

        /// <summary>
        /// btnClose also has DialogResult Cancel set in the designer, so closing reports Cancel to
        /// a modal caller.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.chkContinue = new System.Windows.Forms.CheckBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.chkFlag = new System.Windows.Forms.CheckBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.cboGoodsType = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtItemNo = new System.Windows.Forms.TextBox();
            this.cboGoodsUnit = new System.Windows.Forms.ComboBox();
            this.txtUnitCost = new System.Windows.Forms.NumEdit();
            this.txtPrice = new System.Windows.Forms.NumEdit();
            this.txtDuralDays = new System.Windows.Forms.NumEdit();
            this.txtAlarm = new System.Windows.Forms.NumEdit();
            this.txtStock = new System.Windows.Forms.NumEdit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDuralDays);
            this.groupBox1.Controls.Add(this.Label6);
            this.groupBox1.Controls.Add(this.chkFlag);
            this.groupBox1.Controls.Add(this.txtAlarm);
            this.groupBox1.Controls.Add(this.txtStock);
            this.groupBox1.Controls.Add(this.txtUnitCost);
            this.groupBox1.Controls.Add(this.lblNote);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.cboGoodsUnit);
            this.groupBox1.Controls.Add(this.Label4);
            this.groupBox1.Controls.Add(this.cboGoodsType);
            this.groupBox1.Controls.Add(this.Label1);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.Label9);
            this.groupBox1.Controls.Add(this.Label8);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.Label10);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtNote);
            this.groupBox1.Controls.Add(this.txtItemNo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 210);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资料";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(228, 112);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(53, 12);
            this.lblNote.TabIndex = 43;
            this.lblNote.Text = "备  注：";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(228, 54);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(53, 12);
            this.Label4.TabIndex = 43;
            this.Label4.Text = "成  本价：";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(228, 82);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(53, 12);
            this.Label2.TabIndex = 43;
            this.Label2.Text = "库  存：";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(20, 111);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(53, 12);
            this.Label1.TabIndex = 43;
            this.Label1.Text = "销售价：";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(381, 241);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(282, 241);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "保存(&S)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(20, 53);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(53, 12);
            this.Label3.TabIndex = 40;
            this.Label3.Text = "条  码：";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(20, 81);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(53, 12);
            this.Label5.TabIndex = 43;
            this.Label5.Text = "规则定义：";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(20, 145);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(53, 12);
            this.Label8.TabIndex = 40;
            this.Label8.Text = "保  质期：";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(227, 27);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(53, 12);
            this.Label9.TabIndex = 40;
            this.Label9.Text = "酒水类： ";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(19, 26);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(53, 12);
            this.Label10.TabIndex = 40;
            this.Label10.Text = "名  称：";
            // 
            // chkContinue
            // 
            this.chkContinue.AutoSize = true;
            this.chkContinue.Location = new System.Drawing.Point(12, 241);
            this.chkContinue.Name = "chkContinue";
            this.chkContinue.Size = new System.Drawing.Size(120, 16);
            this.chkContinue.TabIndex = 9;
            this.chkContinue.Text = "保存后继续加入";
            this.chkContinue.CheckedChanged += new System.EventHandler(this.chkContinue_CheckedChanged);
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(77, 141);
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNote.Size = new System.Drawing.Size(192, 21);
            this.txtNote.TabIndex = 8;
            // 
            // chkFlag
            // 
            this.chkFlag.AutoSize = true;
            this.chkFlag.Location = new System.Drawing.Point(285, 146);
            this.chkFlag.Name = "chkFlag";
            this.chkFlag.Size = new System.Drawing.Size(132, 16);
            this.chkFlag.TabIndex = 9;
            this.chkFlag.Text = "有效口";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(20, 177);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(53, 12);
            this.Label6.TabIndex = 45;
            this.Label6.Text = "单  位：";
            // 
            // cboGoodsType
            // 
            this.cboGoodsType.FormattingEnabled = true;
            this.cboGoodsType.Location = new System.Drawing.Point(77, 23);
            this.cboGoodsType.Name = "cboGoodsType";
            this.cboGoodsType.Size = new System.Drawing.Size(126, 20);
            this.cboGoodsType.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(77, 77);
            this.txtName.Name = "txtName";
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtName.Size = new System.Drawing.Size(126, 21);
            this.txtName.TabIndex = 4;
            // 
            // txtItemNo
            // 
            this.txtItemNo.Location = new System.Drawing.Point(77, 49);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtItemNo.Size = new System.Drawing.Size(126, 21);
            this.txtItemNo.TabIndex = 2;
            // 
            // cboGoodsUnit
            // 
            this.cboGoodsUnit.FormattingEnabled = true;
            this.cboGoodsUnit.Items.AddRange(new object[] {
            "台",
            "把",
            "块",
            "包",
            "箱",
            "支",
            "张",
            "瓶",
            "桶",
            "件"});
            this.cboGoodsUnit.Location = new System.Drawing.Point(285, 23);
            this.cboGoodsUnit.Name = "cboGoodsUnit";
            this.cboGoodsUnit.Size = new System.Drawing.Size(126, 20);
            this.cboGoodsUnit.TabIndex = 1;
            // 
            // txtUnitCost
            // 
            this.txtUnitCost.InputType = System.Windows.Forms.NumEdit.NumEditType.Float;
            this.txtUnitCost.Location = new System.Drawing.Point(285, 50);
            this.txtUnitCost.Name = "txtUnitCost";
            this.txtUnitCost.Size = new System.Drawing.Size(126, 21);
            this.txtUnitCost.TabIndex = 3;
            this.txtUnitCost.Text = "0.000";
            // 
            // txtPrice
            // 
            this.txtPrice.InputType = System.Windows.Forms.NumEdit.NumEditType.Float;
            this.txtPrice.Location = new System.Drawing.Point(77, 107);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(126, 21);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.Text = "0.00";
            // 
            // txtDuralDays
            // 
            this.txtDuralDays.InputType = System.Windows.Forms.NumEdit.NumEditType.Int;
            this.txtDuralDays.Location = new System.Drawing.Point(77, 173);
            this.txtDuralDays.Name = "txtDuralDays";
            this.txtDuralDays.Size = new System.Drawing.Size(126, 21);
            this.txtDuralDays.TabIndex = 44;
            this.txtDuralDays.Text = "0";
            // 
            // txtAlarm
            // 
            this.txtAlarm.InputType = System.Windows.Forms.NumEdit.NumEditType.Int_Un;
            this.txtAlarm.Location = new System.Drawing.Point(285, 108);
            this.txtAlarm.Name="txtAlarm";
            this.txtAlarm.Size = new System.Drawing.Size(126, 21);
            this.txtAlarm.TabIndex = 7;
            this.txtAlarm.Text = "0";
            // 
            // txtStock
            // 
            this.txtStock.InputType = System.Windows.Forms.NumEdit.NumEditType.Int_Un;
            this.txtStock.Location = new System.Drawing.Point(285, 78);
            this.txtStock.Name = "txtStock";
            this.txtStock.Size = new System.Drawing.Size(126, 21);
            this.txtStock.TabIndex = 5;
            this.txtStock.Text = "0";
            // 
            // FrmEditKTVGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 289);
            this.Controls.Add(this.chkContinue);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmEditKTVGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "酒水信息";
            this.Text = "酒水信息";
            this.Load += new System.EventHandler(this.FrmEditKTVType_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

    }
} 
