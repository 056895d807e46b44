/*
 * A dialog that creates a tea-room order. On load it fills the pricing-method list from every
 * TeaCaculteType record. If RoomInfo is set, it then shows the room and fills minimum charge,
 * pricing method, price and buy-out price from the suite type whose name matches the room type.
 * Choosing a pricing method replaces the unit price with that method's price. Saving builds a
 * TeaOrderInfo from the controls and inserts it; on any exception the error is logged and shown,
 * and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
	public class FrmEditTeaOrder : BaseForm
	{
        public FrmEditTeaOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set by the caller before the form loads; if it is null, the room labels stay
        /// empty and the prices stay at their designer defaults.
        /// </summary>
        public TeaSuiteInfo RoomInfo = null;

		private System.ComponentModel.IContainer components;
		private Label label1;
		private Label labelRoomNo;
		private Label label2;
		private Label labelRoomType;
		private Label label3;
		private Label labelAtLeaseMoney;
		private Label label4;
		private CheckBox checkBox1;
		private CheckBox CIsBuyOut;
		private Button btnOK;
		private Button btnCancel;
		private NumEdit NDepost;
		private Label label5;
		private TextBox txtNote;
		private Label label6;
		private ComboBox CCaculteType;
		private NumEdit NBuyPrice;
		private Label label7;
		private NumEdit NPrice;
		private GroupBox groupBox1;
		private Label label8;
		private TextBox txtOrderNo;
		private Label label9;
		private Label label10;
		private NumEdit NPereson;

		private void BindCaculteType()
		{			
			List<TeaCaculteTypeInfo> list = BLLFactory<TeaCaculteType>.Instance.GetAll();
			CCaculteType.Items.Clear();

			foreach(TeaCaculteTypeInfo item in list)
			{	
				CCaculteType.Items.Add(new CListItem(item.Name,item.ID.ToString()));
			}
			if(CCaculteType.Items.Count > 0)
			{
				// After Clear the index is -1, so selecting item 0 raises SelectedIndexChanged,
				// which loads the first method's price into NPrice.
				CCaculteType.SelectedIndex = 0;
			}
		   
		}

		private void FrmAddTea_Load(object sender, System.EventArgs e)
		{
			BindCaculteType();
			if (RoomInfo == null)
			{
				return;
			}
			labelRoomNo.Text = RoomInfo.RoomNo;
			labelRoomType.Text = RoomInfo.RoomType;			

			TeaSuiteTypeInfo type = BLLFactory<TeaSuiteType>.Instance.FindByName(RoomInfo.RoomType);
			if (type != null)
			{
				labelAtLeaseMoney.Text = type.AtLeaseMoney.ToString();
				// Matching the text selects that list item and can fire SelectedIndexChanged,
				// which overwrites NPrice; the next line runs afterwards, so the suite type's own
				// price wins.
				CCaculteType.Text = type.CaculateType;
				NPrice.Text = type.Price.ToString();
				NBuyPrice.Text = type.BuyOutPrice.ToString();
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				TeaOrderInfo model = new TeaOrderInfo();
				
                model.CreateDate = DateTime.Now;
				model.Createor = Portal.gc.LoginInfo.FullName;				
				model.Note = txtNote.Text;
                model.OrderNo = txtOrderNo.Text;
				model.IsCheckOut = false;
				// Falls back to the label's "0" when no suite type was found; unparsable text
				// throws and is reported by the catch below.
				model.AtLeaseMoney = Convert.ToDecimal(labelAtLeaseMoney.Text);
				model.DepositMoney = Convert.ToDecimal(NDepost.Text);
				model.CaculateType = CCaculteType.Text;
				model.Price = Convert.ToDecimal(NPrice.Text);
				model.BuyOutPrice =  Convert.ToDecimal(NBuyPrice.Text);
				model.RoomType = labelRoomType.Text;
				model.RoomNo = labelRoomNo.Text;
				// A value outside -32768..32767 throws OverflowException, which the catch below
				// reports.
				model.Persons = Convert.ToInt16(NPereson.Text);
				model.Waiter = "";
				model.IsBuyOut = CIsBuyOut.Checked;

				BLLFactory<TeaOrder>.Instance.Insert2(model);
				MessageUtil.ShowTips("保存成功");
				// Setting DialogResult closes the form when it is shown modally, so the caller
				// sees OK only after a successful insert.
				this.DialogResult = DialogResult.OK;
			}
            catch (Exception ex)
			{
                LogHelper.Error(ex);
                MessageUtil.ShowError("保存时出现错误：" + ex.Message);
			}
		}

		/// <summary>
		/// 添加消费记录
		/// </summary>
		/// <returns></returns>
		private bool CreateConsumer( int id,decimal Num)
		{
			bool result = false;
			// A non-positive order id inserts nothing and returns false.
			if(id <= 0)
			{
				return result;
			}

			TeaConsumerListInfo model = new TeaConsumerListInfo();
				
			model.ItemType = "茶销售";
			model.ItemName = "客房";
			model.Price = Num;
			model.Quantity = 1; 
			model.Discount = 1;
			model.RoomNo = RoomInfo.RoomNo;
			model.Waiter = "";					
			model.DiscountPrice = Num;
			// Quantity and discount are both 1, so a Num of 50 gives Price, DiscountPrice and
			// Amount of 50 each.
			model.Amount=model.Price*new decimal(1);
			model.BeginTime = DateTime.Now;			
			model.Creator = Portal.gc.LoginInfo.FullName;
			model.Order_ID = id;	
				 
			result= BLLFactory<TeaConsumerList>.Instance.Insert(model);								
			return result;
		}

        private void CCaculteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem item = CCaculteType.SelectedItem as CListItem;
            // Items with an empty value are ignored, leaving the current price unchanged.
            if (item == null || string.IsNullOrEmpty((string)item.Value))
            {
                return;
            }

            TeaCaculteTypeInfo info = BLLFactory<TeaCaculteType>.Instance.FindByID((string)item.Value);
            if (info == null)
            {
                return;
            }
            NPrice.Text = info.Price.ToString();
        }
        
		#region 系统生成代码

		//释放资源
		protected override void Dispose(bool disposing)
		{			
			// Managed components are released only on explicit disposal, not during finalization.
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);			
		}

		private void InitializeComponent()
		{
			this.NDepost = new NumEdit();
			this.label4 = new Label();
			this.label1 = new Label();
			this.labelRoomNo = new Label();
			this.label2 = new Label();
			this.labelRoomType = new Label();
			this.label3 = new Label();
			this.labelAtLeaseMoney = new Label();
			this.checkBox1 = new CheckBox();
			this.CIsBuyOut = new CheckBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.label5 = new Label();
			this.txtNote = new TextBox();
			this.label6 = new Label();
			this.CCaculteType = new ComboBox();
			this.NBuyPrice = new NumEdit();
			this.label7 = new Label();
			this.NPrice = new NumEdit();
			this.groupBox1 = new GroupBox();
			this.txtOrderNo = new TextBox();
			this.NPereson = new NumEdit();
			this.label10 = new Label();
			this.label9 = new Label();
			this.label8 = new Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// NDepost
			// 
			this.NDepost.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.NDepost.ForeColor = Color.Red;
			this.NDepost.InputType = NumEdit.NumEditType.Currency;
			this.NDepost.Location = new Point(291, 55);
			this.NDepost.Name = "NDepost";
			this.NDepost.Size = new Size(100, 21);
			this.NDepost.TabIndex = 2;
			this.NDepost.Text = "0";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(222, 59);
			this.label4.Name = "label4";
			this.label4.Size = new Size(65, 12);
			this.label4.TabIndex = 1;
			this.label4.Text = "押金";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(17, 35);
			this.label1.Name = "label1";
			this.label1.Size = new Size(65, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "房号";
			// 
			// labelRoomNo
			// 
			this.labelRoomNo.AutoSize = true;
			this.labelRoomNo.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.labelRoomNo.ForeColor = Color.Blue;
			this.labelRoomNo.Location = new Point(84, 34);
			this.labelRoomNo.Name = "labelRoomNo";
			this.labelRoomNo.Size = new Size(40, 12);
			this.labelRoomNo.TabIndex = 0;
			this.labelRoomNo.Text = "";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(222, 35);
			this.label2.Name = "label2";
			this.label2.Size = new Size(65, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "房型";
			// 
			// labelRoomType
			// 
			this.labelRoomType.AutoSize = true;
			this.labelRoomType.Font = new Font("宋体", 11F, FontStyle.Bold);
			this.labelRoomType.ForeColor = Color.Blue;
			this.labelRoomType.Location = new Point(291, 35);
			this.labelRoomType.Name = "labelRoomType";
			this.labelRoomType.Size = new Size(87, 15);
			this.labelRoomType.TabIndex = 1;
			this.labelRoomType.Text = "";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(17, 58);
			this.label3.Name = "label3";
			this.label3.Size = new Size(65, 12);
			this.label3.TabIndex = 1;
			this.label3.Text = "最低消费";
			// 
			// labelAtLeaseMoney
			// 
			this.labelAtLeaseMoney.AutoSize = true;
			this.labelAtLeaseMoney.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.labelAtLeaseMoney.ForeColor = Color.Red;
			this.labelAtLeaseMoney.Location = new Point(84, 57);
			this.labelAtLeaseMoney.Name = "labelAtLeaseMoney";
			this.labelAtLeaseMoney.Size = new Size(47, 12);
			this.labelAtLeaseMoney.TabIndex = 2;
			this.labelAtLeaseMoney.Text = "0";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new Point(26, 273);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(96, 16);
			this.checkBox1.TabIndex = 1;
			this.checkBox1.Text = "打印";
			// 
			// CIsBuyOut
			// 
			this.CIsBuyOut.AutoSize = true;
			this.CIsBuyOut.Location = new Point(84, 120);
			this.CIsBuyOut.Name = "CIsBuyOut";
			this.CIsBuyOut.Size = new Size(144, 16);
			this.CIsBuyOut.TabIndex = 5;
			this.CIsBuyOut.Text = "买断";
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(323, 284);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "保存";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(416, 284);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(13, 167);
			this.label5.Name = "label5";
			this.label5.Size = new Size(65, 12);
			this.label5.TabIndex = 0;
			this.label5.Text = "备注";
			// 
			// txtNote
			// 
			this.txtNote.Location = new Point(84, 154);
			this.txtNote.Multiline = true;
			this.txtNote.Name = "txtNote";
			this.txtNote.ScrollBars = ScrollBars.Both;
			this.txtNote.Size = new Size(348, 40);
			this.txtNote.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(17, 89);
			this.label6.Name = "label6";
			this.label6.Size = new Size(65, 12);
			this.label6.TabIndex = 0;
			this.label6.Text = "计价方式";
			// 
			// CCaculteType
			// 
			this.CCaculteType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CCaculteType.FormattingEnabled = true;
			this.CCaculteType.Location = new Point(84, 85);
			this.CCaculteType.Name = "CCaculteType";
			this.CCaculteType.Size = new Size(110, 20);
			this.CCaculteType.TabIndex = 3;
			this.CCaculteType.SelectedIndexChanged += new EventHandler(this.CCaculteType_SelectedIndexChanged);
			// 
			// NBuyPrice
			// 
			this.NBuyPrice.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.NBuyPrice.ForeColor = Color.Blue;
			this.NBuyPrice.InputType = NumEdit.NumEditType.Currency;
			this.NBuyPrice.Location = new Point(225, 118);
			this.NBuyPrice.Name = "NBuyPrice";
			this.NBuyPrice.Size = new Size(100, 21);
			this.NBuyPrice.TabIndex = 6;
			this.NBuyPrice.Text = "0";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(222, 88);
			this.label7.Name = "label7";
			this.label7.Size = new Size(65, 12);
			this.label7.TabIndex = 1;
			this.label7.Text = "单价";
			// 
			// NPrice
			// 
			this.NPrice.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.NPrice.ForeColor = Color.Blue;
			this.NPrice.InputType = NumEdit.NumEditType.Currency;
			this.NPrice.Location = new Point(291, 85);
			this.NPrice.Name = "NPrice";
			this.NPrice.Size = new Size(100, 21);
			this.NPrice.TabIndex = 4;
			this.NPrice.Text = "0";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtOrderNo);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.NDepost);
			this.groupBox1.Controls.Add(this.NPereson);
			this.groupBox1.Controls.Add(this.NBuyPrice);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtNote);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.CIsBuyOut);
			this.groupBox1.Controls.Add(this.labelRoomNo);
			this.groupBox1.Controls.Add(this.NPrice);
			this.groupBox1.Controls.Add(this.labelRoomType);
			this.groupBox1.Controls.Add(this.labelAtLeaseMoney);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.CCaculteType);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Location = new Point(11, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(480, 246);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = ")";
			// 
			// txtOrderNo
			// 
			this.txtOrderNo.Location = new Point(322, 206);
			this.txtOrderNo.Name = "txtOrderNo";
			this.txtOrderNo.Size = new Size(110, 21);
			this.txtOrderNo.TabIndex = 9;
			// 
			// NPereson
			// 
			this.NPereson.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.NPereson.ForeColor = Color.Blue;
			this.NPereson.InputType = NumEdit.NumEditType.Integer;
			this.NPereson.Location = new Point(84, 206);
			this.NPereson.Name = "NPereson";
			this.NPereson.Size = new Size(100, 21);
			this.NPereson.TabIndex = 8;
			this.NPereson.Text = "1";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new Point(13, 209);
			this.label10.Name = "label10";
			this.label10.Size = new Size(65, 12);
			this.label10.TabIndex = 0;
			this.label10.Text = "人数";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new Point(251, 209);
			this.label9.Name = "label9";
			this.label9.Size = new Size(65, 12);
			this.label9.TabIndex = 0;
			this.label9.Text = "订单号";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new Point(395, 93);
			this.label8.Name = "label8";
			this.label8.Size = new Size(35, 12);
			this.label8.TabIndex = 1;
			this.label8.Text = "元";
			// 
			// FrmEditTeaOrder
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(503, 325);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.checkBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmEditTeaOrder";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.TabText = "锁单管理";
			this.Text = "锁单管理";
			this.Load += new EventHandler(this.FrmAddTea_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
