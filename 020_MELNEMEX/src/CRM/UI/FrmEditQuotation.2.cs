/*
 * Provides the load, save and total-price logic for a form that edits one quotation record.
 * DisplayData either reads an existing quotation by ID into the controls or fills defaults for a
 * new one, then sets up the customer name and attachment panel. FillInfo copies the controls back
 * into a QuotationInfo, and both SaveAddNew and SaveUpdated depend on it before calling the
 * business layer. Changes to the amount or discount editors recompute the total through
 * CalculateTotalAmount.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Security.UI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.UI.CRMConst;


namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditQuotation : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        public override void DisplayData()
        {
            SgIBLm0QfB();

            if (!String.IsNullOrEmpty(ID))
            {
                QuotationInfo q = BLLFactory<Quotation>.Instance.FindByID(this.ID);
                if (q != null)
                {
                    // The loaded entity is kept in gn9BOV21aW so that SetAttachEnabled can read
                    // its AttachmentGUID at the end of DisplayData.
                    this.gn9BOV21aW = q;
                    this.CustomerID = q.CustomerID;
                    // The customer is passed to the contact control before its text is set.
                    SLHqFA8roU.CustomerID = this.CustomerID;

                    avfBJTZElr.Text = q.QuoteCode;
                    SLHqFA8roU.Text = q.ContactName;
                    ThbBn3t0h7.Text = q.Name;
                    yNVBvl5TJ1.Text = q.ProductName;
                    IZOBGf8ymq.Value = StringHelper.TransDecimal(q.Quantity);
                    GKqBbCinBS.Value = q.Amount;  //金额
                    skgB2QbrZ7.Value = q.TotalAmount;
                    loHBhgllm6.Value = q.Additional;
                    iBeqPWggSu.Text = q.Discount;
                    asJqaybwvX.Text = q.MakeBillUserID;
                    xqoBSIc4GZ.DateTime = q.QuoteDate;
                    grjB7uJopv.Text = q.Status;
                    MpbB0utEtb.Text = q.Remark;
                    KSNBIftP7g.Text = SecurityHelper.GetFullNameByID(q.Creator);
                    EhKB9kmcGW.DateTime = q.CreateTime;
                }

                btnOK.Enabled = HasFunction("");
            }
            else
            {
                SLHqFA8roU.CustomerID = this.CustomerID;

                btnOK.Enabled = HasFunction("");
                btnAdd.Enabled = btnOK.Enabled;

                // A new record gets its code from GetMaxCode for the logged-in user, and both
                // dates default to now.
                avfBJTZElr.Text = BLLFactory<Quotation>.Instance.GetMaxCode(LoginUserInfo.ID);
                xqoBSIc4GZ.DateTime = DateTime.Now;
                EhKB9kmcGW.DateTime = DateTime.Now;
                KSNBIftP7g.Text = LoginUserInfo.FullName;
                asJqaybwvX.Text = LoginUserInfo.ID.ToString();
            }

            DBuqAHS0Sp.DataSource = GetDetailTable();

            // The customer name is looked up only when a customer ID is known; otherwise
            // DsnqQYHTDe is made visible instead.
            if (!String.IsNullOrEmpty(CustomerID))
            {
                GtvBKGPela.Text = BLLFactory<Customer>.Instance.GetCustomerName(this.CustomerID);
            }
            else
            {
                DsnqQYHTDe.ContentVisible = true;
            }

            SetAttachEnabled(gn9BOV21aW);
        }

        private void SetAttachEnabled(QuotationInfo e)
        {
            D3yB8m0ATx.AttachmentGUID = e.AttachmentGUID;
            D3yB8m0ATx.userId = LoginUserInfo.Name;
            string customerName = GtvBKGPela.Text;

            // The attachment GUID and user are always assigned, but the panel is enabled only when
            // a customer name is shown.
            bool isLoadAttach = string.IsNullOrEmpty(customerName);
            if (isLoadAttach) return;
            string aPanelType = string.Format(CRMStaticDict.PannelTypePriceName(), customerName);
            D3yB8m0ATx.SetAttachEnabled(aPanelType, this.CustomerID, LoginUserInfo.Name);
        }

        public override void ClearScreen()
        {
            // A fresh entity is created so that the next SaveAddNew inserts a new object rather
            // than the previous one.
            gn9BOV21aW = new QuotationInfo();
            base.ClearScreen();

            avfBJTZElr.Text = BLLFactory<Quotation>.Instance.GetMaxCode(LoginUserInfo.ID);
            EhKB9kmcGW.DateTime = DateTime.Now;
            KSNBIftP7g.Text = LoginUserInfo.FullName;
            asJqaybwvX.Text = LoginUserInfo.ID.ToString();
        }

        private void FrmEditQuotation_Load(object sender, EventArgs e)
        {
            // The code is generated only for a new record whose code box is still empty, so a code
            // already set in DisplayData is not replaced.
            if (String.IsNullOrEmpty(ID) && String.IsNullOrEmpty(avfBJTZElr.Text))
            {
                avfBJTZElr.Text = BLLFactory<Quotation>.Instance.GetMaxCode(LoginUserInfo.ID);
            }
        }

        /// <summary>
        /// Both save paths share this method. It never sets Creator or CreateTime, so an update
        /// keeps the original creator.
        /// </summary>
        private void FillInfo(QuotationInfo e)
        {
            e.CustomerID = this.CustomerID;
            e.ContactID = SLHqFA8roU.ContactID;
            e.QuoteCode = avfBJTZElr.Text;
            e.ContactName = SLHqFA8roU.Text;
            e.Name = ThbBn3t0h7.Text;
            e.ProductName = yNVBvl5TJ1.Text;
            // Convert.ToInt32 rounds the decimal to the nearest integer, with ties going to the
            // even value: 2.5 becomes 2 and 3.5 becomes 4.
            e.Quantity = Convert.ToInt32(IZOBGf8ymq.Value);
            e.Amount = GKqBbCinBS.Value;
            e.TotalAmount = skgB2QbrZ7.Value;
            e.Additional = loHBhgllm6.Value;
            e.Discount = iBeqPWggSu.Text;
            e.MakeBillUserID = asJqaybwvX.Text;
            e.QuoteDate = xqoBSIc4GZ.DateTime;
            e.Status = grjB7uJopv.Text;
            e.Remark = MpbB0utEtb.Text;
            e.EditTime = DateTime.Now;
            e.Editor = LoginUserInfo.ID.ToString();
            e.AccuntID = LoginUserInfo.ID.ToString();  //账号
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override bool SaveAddNew()
        {
            // The insert reuses gn9BOV21aW, the entity that DisplayData or ClearScreen prepared.
            QuotationInfo e = gn9BOV21aW;
            FillInfo(e);
            e.Creator = LoginUserInfo.ID.ToString();
            e.CreateTime = DateTime.Now;
            e.DeptId = LoginUserInfo.DeptId;
            e.CompanyId = LoginUserInfo.CompanyId;

            try
            {
                bool r = BLLFactory<Quotation>.Instance.Insert(e);
                if (r)
                {
                    // ER6BgEAYsC runs only when Insert reports success.
                    ER6BgEAYsC();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and shown to the user, and false is returned rather than
                // rethrown.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 修改更新
        /// </summary>
        public override bool SaveUpdated()
        {
            // The record is reloaded from storage so that fields not on the form keep their stored
            // values. If the record no longer exists, nothing is saved.
            QuotationInfo e = BLLFactory<Quotation>.Instance.FindByID(this.ID);
            if (e == null)
                return false;
            FillInfo(e);

            try
            {
                bool r = BLLFactory<Quotation>.Instance.Update(e, e.ID);
                if (r)
                {
                    ER6BgEAYsC();
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Both this handler and spinDiscount_EditValueChanged recompute the total, so it follows
        /// either input.
        /// </summary>
        private void spinAmount_EditValueChanged(object sender, EventArgs e)
        {
            skgB2QbrZ7.Value = CalculateTotalAmount();
        }

        private void spinDiscount_EditValueChanged(object sender, EventArgs e)
        {
            skgB2QbrZ7.Value = CalculateTotalAmount();
        }

        private decimal CalculateTotalAmount()
        {
            // Treats the discount as a percentage of the amount. For example, an amount of 200
            // with a discount of 85 gives (200 × 85) / 100 = 170.
            return (GKqBbCinBS.Value * iBeqPWggSu.Value) / 100.0m;
        }
    }
}
