/*
 * Edit form for a product record: InitData fills the controls from a ProductInfo, and ClearScreen
 * resets them by passing an empty one. btnSave_Click checks the material code, the "Save"
 * permission and ValidateInput, then asks for confirmation. On confirmation it runs SetSaveStatus,
 * then SaveOPR, which builds a new ProductInfo from the controls into BusinessInfo and DataID,
 * then SaveData. The screen is cleared after a save when EditOPR is "ADD". The attachment control
 * is bound to the entity's attachment GUID and ID under a fixed relative folder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLLFactory;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Attachment.IBLL;
using MELNEMEX.Attachment.BLLFactory;
using MELNEMEX.Attachment.UI;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 产品编辑界面
    /// </summary>
    public partial class FrmEditProduct : BaseEditForm
    {

        #region 属性

        /// <summary>
        /// 所属产品线
        /// </summary>
        public string ProductType { get; set; }

        #endregion


        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEditProduct()
        {
            InitializeComponent();
        }

        #endregion


        #region 事件

        /// <summary>
        /// 保存 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //判断编码是否为空
            if (txtMaterialCode.Text.Trim().Length == 0)
            {
                // Trim makes a whitespace-only code count as empty, and this check runs before the
                // permission test, so every user sees this tip first.
                MessageDxUtil.ShowTips("请先生成产品编号！");
                this.txtMaterialCode.Focus();
                return;
            }
            // A missing permission returns here without any message from this method.
            if (!HasFunction("Save"))
                return;//验证用户是否有添加权限
            if (ValidateInput())
            {
                // Confirmation is asked only after validation passes, and any answer other than
                // Yes leaves everything unchanged.
                DialogResult result = MessageDxUtil.ShowYesNoAndTips(ConstMessage.CONFIRM_SAVE);
                if (result != DialogResult.Yes)
                    return;
                try
                {
                    // SaveOPR must run before SaveData so that BusinessInfo and DataID hold the
                    // current form values when SaveData and Callback run.
                    this.SetSaveStatus();
                    this.SaveOPR();
                    this.SaveData();
                    if (this.EditOPR == "ADD")
                    {
                        // In add mode the form is reset so another product can be entered, while
                        // in edit mode the entered values stay visible.
                        ClearScreen();
                    }
                    if (this.Callback != null)
                    {
                        // The caller gets DataID as a string. SaveOPR copies it from the saved
                        // entity's ID: the new product's own ID, or the edited record's ID.
                        Callback(this.DataID.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any of the save steps is logged and shown, and ClearScreen
                    // and Callback are then skipped.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 取消 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hiding keeps the form instance and its control values rather than disposing them.
            this.Hide();
        }
        /// <summary>
        /// 清空控件
        /// </summary>
        public override void ClearScreen()
        {
            // Going through InitData also resets the editor, the edit time and the attachment
            // control, using the empty entity's ID.
            InitData(new ProductInfo());
            this.txtHandNo.Focus();
        }
        /// <summary>
        /// 在Combox中显示字典数据
        /// <param name="cboComboBoxEdit">组件</param>
        /// <param name="DictTypeID">字典类型</param>
        /// </summary> 
        private void BindDictCombox(DevExpress.XtraEditors.ComboBoxEdit cboComboBoxEdit, string DictTypeID)
        {
            // The first item is selected only when the dictionary filled the list, so an empty
            // list leaves the selection unchanged.
            cboComboBoxEdit.BindDictItems(DictTypeID);
            if (cboComboBoxEdit.Properties.Items.Count > 0)
                cboComboBoxEdit.SelectedIndex = 0;
        }
        /// <summary>
        /// 为bid赋值，以便文件一体化系统诊断
        /// </summary>
        /// <returns>业务主键</returns>
        protected override int ToBID()
        {
            // DataID is set by SaveOPR, so before any save this returns whatever value the form
            // already held.
            return DataID;
        }
        #endregion


        #region 私有方法

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitData(ProductInfo entity)
        {


            this.txtHandNo.Text = entity.HandNo;
            this.txtMaterialCode.Text = entity.MaterialCode;
            this.txtBarCode.Text = entity.BarCode;
            this.txtProductType.Text = entity.ProductType;
            this.txtProductName.Text = entity.ProductName;
            this.txtPinyinCode.Text = entity.PinyinCode;
            this.txtSpecification.Text = entity.Specification;
            this.txtModel.Text = entity.Model;
            this.txtColor.Text = entity.Color;
            this.txtProductSize.Text = entity.ProductSize;
            this.txtUnit.Text = entity.Unit;
            this.txtCostPrice.Value = entity.CostPrice;
            this.txtSalePrice.Value = entity.SalePrice;
            this.txtQuantity.Value = entity.Quantity;
            this.cboManufacturer_Id.Text = entity.Manufacture_ID;
            this.txtNote.Text = entity.Note;
            // A Status of 1 shows as checked, and any other value shows as unchecked.
            this.chkStatus.Checked = entity.Status == 1;
            this.txtEditor.Text = entity.Editor;
            this.dteEditTime.SetDateTime(entity.EditTime);
            // Nothing here re-enables the combo, so once disabled it stays disabled across later
            // ClearScreen calls.
            if (!HasFunction("EditProBtn"))
            {
                this.cboManufacturer_Id.Enabled = false;
            }
            // This overwrites the stored edit time loaded just above, so the form always shows the
            // current time, and the current user's full name when a user is logged in.
            this.dteEditTime.DateTime =System.DateTime.Now;
            
            if (LoginUserInfo != null)
                this.txtEditor.Text = LoginUserInfo.FullName;

            //物料产品图片资料
            this.attachCtl.AttachmentGUID = entity.AttachGUID;

            //上传的文件目录为：制品库/物料产品资料附件/
            string relativeDir = string.Format(@"制品库\{0}", "物料产品资料附件");
            // The attachment control is keyed by the entity ID as text, so ClearScreen rebinds it
            // to the empty entity's ID.
            this.attachCtl.Init(entity.ID.ToString(),LoginUserInfo.Name, relativeDir);
        }

        /// <summary>
        /// 赋值，保存或更新提前准备
        /// </summary>
       private void SaveOPR()
        {          
            // A fresh entity is built rather than the loaded one being updated, so any field not
            // assigned below keeps its ProductInfo default.
            ProductInfo entity = new ProductInfo();
            entity.HandNo = this.txtHandNo.Text;
            entity.MaterialCode = this.txtMaterialCode.Text;
            entity.BarCode = this.txtBarCode.Text;
            entity.ProductType = this.txtProductType.Text;
            entity.ProductName = this.txtProductName.Text;
            // The pinyin code is always derived again from the trimmed product name, so text typed
            // into txtPinyinCode is not saved.
            entity.PinyinCode = Pinyin.GetFirstPY(this.txtProductName.Text.Trim());
            entity.Specification = this.txtSpecification.Text.Trim();
            entity.Model = this.txtModel.Text.Trim();
            entity.Color = this.txtColor.Text.Trim();
            entity.ProductSize = this.txtProductSize.Text.Trim();
            entity.Unit = this.txtUnit.Text.Trim();
            entity.CostPrice = this.txtCostPrice.Value;
            entity.SalePrice = this.txtSalePrice.Value;
            // If the value has a fraction, Convert.ToInt32 rounds it to the nearest integer with
            // halves going to even, so 2.5 becomes 2 and 3.5 becomes 4.
            entity.Quantity = Convert.ToInt32(this.txtQuantity.Value);
            entity.Manufacture_ID = this.cboManufacturer_Id.Text;
            entity.Note = this.txtNote.Text.Trim();
            // This mirrors InitData: checked saves as 1 and unchecked as 0.
            entity.Status = this.chkStatus.Checked ? 1 : 0;
            entity.EditTime = this.dteEditTime.GetDateTime();

            //添加时间及创建者信息
            if (EditOPR == "ADD")
            {
                // The editor is stored as the user ID string, not the full name that InitData
                // displays in txtEditor.
                entity.Editor = LoginUserInfo.ID.ToString();
                entity.CurrentLoginUserId = LoginUserInfo.ID.ToString(); 
                entity.Creator = LoginUserInfo.ID.ToString();
                entity.CreateTime = System.DateTime.Now;
                entity.Dept_ID = LoginUserInfo.DeptId;
                entity.Company_ID = LoginUserInfo.CompanyId;
            }
            else
            {
                entity.ID = this.ID;   //修改时沿用所编辑记录的主键
            }

            this.DataID = entity.ID;   //用作增删改操作之后的关键字，多为编码
            this.BusinessInfo = entity; //记录数据
             
        }

        #endregion


        #region 实现基类抽象方法
        /// <summary>
        /// 验证输入
        /// </summary>
        protected override bool ValidateInput()
        {
            // Earlier error marks are cleared so that only the current failures remain shown.
            this.dxErrorProvider1.ClearErrors();
            bool rtn = true;
            // Both checks always run, even when the first one fails, so every failing field is
            // marked in one pass.
            if (!this.ValidateInputSize(this.txtProductSize))
                rtn = false;
            if (string.IsNullOrEmpty(this.cboManufacturer_Id.Text))
            {
                this.dxErrorProvider1.SetError(this.cboManufacturer_Id, ConstMessage.ERROR_REQUIRED_FIELDS);
                rtn = false;
            }
            else
            {
                // The ready tip depends only on the manufacturer check, so it still appears when
                // the size check has failed.
                Tips(ConstMessage.MSG_READY);
            }
            return rtn;
        }


        #endregion

       
    }
}
