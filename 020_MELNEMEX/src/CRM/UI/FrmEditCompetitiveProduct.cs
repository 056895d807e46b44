/*
 * Edits competitor product records in a form whose grid and editors are driven by a navigator
 * binding. BindControls creates that binding over the competitor data source, ties the grid and
 * each editor to a field name, and loads the attachment control. DoNew and DoEdit then prepare the
 * current entity, set the release-time editor, reload attachments and hand the entity to the
 * business logic's bound data row. SaveData uses the navigator's EditType to choose between add
 * and update, and sets up operation logging before either call.
 */
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Dictionary.Service;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors;
using MELNEMEX.Attachment.UI;
using MELNEMEX.CRM.Service;
using System.Web.UI.WebControls;
using DevExpress.XtraEditors.Controls;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 竞争对手产品信息编辑
    /// </summary>
	public partial class FrmEditCompetitiveProduct : BaseEditForm
	{
        /// <summary>
        /// Read once, when the form instance is created, so it holds the id of the thread that
        /// constructed the form.
        /// </summary>
        int TheadID = System.Threading.Thread.CurrentThread.ManagedThreadId;//当前线程Id
        private int dataIndex = 0;
        /// <summary>
        /// Set to true by DoNew and to false by DoEdit.
        /// </summary>
        private bool IsNew = false;   // 当前是否是新增记录


        public FrmEditCompetitiveProduct()
        {
            InitializeComponent();
            SetGridControlLocation(dataNavigator1, gridControl1);
        }
        protected override void InitializeForm()
        {
            // Fills the type combo box from the CompetitiveProduct dictionary entries, so the
            // bound Type value has choices to display.
            MELNEMEX.Framework.ControlUtil.ControlHelper.InitComboBoxEdit_Dict(cboType, DictionaryTypeKeys.CompetitiveProduct);
        }
        #region 重写编辑窗体父类的业务处理方法
        protected override void DoNew()
        {
            base.DoNew();
            Validator clearValidators = new Validator();
            IsNew = true;
            // The fresh Competitor must be in place before SetBindDataRow below, which hands the
            // current entity to the business logic.
            controlNavigatorBindControl.CurrentEditEntity = new Competitor();//当前新建对象用于绑定
            // The formatted text and the DateTime EditValue are both set, so the display and the
            // underlying value show the same current time.
            dpReleaseTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            dpReleaseTime.EditValue = DateTime.Now;
            // The UID text is passed as both arguments.
            ctlSourceAttachment.LoadBLL(txtUID.Text, txtUID.Text);
            ((BaseBusinessLogic)controlNavigatorBindControl.CurrentBLL).SetBindDataRow(controlNavigatorBindControl.CurrentEditEntity);
        }
        protected override void DoEdit()
        {
            base.DoEdit();
            IsNew = false;
            // The displayed text is parsed and rewritten in "yyyy/MM/dd HH:mm:ss" form.
            // DateTime.Parse throws a FormatException if the text is empty or can't be parsed.
            dpReleaseTime.Text = DateTime.Parse(dpReleaseTime.Text).ToString("yyyy/MM/dd HH:mm:ss");
            dpReleaseTime.EditValue = DateTime.Parse(dpReleaseTime.Text);
            // Unlike the calls in DoNew and BindControls, this call passes false as a third
            // argument.
            ctlSourceAttachment.LoadBLL(txtUID.Text, txtUID.Text, false);

            ((BaseBusinessLogic)controlNavigatorBindControl.CurrentBLL).SetBindDataRow(controlNavigatorBindControl.CurrentEditEntity);
        }
        /// <summary>
        /// Returns -1 when saving throws, and also when EditType is neither Addnew nor Edit.
        /// Otherwise it returns whatever the chosen business-logic call returns.
        /// </summary>
        protected override int SaveData()
        {
            int result = -1;
            try
            {
                if (controlNavigatorBindControl.EditType == MELNEMEX.Framework.Commons.EditType.Addnew)
                {
                    #region 操作日志需要使用的代码
                    // Operation-log context is attached and filled in before the call. The user,
                    // the form title and the edit type as a string then go with this operation.
                    OperationLogManager.Attach(this.controlNavigatorBindControl.CurrentBLL);
                    this.controlNavigatorBindControl.CurrentBLL.CurrentUser = GlobalStaticObj.CurrentLoginUser;//当前操作用户
                    this.controlNavigatorBindControl.CurrentBLL.CurrentOperationDescription = this.Text;//当前操作描述
                    this.controlNavigatorBindControl.CurrentBLL.CurrentOperationType = this.controlNavigatorBindControl.EditType.ToString();
                    #endregion

                    // Adding builds a Competitor from the current control values, while the edit
                    // branch passes the navigator's current entity.
                    result = ((CompetitorBLL)this.controlNavigatorBindControl.CurrentBLL).AddCompetitorReturnID(base.GetControlValue(this, false) as Competitor);
                }
                else if (this.controlNavigatorBindControl.EditType == MELNEMEX.Framework.Commons.EditType.Edit)
                {
                    #region 操作日志需要使用的代码
                    OperationLogManager.Attach(this.controlNavigatorBindControl.CurrentBLL);
                    this.controlNavigatorBindControl.CurrentBLL.CurrentUser = GlobalStaticObj.CurrentLoginUser;//当前操作用户
                    this.controlNavigatorBindControl.CurrentBLL.CurrentOperationDescription = this.Text;//当前操作描述
                    this.controlNavigatorBindControl.CurrentBLL.CurrentOperationType = this.controlNavigatorBindControl.EditType.ToString();
                    #endregion

                    result = ((CompetitorBLL)this.controlNavigatorBindControl.CurrentBLL).UpdateByDataRow(controlNavigatorBindControl.CurrentEditEntity);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before the "保存失败。" message is shown. The method then
                // returns -1 rather than rethrowing.
                ExceptionHandler.LogException(ex);
                ExceptionHandler.HandleMessage(ex, "保存失败。") ;
                return -1;
            }
            return result;
        }

        protected override void DoClose()
        {
            this.Close();
        }

        protected override void BindControls()
        {
            base.BindControls();
            // The navigator binding is created here. DoNew, DoEdit and SaveData all go through
            // controlNavigatorBindControl, so they depend on this having run first. The page key
            // is taken from this form.
            controlNavigatorBindControl = new MELNEMEX.Framework.ControlUtil.ControlNavigatorBindControl(dataNavigator1,
               SourceDataCenter.CurrentSourceData.B_CompetitorSource, MELNEMEX.Framework.Commons.PageKeyHelper.GetPageKeyByForm(this), this);

            controlNavigatorBindControl.LocalizeGridView(gridView1);
            controlNavigatorBindControl.BindGridView(gridView1);
            // Each call pairs an editor with a field name given as a string. A name that doesn't
            // match a field of the source data leaves that editor unbound.
            controlNavigatorBindControl.BindControl(txtUID, "UID");
            controlNavigatorBindControl.BindControl(txtAlias, "Alias");
            controlNavigatorBindControl.BindControl(cboType, "Type");
            controlNavigatorBindControl.BindControl(dpReleaseTime, "ReleaseTime");
            controlNavigatorBindControl.BindControl(txtPriceForPublic, "PriceForPublic");
            controlNavigatorBindControl.BindControl(txtCustomerPriceP, "CustomerPriceP");
            controlNavigatorBindControl.BindControl(txtClearningPriceP, "ClearningPriceP");
            controlNavigatorBindControl.BindControl(txtSellingPointP, "SellingPointP");
            controlNavigatorBindControl.BindControl(cbIsRecord, "IsRecord");
            controlNavigatorBindControl.BindControl(txtVendorRate, "VendorRate");
            controlNavigatorBindControl.BindControl(txtQuantity, "Quantity");
            controlNavigatorBindControl.BindControl(txtDescription, "Description");
            //绑定附件控件
            ctlSourceAttachment.LoadBLL(txtUID.Text, txtUID.Text);
        }


        protected override bool SaveFormDataValid()
        {
            var returnValue = true;
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleMessage(ex);
                return false;
            }
            return returnValue;
        }




        //窗体校验
        protected Validator Validators
        {
            get
            {
                // The validator is built on first access and cached in m_Validators, so later
                // accesses reuse the same instance.
                if (m_Validators == null)
                {
                    m_Validators = new Validator();
                    // Each IsColor call registers one editor together with a label passed through
                    // Lang.t.
                    m_Validators.IsColor(this.txtPriceForPublic, Lang.t("价格（公开）"));
                    m_Validators.IsColor(this.txtCustomerPriceP, Lang.t("客户价格"));
                    m_Validators.IsColor(this.txtClearningPriceP, Lang.t("清算价格"));
                    m_Validators.IsColor(this.txtSellingPointP, Lang.t("销售要点"));
                    m_Validators.IsColor(this.txtUID, Lang.t("症状UID"));
                    m_Validators.IsColor(this.txtAlias, Lang.t("产品名称"));
                    m_Validators.IsColor(this.txtVendorRate, Lang.t("厂商占有率"));
                    m_Validators.IsColor(this.txtDescription, Lang.t("描述"));
                    m_Validators.IsColor(this.txtQuantity, Lang.t("销售区域"));
                }
                return m_Validators;
            }
        }

        #endregion
    }
}
