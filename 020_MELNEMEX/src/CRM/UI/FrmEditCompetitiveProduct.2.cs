/*
 * An edit form for one competitive product record that loads the record into its controls, checks
 * the input and writes it back through the CompetitiveProduct business object. DisplayData first
 * fills the dictionary-bound combo boxes, then either loads the record for a non-empty ID or sets
 * defaults for a new one. SaveAddNew and SaveUpdated both copy the controls into an entity through
 * FillDataToEntity, then call Insert or Update. The field cfSEkDSL9RB is shared by DisplayData,
 * SetAttachInfo and ClearScreen. Competitor_ID should be set before a new record is displayed,
 * because that is when it is copied into its control.
 */
using System;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.UI;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditCompetitiveProduct : BaseEditForm
    {
        /// <summary>
        /// Passes straight through to QhEEkELB6jN. DisplayData copies it into ltwEjr0YNU3 only when
        /// ID is empty.
        /// </summary>
        public string Competitor_ID
        {
            get { return QhEEkELB6jN; }
            set { QhEEkELB6jN = value; }
        }

        public FrmEditCompetitiveProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the product number first, then the name, and stops at the first one that is empty
        /// after trimming. For example, a number of "  " shows EnterProductNo, focuses that box and
        /// returns false, and the name is never checked.
        /// </summary>
        public override bool CheckInput()
        {
            bool returnValue;

            returnValue = true;
            if (this.X4oEj1gajdN.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(Resource.EnterProductNo);
                this.X4oEj1gajdN.Focus();
                returnValue = false;
            }
            else if (this.K5hEjjIdTg2.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(Resource.EnterProductName);
                this.K5hEjjIdTg2.Focus();
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Each combo box is given the items of the dictionary category named by its string.
        /// DisplayData calls this before setting any Text, so the lists are already filled when
        /// values are assigned.
        /// </summary>
        private void SetCboItems()
        {
            this.D8jEjN5EkEm.BindDictItems("PurchaseChannel");
            this.YClEjVWctVV.BindDictItems("CompanyName");
            this.DewEjoQiWKZ.BindDictItems("PurchaseMethod");
            this.FEYEjyMTDxY.BindDictItems("PromotionForms");
            this.vtDEjlFjZmu.BindDictItems("CollaborationRelationship");
            this.z7nEj4ZvqB9.BindDictItems("AcceptabilityOfCustomers");
        }

        public override void DisplayData()
        {
            SetCboItems();

            // A non-empty ID means an existing record is being edited. An empty ID means a new
            // record is being entered.
            if (!string.IsNullOrEmpty(this.ID))
            {
                CompetitiveProductInfo entity;

                // If no record is found, the controls and cfSEkDSL9RB are left unchanged, but the
                // button caption still becomes the save text.
                entity = BLLFactory<MELNEMEX.CRM.BLL.CompetitiveProduct>.Instance.FindByID(this.ID, null);
                if (entity != null)
                {
                    cfSEkDSL9RB = entity;
                    ltwEjr0YNU3.Text = entity.Competitor_ID;
                    X4oEj1gajdN.Text = entity.ProductNo;
                    d9HEjMPYBYo.Text = entity.ProductPrice;
                    NBNEjgIJcF6.Text = entity.MaterialOfProduct;
                    D8jEjN5EkEm.Text = entity.PurchaseChannel;
                    K5hEjjIdTg2.Text = entity.ProductName;
                    DewEjoQiWKZ.Text = entity.PurchaseMethod;
                    YClEjVWctVV.Text = entity.CompanyName;
                    z7nEj4ZvqB9.Text = entity.AcceptabilityOfCustomers;
                    FEYEjyMTDxY.Text = entity.PromotionForms;
                    vtDEjlFjZmu.Text = entity.CollaborationRelationship;
                    jrvEjkDgkOE.Value = entity.CooperationTime;
                    vxiEjmoUBRU.Value = entity.YearlyUser;
                    jUHEjOungPE.Text = entity.ProductAddress;
                    CMWEjB7XrmX.Text = entity.ProductDescription;
                    // IsSelected is stored as an integer, and any value above zero ticks the box.
                    // FillDataToEntity writes back only 1 or 0, so a stored 2 becomes 1 after a
                    // save.
                    pCtEjqKpBgd.Checked = (entity.IsSelected > 0);
                    // Creator holds a user ID, which is shown here as that user's full name.
                    HFSEjek0uZB.Text = SecurityHelper.GetFullNameByID(entity.Creator);
                    OJvEjsaTTXY.SetDateTime(entity.CreateTime);
                }
                btnOK.Text = LoadText(Resource.SaveButtonText);
            }
            else
            {
                btnOK.Text = LoadText(Resource.OKButtonText);
                btnAdd.Text = LoadText(Resource.AddButtonText);
                OJvEjsaTTXY.DateTime = DateTime.Now;
                HFSEjek0uZB.Text = this.LoginUserInfo.FullName;
                ltwEjr0YNU3.Text = Competitor_ID;
            }

            // Runs in both branches with whatever cfSEkDSL9RB holds at this point.
            SetAttachInfo(cfSEkDSL9RB);
        }

        /// <summary>
        /// Passes the AttachGUID and the login name to the attachment control. Init is called only
        /// when the product name box is not empty, using a directory built from AttachmentDirFormat
        /// and that name, and ProductId is read from cfSEkDSL9RB rather than from the parameter.
        /// </summary>
        private void SetAttachInfo(CompetitiveProductInfo entity)
        {
            this.LGAEj7pPPpS.AttachmentGUID = entity.AttachGUID;
            this.LGAEj7pPPpS.userId = this.LoginUserInfo.Name;

            string name = this.K5hEjjIdTg2.Text;
            if (!string.IsNullOrEmpty(name))
            {
                string dir = string.Format(Resource.AttachmentDirFormat, name);
                this.LGAEj7pPPpS.Init(dir, cfSEkDSL9RB.ProductId, this.LoginUserInfo.Name);
            }
        }

        public override void ClearScreen()
        {
            // Gives cfSEkDSL9RB a fresh empty entity before the base class clears the controls.
            this.cfSEkDSL9RB = new CompetitiveProductInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// Pyqm is computed from the product name with Pinyin.GetInitials. Editor and Operator_ID
        /// are both set to the current user's ID as a string. Creator, CreateTime, Dept_ID and
        /// Company_ID are not touched here.
        /// </summary>
        private void FillDataToEntity(CompetitiveProductInfo myEntity)
        {
            myEntity.Competitor_ID = ltwEjr0YNU3.Text;
            myEntity.ProductNo = X4oEj1gajdN.Text;
            myEntity.ProductPrice = d9HEjMPYBYo.Text;
            myEntity.MaterialOfProduct = NBNEjgIJcF6.Text;
            myEntity.PurchaseChannel = D8jEjN5EkEm.Text;
            myEntity.ProductName = K5hEjjIdTg2.Text;
            myEntity.Pyqm = Pinyin.GetInitials(K5hEjjIdTg2.Text);
            myEntity.PurchaseMethod = DewEjoQiWKZ.Text;
            myEntity.CompanyName = YClEjVWctVV.Text;
            myEntity.AcceptabilityOfCustomers = z7nEj4ZvqB9.Text;
            myEntity.PromotionForms = FEYEjyMTDxY.Text;
            myEntity.CollaborationRelationship = vtDEjlFjZmu.Text;
            myEntity.CooperationTime = jrvEjkDgkOE.Value;
            myEntity.YearlyUser = vxiEjmoUBRU.Value;
            myEntity.ProductAddress = jUHEjOungPE.Text;
            myEntity.ProductDescription = CMWEjB7XrmX.Text;
            myEntity.IsSelected = (pCtEjqKpBgd.Checked ? 1 : 0);
            myEntity.EditTime = DateTime.Now;
            myEntity.Editor = this.LoginUserInfo.ID.ToString();
            myEntity.Operator_ID = this.LoginUserInfo.ID.ToString();
        }

        /// <summary>
        /// Only a thrown exception is logged and shown to the user. If Insert returns false, this
        /// method returns false without a message.
        /// </summary>
        public override bool SaveAddNew()
        {
            MELNEMEX.CRM.Entity.CompetitiveProductInfo myEntity = new MELNEMEX.CRM.Entity.CompetitiveProductInfo();
            FillDataToEntity(myEntity);
            myEntity.Creator = this.LoginUserInfo.ID.ToString();
            myEntity.CreateTime = DateTime.Now;
            myEntity.Dept_ID = this.LoginUserInfo.DeptId;
            myEntity.Company_ID = this.LoginUserInfo.CompanyId;
            try
            {
                if (!BLLFactory<MELNEMEX.CRM.BLL.CompetitiveProduct>.Instance.Insert(myEntity, null))
                {
                    return false;
                }
            }
            catch (System.Exception EE)
            {
                LogTextHelper.Error(EE);
                MessageDxUtil.ShowError(EE.Message);
                return false;
            }
            return true;
        }

        public override bool SaveUpdated()
        {
            MELNEMEX.CRM.Entity.CompetitiveProductInfo myEntity;
            // Reloads the stored record instead of using cfSEkDSL9RB, so fields the form does not
            // edit keep their stored values. A missing record returns false without a message.
            myEntity = BLLFactory<MELNEMEX.CRM.BLL.CompetitiveProduct>.Instance.FindByID(this.ID, null);
            if (myEntity == null)
            {
                return false;
            }
            FillDataToEntity(myEntity);
            try
            {
                // The update is keyed by the ProductId that was reloaded from the store.
                if (!BLLFactory<MELNEMEX.CRM.BLL.CompetitiveProduct>.Instance.Update(myEntity, myEntity.ProductId, null))
                {
                    return false;
                }
            }
            catch (System.Exception EE)
            {
                LogTextHelper.Error(EE);
                MessageDxUtil.ShowError(EE.Message);
                return false;
            }
            return true;
        }
    }
}
