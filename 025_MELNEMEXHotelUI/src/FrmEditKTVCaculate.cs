/*
 * Edits one KTV billing type, made of a name and an hourly price. The caller sets ID before the
 * form loads to edit an existing record, or leaves it empty to create a new one. Load fills the
 * fields from the stored record. The OK handler validates the input, copies it through SetInfo,
 * then updates or inserts. DialogResult becomes OK only when the business layer reports success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
namespace MELNEMEX.Hotel.UI
{
	public class FrmEditKTVCaculate : BaseForm
	{
		public FrmEditKTVCaculate()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both Load and the OK handler read this to choose between edit and create, so it must be
		/// set before the form is shown.
		/// </summary>
		public string ID;
		private IContainer components = null;
		private Label label2;
		private Label label3;
		private TextBox textBoxName;
		private NumEdit numEditPrice;
		private Label label1;
		private Button buttonCancel;
		private Button buttonOk;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.label2 = new Label();
			this.label3 = new Label();
			this.textBoxName = new TextBox();
			this.numEditPrice = new NumEdit();
			this.label1 = new Label();
			this.buttonCancel = new Button();
			this.buttonOk = new Button();
			base.SuspendLayout();
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 25);
			this.label2.Name = "label2";
			this.label2.Size = new Size(77, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "类型名称：";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(36, 60);
			this.label3.Name = "label3";
			this.label3.Size = new Size(53, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "单价(元)";
			this.textBoxName.Location = new Point(95, 22);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.ScrollBars = ScrollBars.Both;
			this.textBoxName.Size = new Size(173, 21);
			this.textBoxName.TabIndex = 2;
			this.numEditPrice.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.numEditPrice.ForeColor = Color.Blue;
			this.numEditPrice.InputType = NumEdit.NumEditType.DecimalNumber;
			this.numEditPrice.Location = new Point(95, 57);
			this.numEditPrice.Name = "numEditPrice";
			this.numEditPrice.Size = new Size(132, 21);
			this.numEditPrice.TabIndex = 7;
			this.numEditPrice.Text = "0.00";
			this.label1.AutoSize = true;
			this.label1.Location = new Point(233, 60);
			this.label1.Name = "label1";
			this.label1.Size = new Size(35, 12);
			this.label1.TabIndex = 6;
			this.label1.Text = "(/小时)";
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(223, 105);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 9;
			this.buttonCancel.Text = "取消";
			this.buttonOk.Location = new Point(130, 105);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(75, 23);
			this.buttonOk.TabIndex = 8;
			this.buttonOk.Text = "确定";
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(315, 155);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.buttonOk);
			base.Controls.Add(this.numEditPrice);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.textBoxName);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmEditKTVCaculate";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.TabText = "类型";
			this.Text = "编辑类型";
			base.Load += new EventHandler(this.FrmEditKTVCaculate_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private void FrmEditKTVCaculate_Load(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.ID))
			{
				this.Text = "-编辑" + this.Text;
				KTVCaculteTypeInfo kTVCaculteTypeInfo = BLLFactory<KTVCaculteType>.Instance.FindByID(this.ID);
				if (kTVCaculteTypeInfo != null)
				{
					this.textBoxName.Text = kTVCaculteTypeInfo.Name;
					// N2 formats with two decimals and group separators in the current culture, so
					// 1234.5 shows as 1,234.50.
					this.numEditPrice.Text = kTVCaculteTypeInfo.Price.ToString("N2");
				}
			}
			else
			{
				this.Text = "-新建" + this.Text;
			}
			this.textBoxName.Focus();
		}
		private void SetInfo(KTVCaculteTypeInfo info)
		{
			info.Name = (this.textBoxName.Text ?? "").Trim();
			// This call sits outside the try blocks, so buttonOk_Click checks first that the text
			// converts.
			info.Price = Convert.ToDecimal(this.numEditPrice.Text);
		}
		private void buttonOk_Click(object sender, EventArgs e)
		{
			if (this.textBoxName.Text.Length == 0)
			{
				MessageUtil.ShowTips("类型名称不能为空");
				this.textBoxName.Focus();
				return;
			}
			decimal price;
			if (!decimal.TryParse(this.numEditPrice.Text, out price))
			{
				MessageUtil.ShowTips("请输入正确的单价");
				this.numEditPrice.Focus();
				return;
			}
			KTVCaculteTypeInfo kTVCaculteTypeInfo;
			if (!string.IsNullOrEmpty(this.ID))
			{
				kTVCaculteTypeInfo = BLLFactory<KTVCaculteType>.Instance.FindByID(this.ID);
				// If the record no longer exists, the click ends silently and the form stays open.
				if (kTVCaculteTypeInfo == null)
				{
					return;
				}
				this.SetInfo(kTVCaculteTypeInfo);
				try
				{
					if (BLLFactory<KTVCaculteType>.Instance.Update(kTVCaculteTypeInfo, kTVCaculteTypeInfo.ID.ToString()))
					{
						MessageUtil.ShowTips("修改成功!");
						// Setting DialogResult on a modal form closes it and hands OK back to the
						// caller.
						base.DialogResult = DialogResult.OK;
					}
				}
				catch (Exception ex)
				{
					LogHelper.Error(ex);
					MessageUtil.ShowError(ex.Message);
				}
				return;
			}
			kTVCaculteTypeInfo = new KTVCaculteTypeInfo();
			this.SetInfo(kTVCaculteTypeInfo);
			try
			{
				if (BLLFactory<KTVCaculteType>.Instance.Insert(kTVCaculteTypeInfo))
				{
					MessageUtil.ShowTips("保存成功!");
					base.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception ex2)
			{
				LogHelper.Error(ex2);
				MessageUtil.ShowError(ex2.Message);
			}
		}
	}
}
