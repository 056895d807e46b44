/*
 * Part of the sell-order edit form: it moves values between the form's controls and the sell order
 * and order-detail entities, and keeps the product grid and the total fields up to date. A product
 * or customer is picked in a modal dialog, which fills productInfo or customerInfo and CustomerID.
 * AddSellOrderDetail builds a detail line from productInfo through GetOrderDetail and saves it
 * under the current order number. OnDelete removes a grid row inside a database transaction. After
 * adding or deleting, the grid is reloaded with DisplaySellOrderDetail. Grid edits to Quantity
 * recompute the row's "amout" cell, and DisplaySummary adds those cells into the total amount box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using System.Data;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using System.Data.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraEditors;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// FrmEdit编辑
    /// </summary>
    public partial class FrmEditSell : BaseEditForm
    {
        #region 销售单
        /// <summary>
        /// 将界面上的销售单信息赋给销售单对象
        /// </summary>
        private void GetSellEntity()
        {
            // Reuses the loaded order if there is one, so its ID and saved amounts are kept and
            // only the fields shown on the form are overwritten.
            if (sellInfo == null)
                sellInfo = new SellInfo();
            sellInfo.OrderNo = txtOrderNo.Text;          
            sellInfo.OrderDate = dtpOrderDate.DateTime;
            // SelectedItem must not be null here, or ToString throws; an order status has to be
            // chosen first.
            sellInfo.OrderStatus = cbOrderStatus.SelectedItem.ToString();
            sellInfo.RequiredDate = dtpRequiredDate.DateTime;            
            sellInfo.ShipAddress = txtShipAddress.Text;
            sellInfo.ShipTelephone = this.txtShipPhone.Text;
            sellInfo.ReceiveMan = this.txtShipMan.Text;
            sellInfo.Note = this.txtNote.Text;            
            sellInfo.IsShipped = cbIsShipped.Checked;
            sellInfo.EditTime = System.DateTime.Now;
            sellInfo.Editor = LoginUserInfo.LoginName;
            sellInfo.CurrentLoginUserId = LoginUserInfo.LoginNo;
            // Creator, creation time, department and company are stamped only on a new order, so
            // editing an order leaves its original ownership unchanged.
            if (isNew)
            {
                sellInfo.Creator = LoginUserInfo.LoginName;
                sellInfo.CreateTime = System.DateTime.Now;
                sellInfo.Dept_ID = LoginUserInfo.DeptId;
                sellInfo.Company_ID = LoginUserInfo.CompanyId;
            }
        }


        private void DisplaySellOrderData()
        {
            try
            {
                // A blank order number means nothing has been saved yet, so there is nothing to
                // reload.
                if (string.IsNullOrEmpty(this.txtOrderNo.Text.Trim()))
                    return;
                // Reloads the order by the ID already held in sellInfo, so sellInfo must not be
                // null when this runs.
                sellInfo = bll.Get(this.sellInfo.ID);
                // Only a found order switches the form to edit mode and fills in the customer; if
                // no order is found, DisplayData still runs.
                if (sellInfo != null )
                {
                    this.CustomerID = sellInfo.Customer_ID;
                    this.customerInfo = customerBLL.Get(this.sellInfo.Customer_ID);
                    this.btnSelectCustomer.Text = this.customerInfo.CustomerName;
                    isNew = false;
                }
                DisplayData();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user and are not rethrown, so the form stays
                // open.
                LogTextHelper.Error(ex) ;
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        #endregion

        #region 产品明细

        /// <summary>
        /// 将界面上的销售单产品明细表信息赋给销售单产品明细对象 
        /// </summary>
        private void GetOrderDetail()
        {
            // The ID is cleared so that each call describes a new detail line, not an update of an
            // earlier one.
            this.orderDetailInfo.ID = null;
            // The form's id is used as the order number only when it converts to a positive
            // integer; otherwise OrderNo stays null.
            if (this.id.ToInt32() > 0)
                this.orderDetailInfo.OrderNo = this.id;
            else
                this.orderDetailInfo.OrderNo = null;
            this.orderDetailInfo.Customer_ID = this.CustomerID;
            this.orderDetailInfo.Conatct_ID = string.Empty; ;          
            this.orderDetailInfo.Product_ID = this.productInfo.ID;           
            this.orderDetailInfo.SalePrice = this.productInfo.Price;
            // A new line starts with quantity and sub-amount set to 0; the quantity is entered
            // later in the grid, where OnRowUpdated fills in the amount.
            this.orderDetailInfo.Quantity = 0;                   
            this.orderDetailInfo.Note = this.productInfo.Note;            
            this.orderDetailInfo.Editor = LoginUserInfo.LoginName;            
            this.orderDetailInfo.EditTime = System.DateTime.Now;
            this.orderDetailInfo.Creator = LoginUserInfo.LoginName;
            this.orderDetailInfo.CreateTime = System.DateTime.Now;
            this.orderDetailInfo.Dept_ID = LoginUserInfo.DeptId;
            this.orderDetailInfo.Company_ID = LoginUserInfo.CompanyId;            
            // The product's expiry value is converted to a DateTime before it is stored on the
            // line.
            this.orderDetailInfo.ExpireDate = this.productInfo.ExpireDate.ToDateTime();
            this.orderDetailInfo.ProductSize = this.productInfo.ProductSize;
            this.orderDetailInfo.Color =this.productInfo.Color;
            this.orderDetailInfo.ProductNo = this.productInfo.ProductNo;
            this.orderDetailInfo.ProductType = this.productInfo.ProductType;            
            this.orderDetailInfo.BarCode =this.productInfo.BarCode;            
            this.orderDetailInfo.MaterialCode = this.productInfo.MaterialCode;
            this.orderDetailInfo.Model = this.productInfo.Model;            
            this.orderDetailInfo.PinyinCode = this.productInfo.PinyinCode;
            this.orderDetailInfo.ProductName = this.productInfo.ProductName;
            this.orderDetailInfo.Specification = this.productInfo.Specification;
            this.orderDetailInfo.SubAmout = 0;
            this.orderDetailInfo.Unit = this.productInfo.Unit;
        }






        /// <summary>
        /// 选择产品
        /// </summary>
        private void SelectProduct()
        {
            FrmSelectProduct frm = new FrmSelectProduct();           
            // Only an OK result replaces productInfo; if the dialog is cancelled, the previous
            // selection is kept.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.productInfo = frm.productInfo;
                DisplayData();
                // Refreshes the line total so that it uses the newly chosen product's price.
                DisplayProdutQuantity();
                
            }
        }
        /// <summary>
        /// 选择客户
        /// </summary>
        private void SelectCustomer()
        {
            SelectCustomer frm = new SelectCustomer();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.customerInfo = frm.customerInfo;
                this.CustomerID = frm.CustomerID;
                // Writes the choice straight into sellInfo, so an order object must already exist
                // when the customer is picked.
                sellInfo.Customer_ID = this.CustomerID;                
            }
        }

        /// <summary>
        /// 统计合计数量
        /// </summary>
        private void DisplayProdutQuantity()
        {
            // Shows price × quantity with two decimals, for example price 12.5 and quantity 3 give
            // "37.50", even though the text box is named for quantity.
            this.txtSumQuantity.Text = this.productInfo.Price.Multiply(this.toInt32(this.spinQuantity.Value)).ToString("f2");
        }
     
        /// <summary>
        /// 统计合计金额
        /// </summary>
        private void DisplayTotal()
        {
            // Adds this line's quantity × price to the order amount already stored, for example
            // 100 + 3 × 12.5 shown as "137.50"; the total box shows the stored TotalAmount as it
            // is.
            this.txtOrderAmount.Text =sellInfo.OrderAmount.Add(Convert.ToDecimal(this.toInt32(this.spinQuantity.Value)).Multiply(this.productInfo.Price)).ToString("f2");           
            this.txtTotalAmount.Text = sellInfo.TotalAmount.ToString();           
        }
     
        /// <summary>
        /// 整张单据汇总
        /// </summary>
        private void DisplaySummary()
        {
            foreach (GridColumn column in this.gridViewGoods.VisibleColumns)
            {
                // The sum is worked out only when the "amout" column is visible in the grid.
                if (column.FieldName.Equals("amout"))
                {
                    #region Sumcolumn
                    // The total is reset before summing so that repeated calls do not count rows
                    // twice.
                    this.txtTotalAmount.Text = "0.0";
                    for (int i = 0; i < this.gridViewGoods.RowCount; ++i)
                    {
                        object obj = this.gridViewGoods.GetRowCellValue(i, "amout");
                        // Empty cells are skipped; for example, cells 10.5, null and 4 give a
                        // total of 14.5.
                        if (obj != null)
                            this.txtTotalAmount.Text = (this.txtTotalAmount.Text.ToDecimal() + obj.ToString().ToDecimal()).ToString();
                    }
                    #endregion
                }                            
            }  
        }

        /// <summary>
        /// 将界面上的销售单产品明细表信息赋给销售单对象
        /// </summary>
        private void AddSellOrderDetail()
        {           

            // A customer has to be chosen before a line can be added, because GetOrderDetail
            // copies CustomerID into the line.
            if (CustomerID.ToInt32()<=0)
            {
                MessageDxUtil.ShowTips("请先选择客户");
                return;
            }
            // Stops here if no product has been chosen; ValidData flags the product button.
            if(!this.ValidData())
                return;
            this.orderDetailInfo = new OrderDetailInfo();
            GetOrderDetail();
            // The new line is saved under the current order's number, and then the grid is
            // reloaded to show it.
            bll.AddSellOrderDetail(this.orderDetailInfo, this.sellInfo.OrderNo);
            DisplaySellOrderDetail();
        }

        #endregion
        /// <summary>
        /// Returns false for both null and DBNull, which are the two ways a data cell can be empty.
        /// </summary>
        private bool DataValid(object data)
        {
            if (data == null || data == DBNull.Value)
            {               
                return false ;
            }
            return true;
        }
        public bool ValidData()
        {
            // The validation rule is added only when no product is chosen; the result of the
            // validator then decides.
            if (productInfo == null)
            {
                this.DxValidationProvider1.SetValidationRule(this.btnSelectProduct, ValidationRule.IsNotBlank, "选择产品");
                return this.DxValidationProvider1.Validate();
            }
            return true;
        }

        #region 
        /// <summary>
        /// 删除选择行
        /// </summary>
        private void OnDelete()
        {            
            int[] selectedRows = gridViewGoods.GetSelectedRows();
            // When nothing is selected, the method returns at once, without a prompt and without
            // reloading the grid.
            if (selectedRows == null || selectedRows.Length == 0)
                return;
            // Only the first selected row is deleted, even when several rows are selected.
            DataRow row = gridViewGoods.GetDataRow(selectedRows[0]);
            if (row == null)
                return;
            var deleteRows = row["ID"].ToString();
            if (MessageDxUtil.ShowYesNoAndTips("确认要删除该笔记录吗？") != DialogResult.Yes)
            {
                return;
            }
            // A row with an empty ID is not deleted from the database, but the grid is still
            // reloaded below.
            if (!string.IsNullOrEmpty(deleteRows))
            {
               
                // The transaction stays null until BeginTransaction succeeds, so the rollback
                // below runs only if a transaction was actually started.
                DbTransaction tran = null;
                try
                {                  
                        this.dbHelper.Open();
                        tran = this.dbHelper.DBConnection.BeginTransaction();
                        // The delete runs inside the transaction, and the success message is shown
                        // before the commit.
                        bll.Delete(deleteRows,tran);                        
                        MessageDxUtil.ShowTips(ResourceLoader.GetString("DynamicText.DeleteSucess"));                    
                        tran.Commit();                       
                  
                }
                catch (Exception ex)
                {
                    // If anything in the try block fails, the delete is rolled back and the error
                    // is logged and shown.
                    if (tran != null)
                        tran.Rollback();
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
                finally
                {
                    // The connection is closed whether the delete worked or failed.
                    this.dbHelper.Close();
                }                           
                
            }
            // Reloads the detail grid so that it matches the database after the delete attempt.
            DisplaySellOrderDetail();
        }

        private void OnRowUpdated(object sender, ColumnEventArgs e)
        {
            // Only edits to the Quantity column change the line amount; edits to other columns are
            // ignored.
            if ((e.Column as GridColumn).FieldName.Equals("Quantity"))
            {
                object obj = this.gridViewGoods.GetRowCellValue(this.gridViewGoods.FocusedRowHandle, "Quantity");
                object obj2 = this.gridViewGoods.GetRowCellValue(this.gridViewGoods.FocusedRowHandle, "SalePrice");
                // Sets the focused row's "amout" to quantity × sale price, for example 3 × 12.50 =
                // 37.50.
                this.gridViewGoods.SetRowCellValue(this.gridViewGoods.FocusedRowHandle, "amout", Convert.ToDecimal(obj.ToInt32()) * Convert.ToDecimal(obj2.ToDecimal()));
            }
        }







        #endregion

        
    }
}
