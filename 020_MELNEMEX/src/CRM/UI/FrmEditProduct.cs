/*
 * Drives the form for adding or editing one product record. DisplayData first selects default
 * entries in the dictionary-backed combo boxes. With a non-empty ID it loads the stored record
 * through BLLFactory<Product> and copies it into the controls; otherwise it prepares a blank
 * entry. It also shows the save buttons only when the user has the matching function. The model
 * field is shared: DisplayData sets it, InitAttachment reads its upload user and attachment id,
 * and ClearScreen replaces it. For saving, CheckInput validates, SetInfo copies the controls into
 * an entity, and SaveAddNew adds the creation fields and inserts it.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI.Properties;
using MELNEMEX.CRM.UI.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Aspose.Cells;
using MELNEMEX.Attachment.UI;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 产品信息编辑窗体
    /// </summary>
    public partial class FrmEditProduct : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// 声明一个状态变量
        /// </summary>
        private ProductInfo model = new ProductInfo();

        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtProductName;
        private TextEdit txtProductModel;
        private TextEdit txtUnits;
        private TextEdit txtProductCode;
        private SpinEdit txtPriceTrade;
        private SpinEdit txtSellCount;
        private TextEdit txtCreator;
        private DateEdit txtCreateTime;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private ComboBoxEdit cmbCostCurrency;
        private ComboBoxEdit cmbCurrency;
        private ComboBoxEdit cmbTradeCurrency;
        private ComboBoxEdit cmbPriceCurrency;
        private ComboBoxEdit cmbProfitCurrency;
        private MemoEdit txtNegotiateMemo;
        /// <summary>
        /// The check box maps to the integer IsChanged field: any positive stored value checks it,
        /// and saving writes 1 or 0.
        /// </summary>
        private CheckEdit chkIsChanged;
        private AttachmentControl attachmentControl1;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private ComboBoxEdit cmbProductType;
        private ManufacturerControl manufacturerControl1;
        private LayoutControlItem layoutControlItem18;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private SpinEdit txtPrice;

        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProductType { get; set; }
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmEditProduct()
        {
            // Creates every control, so it must run before any method that touches the fields
            // below.
            InitializeComponent();
        }
        #region Public
        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // Because the tests form an else-if chain, only the first empty field is reported and
            // focused; if both name and code are blank, only the name tip appears.
            bool isChecked = true;

            // Trimming makes a whitespace-only entry such as "   " count as empty.
            if (txtProductName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(Resources.ProductNameIsNullTip);
                txtProductName.Focus();
                isChecked = false;
            }
            else if (txtProductCode.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(Resources.ProductCodeIsNullTip);
                txtProductCode.Focus();
                isChecked = false;
            }

            return isChecked;

        }

        /// <summary>
        /// The product type uses the dictionary key "CRMProduct", while each currency combo uses a
        /// resource string as its default.
        /// </summary>
        private void SetComboBoxDefaultValue()
        {
            BLLDict.SetDefaultSelected(cmbProductType, "CRMProduct");
            BLLDict.SetDefaultSelected(cmbCurrency, Resources.CNY);
            BLLDict.SetDefaultSelected(cmbTradeCurrency, Resources.Yuan);
            BLLDict.SetDefaultSelected(cmbCostCurrency, Resources.Yuan);
            BLLDict.SetDefaultSelected(cmbProfitCurrency, Resources.Yuan);
            BLLDict.SetDefaultSelected(cmbPriceCurrency, Resources.Yuan);

        }

        /// <summary>
        /// 显示业务数据
        /// </summary>
        public override void DisplayData()
        {
            // Defaults go in first so the edit path can overwrite them with stored values, while a
            // new entry keeps them except for the product type.
            SetComboBoxDefaultValue();

            // A non-empty ID means an existing record is being edited.
            if (!string.IsNullOrEmpty(ID))
            {
                ProductInfo productInfo = BLLFactory<Product>.Instance.FindByID(ID);
                // If no record is found, the controls keep their defaults and model is left
                // unchanged, but button visibility is still set below.
                if (productInfo != null)
                {
                    // Keeping the loaded entity lets InitAttachment read its UploadUserId and
                    // AttachmentId.
                    this.model = productInfo;

                    txtProductName.Text = productInfo.ProductName;
                    txtProductModel.Text = productInfo.ProductModel;
                    txtUnits.Text = productInfo.Units;
                    cmbProductType.Text = productInfo.ProductTypeName;
                    txtProductCode.Text = productInfo.ProductCode;
                    cmbPriceCurrency.Text = productInfo.ProductPriceCurrency;
                    cmbTradeCurrency.Text = productInfo.ProductPriceTrade_Currency;
                    cmbCostCurrency.Text = productInfo.ProductPriceCostCurrency;
                    cmbCurrency.Text = productInfo.ProductCurrency;
                    cmbProfitCurrency.Text = productInfo.ProductPriceProfitCurrency;
                    txtPriceTrade.Value = productInfo.ProductPriceTrade;
                    txtSellCount.Value = productInfo.ProductSellCount;
                    // ProductPrice is stored as a double and the spin editor needs a decimal;
                    // SetInfo casts it back.
                    txtPrice.Value = (decimal)productInfo.ProductPrice;
                    manufacturerControl1.Text = productInfo.ProductManufacturingName;
                    txtNegotiateMemo.Text = productInfo.ProductNegotiatePriceMemo;
                    chkIsChanged.Checked = productInfo.IsChanged > 0;
                    // The record stores the creator's ID, which is shown here as a full name.
                    txtCreator.Text = UserInfoUtil.GetFullName(productInfo.CreatedBy);
                    txtCreateTime.DateTime = productInfo.ProductCreateTime;
                }

                // In edit mode, saving is offered only if the user has the Product/Edit function.
                btnOK.Visible = HasFunction("Product/Edit");
            }
            else
            {
                btnOK.Visible = HasFunction("Product/Add");
                // The add button follows the OK button's permission, and only for new entries.
                btnAdd.Visible = btnOK.Visible;
                txtCreateTime.DateTime = DateTime.Now;
                txtCreator.Text = LoginUserInfo.FullName;
                // The caller-supplied ProductType preselects the type, replacing the dictionary
                // default.
                cmbProductType.Text = ProductType;
            }
            // This runs in both modes; for a new entry, model is still the fresh instance.
            this.InitAttachment(this.model);
        }

        private void InitAttachment(ProductInfo productInfo)
        {
            attachmentControl1.UploadUserId = productInfo.UploadUserId;
            attachmentControl1.userId = LoginUserInfo.Name;

            string code = txtProductCode.Text;//以产品编码为附件标识
            // A new form has no code yet, so no token is set and the attachment control stays
            // unbound.
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
            // The token combines a prefix with the code shown at display time, e.g. code "A100"
            // gives "ProductIdA100".
            string token = "ProductId" + code;
            attachmentControl1.SetToken(token, this.model.AttachmentId, LoginUserInfo.Name);
        }

        /// <summary>
        /// 清空屏幕
        /// </summary>
        public override void ClearScreen()
        {
            // Manufacturer, type and price currency are captured before base.ClearScreen empties
            // the controls and restored after it, so consecutive additions keep those choices.
            string unit = (string)manufacturerControl1.Text;
            string type = (string)cmbProductType.Text;
            string currency = (string)cmbPriceCurrency.Text;
            // Replacing model keeps a later attachment setup from reusing the previous record's
            // ids.
            this.model = new ProductInfo();
            base.ClearScreen();
            cmbProductType.Text = type;
            manufacturerControl1.Text = unit;
            cmbPriceCurrency.Text = currency;//最近一次所选货币状态保持不变
        }

        /// <summary>
        /// 根据界面输入数据填充实体对象
        /// </summary>
        /// <param name="saveProductInfo">产品对象</param>
        private void SetInfo(ProductInfo saveProductInfo)
        {
            saveProductInfo.ProductCode = txtProductCode.Text;
            // The search code is the product code upper-cased, e.g. "ab-1" becomes "AB-1".
            saveProductInfo.ProductSearchCode = txtProductCode.Text.ToUpper();
            saveProductInfo.ProductName = txtProductName.Text;
            saveProductInfo.ProductSellCount = txtSellCount.Value;
            saveProductInfo.ProductModel = txtProductModel.Text;
            // The decimal editor value is cast back to the entity's double type.
            saveProductInfo.ProductPrice = (double)(txtPrice.Value);//市场价
            saveProductInfo.ProductManufacturingName = (string)manufacturerControl1.Text;
            saveProductInfo.IsChanged = (chkIsChanged.Checked ? 1 : 0);
            saveProductInfo.EditTime = DateTime.Now;
            // Both the editor and the owner are set to the current user, so any save through this
            // method assigns ownership to whoever saved.
            saveProductInfo.EditedBy = LoginUserInfo.ID.ToString();
            saveProductInfo.OwnerId = LoginUserInfo.ID.ToString();
            saveProductInfo.ProductNegotiatePriceMemo = txtNegotiateMemo.Text;
            saveProductInfo.ProductPriceCurrency = (string)cmbPriceCurrency.Text;
            saveProductInfo.ProductTypeName = (string)cmbProductType.Text;
            saveProductInfo.ProductPriceTrade_Currency = (string)cmbTradeCurrency.Text;
            saveProductInfo.ProductPriceCostCurrency = (string)cmbCostCurrency.Text;
            saveProductInfo.ProductCurrency = (string)cmbCurrency.Text;
            saveProductInfo.Units = txtUnits.Text;
            saveProductInfo.ProductPriceTrade = txtPriceTrade.Value;
            saveProductInfo.ProductPriceProfitCurrency = (string)cmbProfitCurrency.Text;
        }

        /// <summary>
        /// 保存信息，添加新记录
        /// </summary>
        /// <returns>成功返回true,反之false</returns>
        public override bool SaveAddNew()
        {
            bool result = false;
            // A new entity is filled rather than model, so it holds only control values plus the
            // creation fields set below.
            ProductInfo info = new ProductInfo();
            SetInfo(info);
            // Creator, creation time, company and department are set only on insert; SetInfo does
            // not touch them.
            info.CreatedBy = LoginUserInfo.ID.ToString();
            info.ProductCreateTime = DateTime.Now;
            info.CompanyInfo_Id = LoginUserInfo.CompanyId;
            info.DeptId = LoginUserInfo.DeptId;

            try
            {
                // The insert's boolean result becomes the method's return value.
                result = BLLFactory<Product>.Instance.Insert(info);
            }
            catch (Exception ex)
            {
                // Failures are logged and shown to the user, and the method returns false instead
                // of rethrowing.
                PrintError(ex);
                ShowErrorMessage(ex.Message);
                result = false;
            }

            return result;
        }
        #endregion
    }




}
