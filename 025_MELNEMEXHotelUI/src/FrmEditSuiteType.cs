/*
 * Creates or edits one suite type record in a dialog. On load it fills the calculation-type list
 * from the business layer. If ID is set, it then copies that record into the controls; otherwise
 * the form is in add mode. Picking a calculation type copies that type's price into the read-only
 * price box. Save checks the name and the two amounts, copies the controls into an entity through
 * SetInfo, then updates or inserts it and sets DialogResult to OK when the call reports success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using System.Resources;

namespace MELNEMEX.Hotel.UI
{
	public partial class FrmEditSuiteType : BaseForm
	{
		public FrmEditSuiteType()
		{
		    InitializeComponent();
		}

		/// <summary>
		/// The mode switch: empty means add, any other value is the key of the record to edit. It
		/// must be set before Load runs, because both Load and Save read it.
		/// </summary>
		public String ID = string.Empty;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitCaculateType()
        {
            List<TeaCaculteTypeInfo> types = BLLFactory<TeaCaculteType>.Instance.GetAll();
            this.cmbCaculateType.Items.Clear();
            foreach (TeaCaculteTypeInfo item in types)
            {
                this.cmbCaculateType.Items.Add(new CListItem(item.Name,item.ID.ToString()));
            }
            if (this.cmbCaculateType.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, so on load txtPrice already holds
                // the first type's price.
                this.cmbCaculateType.SelectedIndex = 0;
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

		void FrmEditSuiteType_Load(object sender, EventArgs e)
		{ 
			InitCaculateType();
			//表示编辑状态
			if (string.IsNullOrEmpty(this.ID) == false)
			{
				this.Text = "编辑" + this.Text;
				TeaSuiteTypeInfo entity= BLLFactory<TeaSuiteType>.Instance.FindByID(this.ID);
				if (entity != null)
				{
					this.txtNote.Text = entity.Note;
					// For a DropDownList combo, setting Text selects the matching item, and that
					// fires the handler that overwrites txtPrice. The next line therefore has to
					// come after this one so the stored price wins.
					this.cmbCaculateType.Text = entity.CaculateType;
					this.txtPrice.Text = entity.Price.ToString();
					this.txtBuyOutPrice.Text = entity.BuyOutPrice.ToString();
					// NumericUpDown throws if the value lies outside 0..1000.
					this.numPersons.Value = Convert.ToDecimal(entity.Persons); 
					this.txtAtLeaseMoney.Text = entity.AtLeaseMoney.ToString();
					this.txtName.Text = entity.Name;
				}
			}
            else
            {
                this.Text = "新增" + this.Text;
            }
            this.txtName.Focus();
        }

		void SetInfo(TeaSuiteTypeInfo entity)
		{
			entity.Note = this.txtNote.Text.Trim();
			entity.Price = Convert.ToDecimal(this.txtPrice.Text);
			
			entity.Persons = Convert.ToInt32(this.numPersons.Value);
			entity.AtLeaseMoney = Convert.ToDecimal(this.txtAtLeaseMoney.Text);
			entity.BuyOutPrice = Convert.ToDecimal(this.txtBuyOutPrice.Text);
			entity.Name = this.txtName.Text.Trim();
			entity.CaculateType = this.cmbCaculateType.Text;
		}

        void btnSave_Click(object sender, EventArgs e)
        {
            TeaSuiteTypeInfo entity = null;
            if (this.txtName.Text.Trim().Length == 0)
			{
				MessageUtil.ShowTips("名称不能为空");
				this.txtName.Focus();
				return;
			}
			decimal atLeaseMoney, buyOutPrice;
			// This guards the Convert.ToDecimal calls in SetInfo for these two boxes. Because of
			// ||, the buy-out box is only parsed when the first parse succeeds.
			if (!decimal.TryParse(this.txtAtLeaseMoney.Text, out atLeaseMoney) || !decimal.TryParse(this.txtBuyOutPrice.Text, out buyOutPrice))
			{
				MessageUtil.ShowTips("请输入正确的金额");
				return;
			}

			if (string.IsNullOrEmpty(this.ID) == false)
			{
				//编辑状态
				entity = BLLFactory<TeaSuiteType>.Instance.FindByID(this.ID);
				// If the record can no longer be found, nothing is saved and the form stays open.
				if (entity == null)
				{
					return;
				}
				
				this.SetInfo(entity);
				bool blag;
				try
				{
					blag = BLLFactory<TeaSuiteType>.Instance.Update(entity, entity.ID.ToString());
					if (blag)
					{
						MessageUtil.ShowTips("编辑成功");
                        // On a modally shown form, this closes it and returns OK. A false result
                        // leaves the form open.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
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
				//新增状态
				entity = new TeaSuiteTypeInfo();

				this.SetInfo(entity);
				
				bool blag;
				try
				{
					blag = BLLFactory<TeaSuiteType>.Instance.Insert(entity);
					if (blag)
					{
						MessageUtil.ShowTips("新增成功");
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
				}
				catch (Exception ex)
				{
						LogHelper.Error(ex);
						MessageUtil.ShowError(ex.Message);
				}
            }
        }
        void cmbCaculateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem item = this.cmbCaculateType.SelectedItem as CListItem;
            if (item != null)
            {
                // Items with an empty value are ignored and the price is left unchanged.
                bool flag = string.IsNullOrEmpty(item.Value);
                if(flag)
                {
                    return ;
                }
                TeaCaculteTypeInfo type = BLLFactory<TeaCaculteType>.Instance.FindByID(
                    (String)item.Value);
                if (type != null)
                {
                    this.txtPrice.Text = type.Price.ToString();
                }
            }
        }
    }
}
