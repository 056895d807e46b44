/*
 * Edits one product or fee line inside a larger editing form. The constructor sets up the editors,
 * and when the data is locked it makes the quantity and amount inputs read-only. BeforeSave runs
 * its checks in a fixed order and returns the first failure together with a message. Only when
 * every check passes does it turn ten numeric inputs into decimals, writing each value back to its
 * control and into EntityData.DetailEdit.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Model;
using DevExpress.XtraEditors.Controls;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 描述：产品编辑器窗体
    /// </summary>
    public partial class FrmEditProduct : BaseEditForm
    {
        /// <summary>
        /// 描述：产品编辑器窗体 构造函数
        /// </summary>
        public FrmEditProduct()
        {
            InitializeComponent();
            
            #region Repository样式设置
            RepositoryItemButtonEdit defaultAddEditor = new RepositoryItemButtonEdit();
            defaultAddEditor.Buttons.AddRange(new EditorButton[] { 
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, 
                Global.GetResizeImage(1,"data/add.png")) });
            // Buffered mode delays EditValueChanged while the user is still changing the value,
            // instead of firing on every change.
            defaultAddEditor.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;

            RepositoryItemTextEdit digitAddEditor = new RepositoryItemTextEdit();
            // The numeric mask lets this editor accept only number input.
            digitAddEditor.Mask.MaskType = MaskType.Numeric;
            #endregion

            #region 页面事件
            this.Shown += delegate(object sender, EventArgs e)
            {
            };
            #endregion
            
            #region 数据锁定
            //数据锁定后产品的数量输入控件 以及相关费用都要禁用
            if ( this.IsLocked == true)
            {
                this.txtPQty.Properties.ReadOnly = true;
                this.txtPAmount.Properties.ReadOnly = true;

                txtPQty.Properties.AppearanceReadOnly.Options.UseBackColor = true; //作用：使编辑器背景色起作用 才能显示出背景颜色 
                txtPQty.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
                txtPAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true; //作用：使编辑器背景色起作用 才能显示出背景颜色 
                txtPAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;

                // This assumes txtPQty has at least one button; if it has none, the index throws.
                txtPQty.Properties.Buttons[0].Enabled = false;
            }
            #endregion

        }

        /// <summary>
        /// 描述：保存前处理数据
        /// </summary>
        /// <returns>是否成功|信息</returns>
        protected override Tuple<bool, string> BeforeSave()
        {
            // The checks run in order, and the first one that fails returns at once, so the later
            // checks never run and no field is written.
            if (this.IsPageValid() == false)
            {
                return Tuple.Create(false, Global.ErrorFormInputCheck);
            }

            // A value made only of spaces counts as empty, because it is trimmed before being
            // compared with "".
            if (this.PSource.EditValue == null || this.PSource.EditValue.ToString().Trim() == "")
            {
                // The cursor is moved to the field that failed so the user can correct it straight
                // away.
                this.PSource.Focus();
                return Tuple.Create(false, "【费用类型】不能为空！！！");
            }
            else if (this.cmbProduct.Text == null || this.cmbProduct.Text.ToString().Trim() == "" || this.cmbProduct.EditValue == null)
            {
                cmbProduct.Focus();
                return Tuple.Create(false, "【费用项目】不能为空！！！");
            }
            else
            {
                // If CheckModifiedForm fails, its own message is passed through unchanged.
                Tuple<bool, string> checkDate = this.CheckModifiedForm();
                if (checkDate.Item1 == false)
                {
                    return Tuple.Create(false, checkDate.Item2);
                }
                else if (this.txtPQty.EditValue == null)
                {
                    return Tuple.Create(false, Global.ErrorFormInputCheck + "\r\n【数量】为空！！！");
                }
                else
                {
                    decimal Amount;
                    decimal PQty;
                    decimal PAmount;
                    decimal PListPrice;
                    decimal PunitPrice;
                    decimal Discount;
                    decimal Indiscount;
                    decimal ListPrice;
                    decimal TaxTotal;
                    decimal NetPrice;
                    // TryParse uses the current culture, and if parsing fails the out value stays
                    // 0. For example, "12.50" becomes 12.50m, but "abc" becomes 0 and is then
                    // saved as 0.
                    Decimal.TryParse(this.txtAmount.EditValue.ToString(), out Amount);
                    Decimal.TryParse(this.txtPQty.EditValue.ToString(), out PQty);
                    Decimal.TryParse(this.txtPAmount.EditValue.ToString(), out PAmount);
                    Decimal.TryParse(this.txtPListPrice.EditValue.ToString(), out PListPrice);
                    Decimal.TryParse(this.txtPUnitPrice.EditValue.ToString(), out PunitPrice);
                    Decimal.TryParse(this.txtDiscount.EditValue.ToString(), out Discount);
                    Decimal.TryParse(this.txtIndiscount.EditValue.ToString(), out Indiscount);
                    Decimal.TryParse(this.txtListPrice.EditValue.ToString(), out ListPrice);
                    Decimal.TryParse(this.txtTaxTotal.EditValue.ToString(), out TaxTotal);
                    Decimal.TryParse(this.txtNetPrice.EditValue.ToString(), out NetPrice);

                    // Each parsed value is written to both its control and DetailEdit, so the form
                    // and the saved data hold the same decimal. The DetailEdit keys must match the
                    // names the data uses.
                    this.txtAmount.EditValue = Amount;
                    EntityData.DetailEdit["Amount"] = Amount;
                    this.txtPQty.EditValue = PQty;
                    EntityData.DetailEdit["PQty"] = PQty;
                    this.txtPAmount.EditValue = PAmount;
                    EntityData.DetailEdit["PAmount"] = PAmount;
                    this.txtPListPrice.EditValue = PListPrice;
                    EntityData.DetailEdit["PListPrice"] = PListPrice;
                    this.txtPUnitPrice.EditValue = PunitPrice;
                    EntityData.DetailEdit["PUnitPrice"] = PunitPrice;
                    this.txtDiscount.EditValue = Discount;
                    EntityData.DetailEdit["Discount"] = Discount;
                    this.txtIndiscount.EditValue = Indiscount;
                    EntityData.DetailEdit["Indiscount"] = Indiscount;
                    this.txtListPrice.EditValue = ListPrice;
                    EntityData.DetailEdit["ListPrice"] = ListPrice;
                    this.txtTaxTotal.EditValue = TaxTotal;
                    EntityData.DetailEdit["TaxTotal"] = TaxTotal;
                    this.txtNetPrice.EditValue = NetPrice;
                    EntityData.DetailEdit["NetPrice"] = NetPrice;

                    // An empty message together with true means that saving may go ahead.
                    return Tuple.Create(true, "");
                }

            }
        }

    }
}
