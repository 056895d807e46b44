/*
 * Edit form for a customer record. The base edit form calls DisplayData, which first fills the
 * list-backed editors through InitDictItem. When ID is set, it loads the customer through
 * BLLFactory<Customer>, copies its fields into the editors and keeps the object in Hb7pNYnGBg.
 * Otherwise it fills new-record defaults from the logged-in user. It then passes Hb7pNYnGBg to
 * BDgEcH943s and aTTEirQ0t7 and rebuilds the CippuOjap7 panel around a ShippingControl for that
 * customer. Before a save, CheckInput requires z1pEf9X20T and QiZET5xyfv to be non-blank.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditCustomer : BaseEditForm
    {
        public FrmEditCustomer()
        {
            zpfEXZCtmD();
        }

        #region BaseEditForm 重载方法

        /// <summary>
        /// 检查输入的方法，供保存方法调用，判断输入的数据是否符合基本的要求
        /// </summary>
        /// <returns>true:输入的数据没有问题 false:输入的数据有问题</returns>
        public override bool CheckInput()
        {
            bool success = true;

            // Only the first failing check reports: one tip is shown and focus moves to that
            // field. Trim makes a whitespace-only entry count as empty, so "  " gives length 0 and
            // fails.
            if (this.z1pEf9X20T.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("L_CUSTOMER_MSG_01");
                this.z1pEf9X20T.Focus();
                success = false;
            }
            else if (this.QiZET5xyfv.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("L_CUSTOMER_MSG_02");
                this.QiZET5xyfv.Focus();
                success = false;
            }

            return success;
        }

        /// <summary>
        /// 显示数据的操作，供FrmBaseEditForm调用
        /// </summary>
        public override void DisplayData()
        {
            // The lists are filled before the loaded values are written into the same editors
            // below.
            InitDictItem();

            // A null or empty ID means a new record, so no lookup is made.
            if (!string.IsNullOrEmpty(this.ID))
            {
                // The as cast yields null both when no record is found and when the result is not
                // a CustomerInfo. In either case the field copy is skipped, but the button is
                // still relabelled.
                CustomerInfo Data = MELNEMEX.Framework.ControlUtil.BLLFactory<Customer>.Instance.FindByID(this.ID) as CustomerInfo;

                if (Data != null)
                {
                    // The loaded object is kept so the calls after this branch and the shipping
                    // control can use it.
                    this.Hb7pNYnGBg = Data;

                    this.z1pEf9X20T.Text = Data.Code;
                    this.QiZET5xyfv.Text = Data.Name;
                    this.efPE1ZsMtO.Text = Data.Lxr;
                    this.p8rEMj8ao0.Text = Data.Linkman;
                    this.n0kEgNP0vD.Text = Data.Business;
                    this.qKAEjJ9PUl.Text = Data.Sourceid;
                    this.B1HEkRS2wG.Text = Data.Source;
                    this.oknEmpwoqb.Text = Data.Tincode;
                    this.fouEOLuKIK.Text = Data.Leader;
                    this.QQcEe3xkDh.Text = Data.Comid;
                    this.FeaEsBcq5n.Text = Data.Email;
                    this.RgTExwq67j.Text = Data.Num;
                    this.wxcErUEfqm.Text = Data.Memo;
                    this.AlXEzboBaL.Text = Data.CountryId;
                    this.l2hXDIT3xm.Text = Data.CountryName;
                    this.U5GXEawcq4.Text = Data.ClevelId;
                    this.ugLXXq6ouF.Text = Data.ClevelName;
                    this.AAfXp2xlY6.Text = Data.SourceTypeID;
                    this.xwpXcaYAhH.Text = Data.SourceTypeName;
                    this.Li3XirSkPa.Text = Data.TradeId;
                    this.yVtXFeWgrX.EditValue = Data.TradeName;
                    this.oaLXHXY461.EditValue = Data.ItemType;
                    this.SKRX5DtSuZ.EditValue = Data.ItemTypeName;
                    this.XuKXMdmdB6.Text = Data.Note;
                    this.xnIXgdnIlp.Text = Data.UpdateLog;
                    this.xEkpcjeNne.Text = Data.Address;
                    this.pSIXuNlB2N.Value = Data.Auth;
                    this.B23XLMxQ5a.Value = Data.System;
                    // Crm and SpaceMaxCount go through Convert.ToDecimal before being assigned to
                    // Value, while Auth, System and SpaceCurrCount are assigned directly.
                    this.eqOX1jYMwV.Value = Convert.ToDecimal(Data.Crm);
                    this.tQTX6K9y6E.Text = Data.Tradename;
                    this.lhUXw7AN3N.Text = Data.Fax;
                    this.WhaXC4pRKa.Text = Data.Qq;
                    this.Sy5XWpdeDr.Text = Data.Linktel;
                    this.INKXR9KxTh.Text = Data.Msn;
                    this.gFXXZ2qhaG.Text = Data.Weixin;
                    this.DwhXUwVLJy.Text = Data.Tel;
                    this.PWnXfSrjoC.Text = Data.Ym;
                    this.s0jXTruuBI.Text = Data.Homepage;
                    this.gljXtd4UIW.Text = Data.Birthday;
                    this.Q06XYpUDcp.Text = Data.Provinceid;
                    this.ddKXaQFt0I.Value = Convert.ToDecimal(Data.SpaceMaxCount);
                    this.f6RX3FDbIh.Value = Data.SpaceCurrCount;
                    this.IPnXBIf3nA.EditValue = Data.SpaceEndDate;
                    this.ixuXqtxlIe.EditValue = Data.UpdateTime;
                    this.XBdX4gZCCH.EditValue = Data.LastTime;
                    this.JPbpVLmsfx.Text = Data.Creator;
                    // The operator IDs are shown as text here, but for a new record these two
                    // boxes get the user's full name instead.
                    this.ebxXyDjZGg.Text = Convert.ToString(Data.OperatorID);
                    this.NAvXlqJ3gu.EditValue = Data.SingTime;
                    this.AxSXVowS5L.Text = Convert.ToString(Data.SingOperatorID);
                    this.U0CXorg4XW.EditValue = Data.LastServiceTime;
                    this.ASGppmmAsS.Text = Data.Destination;

                    // IsDeliver0 only changes the caption text and turns it red. No branch resets
                    // the caption when the flag is false.
                    if (Data.IsDeliver0)
                    {
                        this.zA1pCBKkPC.Text = "TIP_PLACEHOLDER";
                        this.zA1pCBKkPC.AppearanceItemCaption.ForeColor = Color.Red;
                    }

                    this.iC3pWh6Scu.Checked = Data.IsDeliver;
                }

                // In edit mode only btnOK is relabelled, while in add mode btnAdd copies the same
                // caption.
                this.btnOK.Text = this.GetString("L_SAVE_PLACEHOLDER");
            }
            else
            {
                this.btnOK.Text = this.GetString("L_OK");
                btnAdd.Text = btnOK.Text;

                // New-record defaults: both dates are now, both operator boxes hold the user's
                // full name, and JPbpVLmsfx holds the user's ID.
                this.U0CXorg4XW.DateTime = DateTime.Now;
                this.AxSXVowS5L.Text = this.LoginUserInfo.FullName;
                this.NAvXlqJ3gu.DateTime = DateTime.Now;
                this.ebxXyDjZGg.Text = this.LoginUserInfo.FullName;
                this.JPbpVLmsfx.Text = this.LoginUserInfo.ID.ToString();
            }

            BDgEcH943s();
            aTTEirQ0t7(this.Hb7pNYnGBg);

            // Clearing first keeps a repeated DisplayData call from stacking a second
            // ShippingControl in the panel.
            this.CippuOjap7.Controls.Clear();
            MELNEMEX.CRM.UI.CustomerPage.ShippingControl shippingControl = new CustomerPage.ShippingControl();
            shippingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // The shipping control is bound to the ID of whatever object Hb7pNYnGBg holds at this
            // point.
            shippingControl.CustomerID = this.Hb7pNYnGBg.ID;
            // The control receives the same login user and function dictionary as this form.
            shippingControl.InitFunction(this.LoginUserInfo, this.FunctionDict);
            this.CippuOjap7.Controls.Add(shippingControl);
        }

        #endregion

        #region 初始化函数
        /// <summary>
        /// 初始化字典列表内容
        /// </summary>
        private void InitDictItem()
        {
            // BeginUpdate and EndUpdate batch the item changes, and Clear keeps a repeated call
            // from duplicating items.
            yVtXFeWgrX.Properties.BeginUpdate();
            yVtXFeWgrX.Properties.Items.Clear();

            List<ProvinceInfo> provinceInfoCol = BLLFactory<Province>.Instance.GetAll();
            foreach (ProvinceInfo info in provinceInfoCol)
            {
                // Each item shows the province name and carries the province ID as a string value.
                yVtXFeWgrX.Properties.Items.Add(new CListItem(info.Name, info.ID.ToString()));
            }

            yVtXFeWgrX.Properties.EndUpdate();

            // The other combo boxes are filled from dictionary codes. l2hXDIT3xm and AlXEzboBaL
            // both use B005, so they offer the same list.
            InitComboBoxEdit(Q06XYpUDcp, "B006");
            InitComboBoxEdit(gljXtd4UIW, "DICT_PLACEHOLDER_1");
            InitComboBoxEdit(U5GXEawcq4, "DICT_PLACEHOLDER_2");
            InitComboBoxEdit(l2hXDIT3xm, "B005");
            InitComboBoxEdit(AlXEzboBaL, "B005");
            InitComboBoxEdit(ugLXXq6ouF, "C003");
            InitComboBoxEdit(xwpXcaYAhH, "C001");
            InitComboBoxEdit(Li3XirSkPa, "DICT_PLACEHOLDER_3");
            InitComboBoxEdit(AAfXp2xlY6, "DICT_PLACEHOLDER_4");
        }
        #endregion
    }
}
