/*
 * Saves a sales order edited in this form and keeps its on-screen totals current. SaveAddNew
 * inserts and SaveUpdated updates the order header through the Sell business layer. Each first
 * copies the form fields onto the entity with SetInfo, then writes the grid rows as order details
 * through SaveOrderDetail and finally calls OrderShipped when shipping applies. Details are keyed
 * by the order number in DbXhwvTF35 and the shared CustomerID, so both must be set before saving.
 * Other handlers fill in a generated order number, recompute totals from the grid and pick the
 * customer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.UI.Common;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Dictionary.BLL;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditSell : BaseEditForm
    {
        #region Save()

        #region SaveAddNew()

        public override bool SaveAddNew()
        {
            // Uses the SellInfo held in jgxhPoCLbq. SetInfo fills it from the controls, and the
            // creator, time, department and company stamps are added only on this insert path.
            SellInfo entity = jgxhPoCLbq;
            SetInfo(entity);
            entity.Creator = LoginUserInfo.ID.ToString();
            entity.CreateTime = DateTime.Now;
            entity.Dept_ID = LoginUserInfo.DeptId;
            entity.Company_ID = LoginUserInfo.CompanyId;
            try
            {
                bool isReturn = BLLFactory<Sell>.Instance.Insert(entity);
                bool isError = isReturn == false;

                // A failed header insert returns before any detail is written or shipping is
                // triggered.
                if (isError) return false;

                // Details are saved only after the header exists, and they carry the order number
                // from DbXhwvTF35.
                SaveOrderDetail();

                //说明这是发货操作
                if (entity.IsShipped)
                {
                    // For a new order, a shipped flag on the entity triggers OrderShipped once,
                    // keyed by SellCode.
                    BLLFactory<Sell>.Instance.OrderShipped(entity.SellCode, null);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Failures from the insert, the detail saves or the shipping call all end here and
                // return false, even if the header row was already inserted.
                LoggingService.Error(ex);
                ShowErrorMessage(ExceptionHandler.GetExceptionMessage(ex));
            }
            return false;
        }
        #endregion

        #region SaveUpdated()

        public override bool SaveUpdated()
        {
            //获取编辑的对象
            SellInfo entity = BLLFactory<Sell>.Instance.FindByID(ID);
            // If no stored record has this ID, the method returns false and touches neither the
            // header nor the details.
            if (entity == null)
            {
                return false;
            }
            // This is computed before SetInfo so it compares the stored flag with the checkbox.
            // Stored false and box checked ships the order, while stored true never ships it
            // again.
            bool needShip = !entity.IsShipped && QsDSGi4gmC.Checked;
            SetInfo(entity);
            #region 更新保存
            try
            {
                bool IsSaveSuccess = BLLFactory<Sell>.Instance.Update(entity, entity.ID);

                if (!IsSaveSuccess) return false;

                SaveOrderDetail();

                if (needShip)
                {
                    BLLFactory<Sell>.Instance.OrderShipped(entity.SellCode, null);
                }
                return true;
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex);
                ShowErrorMessage(ExceptionHandler.GetExceptionMessage(ex));
            }
            #endregion
            return false;
        }
        #endregion

        #endregion

        #region InitSellCode

        private void InitSellCode(object sender, EventArgs e)
        {
            // Runs only for a new order whose number box is still empty, so an existing or typed
            // number is never replaced.
            if (!string.IsNullOrEmpty(ID))
            {
                return;
            }
            if (!string.IsNullOrEmpty(DbXhwvTF35.Text))
            {
                return;
            }
            DbXhwvTF35.Text = BLLFactory<Sell>.Instance.GenerateOrderNo(LoginUserInfo.ID);
        }
        #endregion

        #region txtQty_TextChanged

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Recomputes sUxhUc0jSJ whenever the quantity text changes.
            this.sUxhUc0jSJ.Value = GetTotalPrice();
        }
        #endregion

        #region txtUnitPrice_TextChanged

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            // Same recomputation as the quantity handler, triggered by the unit price instead.
            this.sUxhUc0jSJ.Value = GetTotalPrice();
        }
        #endregion

        #region GetTotalPrice()

        private decimal GetTotalPrice()
        {
            // The product of the two editors divided by 100. For example, 200 × 85 / 100 gives
            // 170.
            return VS4hZYOK8B.Value * jEoSe1k9su.Value / 100.0m;
        }
        #endregion

        #region CalculateTotal()

        /// <summary>
        /// Sums quantity and quantity × unit price over every grid row that has a product name,
        /// then writes the totals to nEyhRyY4xM and VS4hZYOK8B. For example, rows (2, 10.5) and (3,
        /// 4) give 5 and 33.
        /// </summary>
        private void CalculateTotal(object sender, EventArgs e)
        {
            int qty = 0;
            decimal UnitPrice = 0;
            int totalQty = 0;
            decimal totalMoney = 0;
            for (int rowHandle = 0; rowHandle < Iljhz4BMaG.RowCount; rowHandle++)
            {
                object Temp = Iljhz4BMaG.GetRowCellValue(rowHandle, "fProductName");
                if (Temp == null || Temp == System.DBNull.Value)
                {
                    continue;
                }

                string columnText = Iljhz4BMaG.GetRowCellDisplayText(rowHandle, "fQty");
                if (columnText != null)
                {
                    // Quantity is read from the display text, and text that cannot be parsed
                    // counts as 0.
                    qty = NumConvert.ToInt32(columnText.ToString(), 0);
                    totalQty += qty;
                }

                object o = Iljhz4BMaG.GetRowCellValue(rowHandle, "fUnitPrice");
                if (o != null)
                {
                    UnitPrice = NumConvert.ToDecimal(o.ToString(), 0);
                    totalMoney += qty * UnitPrice;
                }
            }

            nEyhRyY4xM.Value = totalQty;
            VS4hZYOK8B.Value = totalMoney;
        }
        #endregion

        /// <summary>
        /// True for null, and for any value whose string form is empty, such as DBNull.
        /// </summary>
        private bool IsEmptyValue(object value)
        {
            return value == null || string.IsNullOrEmpty(value.ToString());
        }

        #region 具体数据保存

        /// <summary>
        /// 保存订单的商品明细
        /// </summary>
        /// <returns></returns>
        private bool SaveOrderDetail()
        {
            // Returns true only if at least one detail row was written.
            bool tmpIsReturn = false;
            for (int i = 0; i < Iljhz4BMaG.RowCount; i++)
            {
                object detailID = Iljhz4BMaG.GetRowCellValue(i, "fID");
                object temp = Iljhz4BMaG.GetRowCellValue(i, "fProductName");
                if (IsEmptyValue(temp))
                {
                    // A row whose product was cleared but which still has a stored detail ID
                    // removes that detail from the database.
                    if (!IsEmptyValue(detailID))
                    {
                        BLLFactory<OrderDetail>.Instance.Delete(detailID);
                    }
                    continue;
                }

                int qty = NumConvert.ToInt32(Iljhz4BMaG.GetRowCellDisplayText(i, "fQty"), 0);
                string remark = Iljhz4BMaG.GetRowCellDisplayText(i, "fRemark");
                decimal unitPrice = 0;
                object priceValue = Iljhz4BMaG.GetRowCellValue(i, "fUnitPrice");
                if (!IsEmptyValue(priceValue))
                {
                    unitPrice = NumConvert.ToDecimal(priceValue.ToString(), 0);
                }

                // The product cell holds a product ID. Rows whose product cannot be found are
                // skipped without saving.
                string fieldProductID = temp.ToString();
                ProductInfo tmpAloneProduct = BLLFactory<Product>.Instance.FindByID(fieldProductID);
                if (tmpAloneProduct == null)
                {
                    continue;
                }

                OrderDetailInfo detailInfo = new OrderDetailInfo();
                // With an existing ID, InsertUpdate updates that detail; without one, it adds a
                // new detail.
                if (!IsEmptyValue(detailID))
                {
                    detailInfo.ID = detailID.ToString();
                }
                detailInfo.OrderNo = DbXhwvTF35.Text;
                detailInfo.CustomerID = CustomerID;
                detailInfo.Contact = Kfeh0sQuuY.Text;
                detailInfo.ProductID = fieldProductID;
                detailInfo.UnitPrice = unitPrice;
                detailInfo.Qty = qty;
                detailInfo.Remark = remark;
                detailInfo.Editor = LoginUserInfo.ID.ToString();
                detailInfo.EditTime = DateTime.Now;
                // Creator and CreateTime are set on every save, including updates of existing
                // details.
                detailInfo.Creator = LoginUserInfo.ID.ToString();
                detailInfo.CreateTime = DateTime.Now;
                detailInfo.Dept_ID = LoginUserInfo.DeptId;
                detailInfo.Company_ID = LoginUserInfo.CompanyId;

                object expireValue = Iljhz4BMaG.GetRowCellValue(i, "fExpireDate");
                if (!IsEmptyValue(expireValue))
                {
                    // Convert.ToDateTime throws on text it cannot parse, and the exception reaches
                    // the caller's catch block.
                    detailInfo.ExpireDate = Convert.ToDateTime(expireValue.ToString());
                }

                // Product attributes are copied from the current product record into the detail at
                // save time.
                detailInfo.ProductName = tmpAloneProduct.ProductName;
                detailInfo.ProductModel = tmpAloneProduct.DefaultModel;
                detailInfo.ProductUnit = tmpAloneProduct.UnitName;
                detailInfo.ProductType = tmpAloneProduct.ProductType;
                detailInfo.Specification = tmpAloneProduct.Specification;
                detailInfo.Material = tmpAloneProduct.Material;
                detailInfo.Color = tmpAloneProduct.Color;
                detailInfo.Brand = tmpAloneProduct.Brand;
                detailInfo.ProductCode = tmpAloneProduct.ProductCode;
                detailInfo.ProductRemark = tmpAloneProduct.ProductRemark;
                // The amount is computed here rather than read from the grid. For example, 4 × 2.5
                // gives 10.
                detailInfo.Amount = qty * unitPrice;
                detailInfo.Manufacturer = tmpAloneProduct.Manufacturer;

                BLLFactory<OrderDetail>.Instance.InsertUpdate(detailInfo, detailInfo.ID);
                tmpIsReturn = true;
            }
            return tmpIsReturn;
        }

        #endregion

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCustomer SelectFrmInstance = new SelectCustomer();
            // Cancelling the dialog leaves the current customer unchanged.
            if (SelectFrmInstance.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The selected ID becomes the CustomerID that later detail saves use.
            this.CustomerID = SelectFrmInstance.GetSelectedIDs;
            this.ChangeInfo();
        }
    }
}
