/*
 * Event handlers for the contact edit form. The item chosen in txtImportance loads its cities into
 * txtRecognition, and the city chosen there loads its districts into txtRelationShip; each list
 * item stores the record ID as its string value. Other handlers open the contact-group dialog and
 * reload the groups, pick a customer, and release the form's components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Dictionary.BLL;


namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户联系人编辑
    /// </summary>
    public partial class FrmEditContact : BaseEditForm
    {
        private void txtProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem item = this.txtImportance.SelectedItem as CListItem;
            // A null item means no selection or a non-CListItem entry, and the city list is then
            // left unchanged.
            if (item != null)
            {
                string provinceId = item.Value;
                // BeginUpdate and EndUpdate hold back redrawing while the list is cleared and
                // refilled. Clearing first drops cities from a previously chosen province.
                // Convert.ToInt32 throws if the stored value is not numeric.
                this.txtRecognition.Properties.BeginUpdate();
                this.txtRecognition.Properties.Items.Clear();
                List<CityInfo> cityList = MELNEMEX.Framework.ControlUtil.BLLFactory<City>.Instance.GetCitysByProvinceID(Convert.ToInt32(provinceId));
                foreach (CityInfo info in cityList)
                {
                    this.txtRecognition.Properties.Items.Add(new CListItem(info.CityName, info.ID.ToString()));
                }
                this.txtRecognition.Properties.EndUpdate();
            }
        }

        private void txtCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem item = this.txtRecognition.SelectedItem as CListItem;
            // Same pattern as the city list: nothing selected leaves the district list as it was.
            if (item != null)
            {
                string cityId = item.Value;
                this.txtRelationShip.Properties.BeginUpdate();
                this.txtRelationShip.Properties.Items.Clear();
                List<DistrictInfo> districtList = MELNEMEX.Framework.ControlUtil.BLLFactory<District>.Instance.GetDistrictByCity(Convert.ToInt32(cityId));
                foreach (DistrictInfo info in districtList)
                {
                    this.txtRelationShip.Properties.Items.Add(new CListItem(info.DistrictName, info.ID.ToString()));
                }
                this.txtRelationShip.Properties.EndUpdate();
            }
        }

        private void btnEditGroup_Click(object sender, EventArgs e)
        {
            FrmContactGroup dlg = new FrmContactGroup();
            dlg.InitFunction(this.LoginUserInfo, base.FunctionDict);
            // Subscribing reloads the group list after every save made while the dialog is still
            // open.
            dlg.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            dlg.ShowDialog();

            // Runs once the dialog closes, whether or not anything was saved.
            InitContactGroup();
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            InitContactGroup();
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCustomer dlg = new SelectCustomer();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.CustomerID = dlg.CustomerID;
                // Only on OK the customer name and the attachment folder follow the new customer;
                // the other fields keep what the user has entered.
                txtCustomer.Text = BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(CustomerID);
                DisplayAttachment(_Info);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
