/*
 * Resolves which enterprise a contact belongs to when the edit form initializes, then shows that
 * enterprise's name. When the contact's enterprise ID is zero or less, an enterprise chooser
 * dialog opens. A confirmed choice supplies the ID. The resolved enterprise is stored on
 * m_ContactRelatedEnterprise, which BindEnterprise reads, so the binding must follow that
 * assignment.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Model;
using MELNEMEX.CRM.Model.PartialView;
using System.Transactions;
using MELNEMEX.CRM.UI.Properties;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Customizes;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditContact : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        #region 初始化

        public FrmEditContact()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化数据加载
        /// </summary>
        protected override void OnInitClientData()
        {//初始企业选择数据
            FrmEnterpriseChooser chooser;

            if (!this.m_Action.Equals(RecordAction.AddNew))
            {
                //如果当前联系人归属的企业ID<=0 打开企业选择框
                if (m_AddContact.EnterpriseID <= 0)
                {
                    chooser = new FrmEnterpriseChooser();
                    if (chooser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        m_AddContact.EnterpriseID = chooser.ChooserEnterprise.ID;
                    }
                    else
                    {
                        // Cancelling the chooser while editing sets the ID to 0, and that ID still
                        // goes to the lookup below.
                        m_AddContact.EnterpriseID = 0;
                    }
                }
            }
            else
            {
                //新增时 没有企业则打开企业选择框
                if (m_AddContact.EnterpriseID <= 0)
                {
                    chooser = new FrmEnterpriseChooser();
                    if (chooser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        m_AddContact.EnterpriseID = chooser.ChooserEnterprise.ID;
                    }
                    else
                    {
                        // Cancelling in add mode closes the form only when the application-wide
                        // result is NoCancel. Otherwise the ID keeps its non-positive value, and
                        // the lookup below decides whether the form stays open.
                        if (App_AddNewEnterpriseResult.AddNewEnterpriseResult == AddNewEnterpriseResult.NoCancel)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            return;
                        }
                    }
                }
            }

            Enterprise enterprise = B_Enterprise.GetEnterprise(m_AddContact.EnterpriseID);
            // A lookup that returns null closes the form as cancelled, so BindEnterprise is never
            // reached without an enterprise.
            if (enterprise == null)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
            this.m_ContactRelatedEnterprise.ChooserEnterprise = enterprise;

            BindEnterprise();
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 画面绑定
        /// </summary>
        private void BindEnterprise()
        {
            // Relies on ChooserEnterprise having been set by OnInitClientData first.
            this.txt_EnterpriseName.EditValue = this.m_ContactRelatedEnterprise.ChooserEnterprise.Name;
        }

        #endregion
    }
}
