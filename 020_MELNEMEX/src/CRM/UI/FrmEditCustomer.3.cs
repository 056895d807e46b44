/*
 * Handles part of the customer edit form: saving the customer's checked group memberships,
 * cascading province to city to district lists, and opening the group, area tips and mail dialogs.
 * Picking a province refills the city list, and picking a city refills the district list, so each
 * list follows the choice above it. Home page and mail actions quietly do nothing unless the
 * trimmed text passes validation. Group editing subscribes to the dialog's save event before
 * showing it and calls BDgEcH943s again once it closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.ControlHelper;
using MELNEMEX.Framework.ControlUtil.FunctionUtil;
using MELNEMEX.Pager.WinControlDx;
using System.Resources;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.DictionaryUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Notify.UI;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditCustomer : BaseEditForm
    {
        private bool SaveCustomerGroup()
        {
            List<string> groupList = new List<string>();
            // Only checked items whose Value is a CListItem contribute their Value string; other
            // entries are skipped, so nothing checked yields an empty list.
            foreach (CheckedListBoxItem item in tirptCUull.CheckedItems)
            {
                CListItem listItem = item.Value as CListItem;
                if (listItem != null)
                {
                    groupList.Add(listItem.Value);
                }
            }

            // The list goes with the ID from Hb7pNYnGBg, and the business layer's boolean becomes
            // this method's result.
            bool result = BLLFactory<Customer>.Instance.ModifyCustomerGroup(Hb7pNYnGBg.ID, groupList);
            return result;
        }

        private void HomePage_Click(object sender, EventArgs e)
        {
            string url = RgTExwq67j.Text.Trim();
            // Blank or invalid addresses return without any message to the user.
            if (string.IsNullOrEmpty(url) || !ValidateUtil.IsURL(url))
            {
                return;
            }

            Process.Start(string.Concat("", url));
        }

        private void Province_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem item = yVtXFeWgrX.SelectedItem as CListItem;
            if (item == null)
            {
                return;
            }

            string provinceId = item.Value;
            // BeginUpdate and EndUpdate bracket the clear and refill so the list is updated in one
            // batch rather than per item.
            SKRX5DtSuZ.Properties.BeginUpdate();
            SKRX5DtSuZ.Properties.Items.Clear();
            List<CityInfo> cityList = BLLFactory<City>.Instance.GetCitysByProvinceID(provinceId);
            foreach (CityInfo cityInfo in cityList)
            {
                // The city ID is stored as a string in the item's Value, which
                // City_SelectedIndexChanged reads back to load districts.
                SKRX5DtSuZ.Properties.Items.Add(new CListItem(cityInfo.CityName, cityInfo.ID.ToString()));
            }
            SKRX5DtSuZ.Properties.EndUpdate();
        }

        private void City_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem item = SKRX5DtSuZ.SelectedItem as CListItem;
            if (item == null)
            {
                return;
            }

            string cityId = item.Value;
            oaLXHXY461.Properties.BeginUpdate();
            oaLXHXY461.Properties.Items.Clear();
            List<DistrictInfo> districtList = BLLFactory<District>.Instance.GetDistrictByCity(cityId);
            foreach (DistrictInfo districtInfo in districtList)
            {
                oaLXHXY461.Properties.Items.Add(new CListItem(districtInfo.DistrictName, districtInfo.ID.ToString()));
            }
            oaLXHXY461.Properties.EndUpdate();
        }

        private void EditCustomerGroup_Click(object sender, EventArgs e)
        {
            FrmCustomerGroup dlg = new FrmCustomerGroup();
            dlg.InitFunction(this.LoginUserInfo, base.FunctionDict);
            // Subscribing before the modal ShowDialog lets saves made inside the dialog reach this
            // form while it is open.
            dlg.OnDataSaved += new EventHandler(CustomerGroup_DataSaved);
            dlg.ShowDialog();

            // This runs after every close, saved or not, so after a save BDgEcH943s runs twice:
            // once from the event and once here.
            BDgEcH943s();
        }

        private void CustomerGroup_DataSaved(object sender, EventArgs e)
        {
            BDgEcH943s();
        }

        private void AreaTips_Click(object sender, EventArgs e)
        {
            FrmAreaTips dlg = new FrmAreaTips();
            dlg.ShowDialog();
        }

        private void SendMail_Click(object sender, EventArgs e)
        {
            string email = FeaEsBcq5n.Text.Trim();
            if (string.IsNullOrEmpty(email) || !ValidateUtil.IsEmail(email))
            {
                return;
            }

            FrmSendMail dlg = new FrmSendMail();
            dlg.InitFunction(this.LoginUserInfo, base.FunctionDict);
            // The trimmed address is passed as the fourth argument, with the first three given as
            // empty strings.
            dlg.SetEmailInfo("", "", "", email);
            dlg.ShowDialog();
        }
    }
}
