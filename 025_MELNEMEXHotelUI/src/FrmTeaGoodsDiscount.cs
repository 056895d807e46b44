/*
 * Shows a tea item's stored discount rows in a read-only grid, lets the user edit one row at a
 * time in a dialog, and on confirm replaces the item's stored discounts. The caller sets ID before
 * the form loads, and Load, double-click and OK each look the item up again by that ID. They do
 * nothing more when ID is empty or no item is found. mblnIsChanged is set only by a confirmed row
 * edit, and it decides whether OK saves and whether Cancel asks before closing.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;

namespace MELNEMEX.Hotel.UI
{
	public class FrmTeaGoodsDiscount : BaseForm
	{
	    public FrmTeaGoodsDiscount()
	    {
	        InitializeComponent();
	    }

		/// <summary>
		/// Must be assigned before the form is shown, because Load reads it once to fill the grid.
		/// </summary>
		public string ID;
		#region 是否已修改
		/// <summary>
		/// Becomes true only when an edit dialog returns OK, and is cleared after a save.
		/// </summary>
		private bool mblnIsChanged = false;
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblCustomerGrade;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.GroupBox gbDiscountPolicy;
		private System.Windows.Forms.DataGridView DataGridViewX1;
		private System.Windows.Forms.Label lblTeaName;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustomerGrade;
		private System.Windows.Forms.DataGridViewTextBoxColumn DiscountRate;
		private System.Windows.Forms.DataGridViewTextBoxColumn DiscountPrice;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}	
		#region Initialize
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTeaGoodsDiscount));
			this.label1 = new System.Windows.Forms.Label();
			this.lblCustomerGrade = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.gbDiscountPolicy = new System.Windows.Forms.GroupBox();
			this.DataGridViewX1 = new System.Windows.Forms.DataGridView();
			this.CustomerGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DiscountRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblTeaName = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.gbDiscountPolicy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewX1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font(resources.GetString("label1.Font"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
			this.label1.Location = new System.Drawing.Point(22, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "label7";
			// 
			// lblCustomerGrade
			// 
			this.lblCustomerGrade.AutoSize = true;
			this.lblCustomerGrade.Font = new System.Drawing.Font(resources.GetString("lblCustomerGrade.Font"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
			this.lblCustomerGrade.ForeColor = System.Drawing.Color.Blue;
			this.lblCustomerGrade.Location = new System.Drawing.Point(100, 24);
			this.lblCustomerGrade.Name = "lblCustomerGrade";
			this.lblCustomerGrade.Size = new System.Drawing.Size(72, 16);
			this.lblCustomerGrade.TabIndex = 0;
			this.lblCustomerGrade.Text = "label5";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font(resources.GetString("label3.Font"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
			this.label3.Location = new System.Drawing.Point(299, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "原价";
			// 
			// lblPrice
			// 
			this.lblPrice.AutoSize = true;
			this.lblPrice.Font = new System.Drawing.Font(resources.GetString("lblPrice.Font"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
			this.lblPrice.ForeColor = System.Drawing.Color.Blue;
			this.lblPrice.Location = new System.Drawing.Point(345, 24);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(56, 16);
			this.lblPrice.TabIndex = 0;
			this.lblPrice.Text = "label6";
			// 
			// gbDiscountPolicy
			// 
			this.gbDiscountPolicy.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.DataGridViewX1});
			this.gbDiscountPolicy.Location = new System.Drawing.Point(12, 52);
			this.gbDiscountPolicy.Name = "gbDiscountPolicy";
			this.gbDiscountPolicy.Size = new System.Drawing.Size(478, 268);
			this.gbDiscountPolicy.TabIndex = 1;
			this.gbDiscountPolicy.TabStop = false;
			this.gbDiscountPolicy.Text = "优惠规则";
			// 
			// DataGridViewX1
			// 
			this.DataGridViewX1.AllowUserToAddRows = false;
			this.DataGridViewX1.AllowUserToDeleteRows = false;
			this.DataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																								   this.CustomerGrade,
																								   this.DiscountRate,
																								   this.DiscountPrice});
			this.DataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGridViewX1.Location = new System.Drawing.Point(3, 17);
			this.DataGridViewX1.MultiSelect = false;
			this.DataGridViewX1.Name = "DataGridViewX1";
			this.DataGridViewX1.ReadOnly = true;
			this.DataGridViewX1.RowTemplate.Height = 23;
			this.DataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DataGridViewX1.Size = new System.Drawing.Size(472, 248);
			this.DataGridViewX1.TabIndex = 0;
			this.DataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewX1_CellDoubleClick);
			// 
			// CustomerGrade
			// 
			this.CustomerGrade.HeaderText = "会员等级";
			this.CustomerGrade.Name = "CustomerGrade";
			this.CustomerGrade.ReadOnly = true;
			this.CustomerGrade.Width = 150;
			// 
			// DiscountRate
			// 
			this.DiscountRate.HeaderText = "折扣率";
			this.DiscountRate.Name = "DiscountRate";
			this.DiscountRate.ReadOnly = true;
			this.DiscountRate.Width = 120;
			// 
			// DiscountPrice
			// 
			this.DiscountPrice.HeaderText = "折后价";
			this.DiscountPrice.Name = "DiscountPrice";
			this.DiscountPrice.ReadOnly = true;
			this.DiscountPrice.Width = 120;
			// 
			// lblTeaName
			// 
			this.lblTeaName.AutoSize = true;
			this.lblTeaName.Font = new System.Drawing.Font(resources.GetString("lblTeaName.Font"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
			this.lblTeaName.ForeColor = System.Drawing.Color.Red;
			this.lblTeaName.Location = new System.Drawing.Point(15, 333);
			this.lblTeaName.Name = "lblTeaName";
			this.lblTeaName.Size = new System.Drawing.Size(305, 12);
			this.lblTeaName.TabIndex = 2;
			this.lblTeaName.Text = "label2";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(313, 360);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "确定(&Y)";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(412, 360);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "取消(&C)";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FrmTeaGoodsDiscount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(502, 410);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnOK,
																		  this.btnCancel,
																		  this.lblTeaName,
																		  this.gbDiscountPolicy,
																		  this.lblPrice,
																		  this.label3,
																		  this.lblCustomerGrade,
																		  this.label1});
			this.Name = "FrmTeaGoodsDiscount";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TabText = "";
			this.Text = "茶品详细折扣率录入";
			this.Load += new System.EventHandler(this.FrmTeaGoodsDiscount_Load);
			this.gbDiscountPolicy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewX1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region 事件处理
		private void FrmTeaGoodsDiscount_Load(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty(ID)) return;
			TeaGoodsInfo info = BLLFactory<TeaGoods>.Instance.FindByID(ID);
			if (info == null) return;
			// The grade label is given the item's name and keeps the item ID in Tag.
			lblCustomerGrade.Text = info.Name;
			lblCustomerGrade.Tag = info.ID;
			lblPrice.Text = info.Price.ToString("0.00");
			// With auto-generation off, the three designer columns stay and are bound by property
			// name. Save and edit read cells by index, so the column order 0 to 2 must stay as it
			// is.
			DataGridViewX1.AutoGenerateColumns = false;
			DataGridViewX1.DataSource = BLLFactory<TeaGoods>.Instance.GetDiscountList(info.ID);
			DataGridViewX1.Columns[0].DataPropertyName = "CustomerGrade";
			DataGridViewX1.Columns[1].DataPropertyName = "DiscountRate";
			DataGridViewX1.Columns[2].DataPropertyName = "DiscountPrice";
		}
		#region btnOK_Click
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With no ID or no confirmed edit there is nothing to write, so the form just closes.
			if (string.IsNullOrEmpty(ID) || !mblnIsChanged)
			{
				this.Close();
				return;
			}
			TeaGoodsInfo info = BLLFactory<TeaGoods>.Instance.FindByID(ID);
			if (info == null)
			{
				this.Close();
				return;
			}
			#region 保存
			// Every grid row is converted before the stored discounts for the item are removed and
			// the rows re-inserted, so a row that fails to convert leaves the stored set untouched.
			System.Collections.Generic.List<TeaGoodsDiscountInfo> infos = new System.Collections.Generic.List<TeaGoodsDiscountInfo>();
			foreach (DataGridViewRow row in DataGridViewX1.Rows)
			{
				TeaGoodsDiscountInfo infoNew = new TeaGoodsDiscountInfo();
				infoNew.Price = info.Price;
				infoNew.Goods_ID = info.ID;
				infoNew.CustomerGrade = row.Cells[0].Value.ToString();
				infoNew.DiscountRate = Convert.ToDouble(row.Cells[1].Value.ToString());
				infoNew.DiscountPrice = Convert.ToDecimal(row.Cells[2].Value);
				infos.Add(infoNew);
			}
			BLLFactory<TeaGoodsDiscount>.Instance.DeleteAll(info.ID);
			foreach (TeaGoodsDiscountInfo infoNew in infos)
			{
				BLLFactory<TeaGoodsDiscount>.Instance.Insert(infoNew);
			}
			mblnIsChanged = false;
			MessageUtil.ShowTips("保存成功");
			this.Close();
			#endregion
		}
		#endregion

		#region btnCancel_Click
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if (mblnIsChanged && MessageUtil.ShowYesNoAndWarning("数据已修改，是否放弃修改？") == DialogResult.No)
			{
				// Resetting DialogResult stops the close that the button's Cancel result would
				// otherwise cause, so the form stays open with its edits.
				this.DialogResult = DialogResult.None;
				return;
			}
			this.Close();
		}
		#endregion

		#region DataGridViewX1_CellDoubleClick
		private void DataGridViewX1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (string.IsNullOrEmpty(ID)) return;
			TeaGoodsInfo info = BLLFactory<TeaGoods>.Instance.FindByID(ID);
			if (info == null) return;
			// MultiSelect is off and the loop breaks after one dialog, so at most one row is
			// edited. On OK both cells are stored as decimals, and the save step later reads the
			// rate back through its string form as a double.
			foreach (DataGridViewRow row in DataGridViewX1.SelectedRows)
			{
				FrmEditKTVDiscount frm = new FrmEditKTVDiscount();
				frm.lblCustomerGrade.Text = info.Name;
				frm.txtPrice.Text= info.Price.ToString("0.00");
				frm.txtDiscountRate.Text = row.Cells[1].Value.ToString(); 
				frm.txtDiscountPrice.Text = row.Cells[2].Value.ToString(); 
				if(frm.ShowDialog()==DialogResult.OK)
				{
					row.Cells[1].Value = Convert.ToDecimal(frm.txtDiscountRate.Text);
					row.Cells[2].Value = Convert.ToDecimal(frm.txtDiscountPrice.Text);
					mblnIsChanged = true;
				}
				break;
			}
		}
		#endregion

		#endregion
	}
}
