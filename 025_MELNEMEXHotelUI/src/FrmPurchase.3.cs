/*
 * Edits purchase receipts in a WinForms dialog: a header with supplier, warehouse, handling type
 * and totals, plus a list view of item rows, saved through the purchase header and detail BLL
 * classes and mirrored into stock quantities and shelf-life records. The list view
 * lvStockOutDetail is the state every method reads: sub-item 1 is the item number, 2 the name, 3
 * the unit, 4 the price, 5 the quantity, 6 the line amount, 7 the shelf days and 8 the expiry
 * date, while the Tag holds the saved detail key. OnFind loads a receipt into the header fields
 * and the list. The item editor fields feed rows through ModifyPurchaseDetail, and OnAddOrder
 * writes the header and then each row, choosing a stock table per row by its price. IsModify
 * decides whether saving updates the loaded receipt or inserts a new one, and deleting a receipt,
 * a row or all rows also calls AddStockQuantiy with the row quantity, negated in OnDelete and in
 * the clear-all handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;
using System.Data;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 入库单（仓库入库管理）
    /// </summary>
    public partial class FrmPurchase : BaseForm
    {
        /// <summary>
        /// Creates a fresh form on each call, so no entries carry over between openings, and
        /// returns whatever result the modal dialog closes with.
        /// </summary>
        public static DialogResult ShowForm(string title)
        {
            FrmPurchase frmPurchase = new FrmPurchase();
            frmPurchase.Text = title;
            return frmPurchase.ShowDialog();
        }

        /// <summary>
        /// Fills the three lookups before any receipt is loaded: handling numbers from the stock
        /// categories of the "出库/入库" group, warehouses and suppliers. Creator and creation date are
        /// prefilled only when a user is logged in; otherwise they stay empty until OnFind loads a
        /// receipt.
        /// </summary>
        protected override void IniData()
        {
            luHandNo.Properties.DataSource = S_StockCategoryBll.GetStockCategoryInfo("出库/入库");
            luWarehouse.Properties.DataSource = WareHouseBll.GetWarehouse();
            luManufacture.Properties.DataSource = SupplierBll.GetSupplier();
            if (!string.IsNullOrEmpty(PublicInfo.User_ID))
            {
                txtCreator.Text = PublicInfo.User_ID;
                txtCreateDate.DateTime = DateTime.Now;
            }
            // Only columns 0 to 6 are centered; the shelf-days and expiry columns keep their
            // default alignment.
            lvStockOutDetail.Columns[0].TextAlign = HorizontalAlignment.Center;
            lvStockOutDetail.Columns[1].TextAlign = HorizontalAlignment.Center;
            lvStockOutDetail.Columns[2].TextAlign = HorizontalAlignment.Center;
            lvStockOutDetail.Columns[3].TextAlign = HorizontalAlignment.Center;
            lvStockOutDetail.Columns[4].TextAlign = HorizontalAlignment.Center;
            lvStockOutDetail.Columns[5].TextAlign = HorizontalAlignment.Center;
            lvStockOutDetail.Columns[6].TextAlign = HorizontalAlignment.Center;
        }

        #region 菜单按钮事件

        /// <summary>
        /// 查找出入库单
        /// </summary>
        protected override void OnFind()
        {
            // Opening saved receipts requires a logged-in user; an empty user ID stops here with a
            // message before the finder is shown.
            if (string.IsNullOrEmpty(PublicInfo.User_ID))
            {
                Common.ShowMsg("根据安全设置，只有注册用户才有权使用【进货功能】。");
                return;
            }

            FrmPurchaseFinder frmPurchaseFinder = new FrmPurchaseFinder();
            // Only an OK result loads a receipt. The first selected row of the finder supplies the
            // header key, and any further selected rows are ignored.
            if (frmPurchaseFinder.RetrievePurchaseNo() == DialogResult.OK)
            {
                int HeadId = frmPurchaseFinder.SelectedRows[0].HeaderID;
                PurchaseHeaderInfo PurchaseHeaderInfo = PurchaseHeaderBll.GetPurchaseHeaderInfo(HeadId);
                txtPurchaseNo.Text = PurchaseHeaderInfo.PurchaseNo;
                luHandNo.Text = PurchaseHeaderInfo.HandNo;
                luOperationType.Text = PurchaseHeaderInfo.OperationType;
                txtCreateDate.DateTime = PurchaseHeaderInfo.CreateDate;
                luManufacture.Text = PurchaseHeaderInfo.Manufacture;
                txtCreator.Text = PurchaseHeaderInfo.Creator;
                luWarehouse.Text = PurchaseHeaderInfo.WareHouse;
                txtNote.Text = PurchaseHeaderInfo.Note;
                txtCount.Value = Convert.ToDecimal(PurchaseHeaderInfo.Count);
                txtAmount.Value = Convert.ToDecimal(PurchaseHeaderInfo.Amount);
                txtPayment.Value = Convert.ToDecimal(PurchaseHeaderInfo.Paid);
                txtYinShou.Value = Convert.ToDecimal(PurchaseHeaderInfo.YinShou);
                // Both payable fields show the same stored Yinfu value, and txtResult shows the
                // stored Received amount as saved rather than a recomputed one.
                txtYinFu2.Value = Convert.ToDecimal(PurchaseHeaderInfo.Yinfu);
                txtYinFu1.Value = Convert.ToDecimal(PurchaseHeaderInfo.Yinfu);
                txtResult.Value = Convert.ToDecimal(PurchaseHeaderInfo.Received);
                // The header key is kept as text in txtHeaderID; OnAddOrder and OnDelete parse it
                // back with Convert.ToInt32, so the field must hold a number whenever those run.
                txtHeaderID.Text = HeadId.ToString();
                LoadPurchaseDetail(HeadId);
                // Clearing IsModify marks the loaded receipt as unchanged; OnDelete only acts in
                // this state, and EditState refreshes the controls to match it.
                IsModify = false;
                EditState();
            }
        }

        /// <summary>
        /// 加载出入库单据内容
        /// </summary>
        /// <param name="HeadId"></param>
        private void LoadPurchaseDetail(int HeadId)
        {
            // Replaces the list contents only when the BLL returns a list; a null result leaves
            // whatever rows were shown before.
            PurchaseDetailBll PurchaseDetailBll = new PurchaseDetailBll();
            IList ilist = PurchaseDetailBll.GetPurchaseDetailInfo(HeadId);
            if (ilist != null)
            {
                lvStockOutDetail.Items.Clear();
                PurchaseDetailInfo PurchaseDetailInfo;
                foreach (object obj in ilist)
                {
                    PurchaseDetailInfo = (PurchaseDetailInfo)obj;
                    // The item is created without text, so sub-item 0 stays blank and the data
                    // starts at index 1; every reader of the list in this class indexes from that
                    // layout.
                    ListViewItem LVI = new ListViewItem();
                    LVI.SubItems.Add(PurchaseDetailInfo.ItemNo);
                    LVI.SubItems.Add(PurchaseDetailInfo.ItemName);
                    LVI.SubItems.Add(PurchaseDetailInfo.Unit);
                    LVI.SubItems.Add(PurchaseDetailInfo.Price.ToString());
                    LVI.SubItems.Add(PurchaseDetailInfo.Quantity.ToString());
                    LVI.SubItems.Add(PurchaseDetailInfo.Amount.ToString());
                    // 增加2018年3月16日
                    LVI.SubItems.Add(PurchaseDetailInfo.DuralDays.ToString());
                    // Rows without shelf life, meaning zero or negative days, get a fixed literal
                    // date in the expiry column, so the column always holds a date string that
                    // Convert.ToDateTime can read when the receipt is saved again.
                    if (PurchaseDetailInfo.DuralDays > 0)
                    {
                        LVI.SubItems.Add(PurchaseDetailInfo.ExpireDate.ToShortDateString());
                    }
                    else
                    {
                        LVI.SubItems.Add("2000-01-01");
                    }

                    // Tag carries the database key of the detail row; rows typed in through the
                    // editor have no Tag, and OnDeleteItem uses that to tell unsaved rows from
                    // saved ones.
                    LVI.Tag = PurchaseDetailInfo.PKID;
                    lvStockOutDetail.Items.Add(LVI);
                }
            }
        }

        /// <summary>
        /// 增加出入库商品详单
        /// </summary>
        protected override void OnAddOrder()
        {
            // The save is refused when the list holds exactly 60 rows, with a message about the
            // row limit.
            if (lvStockOutDetail.Items.Count == 60)
            {
                Common.ShowMsg("根据设计条目数为60，超过条目无法输入");
                return;
            }

            //计算金额合计
            decimal amount = Convert.ToDecimal(txtYinFu2.Text);
            string number = "";
            double count = 0;
            //未输入商品商品，不允许保存入库单
            if (lvStockOutDetail.Items.Count == 0)
            {
                Common.ShowMsg("未输入商品，不允许保存入库单。");
                return;
            }

            // Totals the rows: the amount starts from the payable value in txtYinFu2 and adds each
            // line amount, so a payable of 10 with lines of 5 and 7 gives 22, and quantities are
            // summed as doubles. These conversions run before the try block, so a non-numeric cell
            // throws out of the method before anything is written.
            for (int i = 0; i < lvStockOutDetail.Items.Count; i++)
            {
                amount = amount + Convert.ToDecimal(lvStockOutDetail.Items[i].SubItems[6].Text);
                number = number + "," + lvStockOutDetail.Items[i].SubItems[1].Text;
                count = count + Convert.ToDouble(lvStockOutDetail.Items[i].SubItems[5].Text);
            }

            // txtResult becomes the total minus the value in txtYinShou; with a total of 22 and 2
            // in txtYinShou it shows 20, and that value is stored as Received in the header below.
            txtAmount.Value = amount;
            txtResult.Value = amount - txtYinShou.Value;
            txtCount.Text = Convert.ToString(count);

            try
            {
                // The header is built from the current controls; Count and Amount are not set on
                // it, and the creator always comes from the logged-in user, not from txtCreator.
                PurchaseHeaderInfo PurchaseHeaderInfo = new PurchaseHeaderInfo();
                PurchaseHeaderInfo.CreateDate = txtCreateDate.DateTime;
                PurchaseHeaderInfo.Creator = PublicInfo.User_ID;
                PurchaseHeaderInfo.HandNo = luHandNo.Text;
                PurchaseHeaderInfo.Manufacture = luManufacture.Text;
                PurchaseHeaderInfo.Note = txtNote.Text;
                PurchaseHeaderInfo.OperationType = luOperationType.Text;
                PurchaseHeaderInfo.Yinfu = txtYinFu2.Value;
                PurchaseHeaderInfo.Paid = txtPayment.Value;
                PurchaseHeaderInfo.YinShou = txtYinShou.Value;
                PurchaseHeaderInfo.Received = txtResult.Value;
                PurchaseHeaderInfo.WareHouse = luWarehouse.Text;

                PurchaseHeaderBll PurchaseHeaderBll = new PurchaseHeaderBll();

                int HeadId = 0;
                // IsModify true means the receipt loaded by OnFind is being edited: its number and
                // key come from the fields OnFind filled, and the rows are written only when
                // ModifyPurchaseHeader returns true.
                if (IsModify == true)
                {
                    PurchaseHeaderInfo.PurchaseNo = txtPurchaseNo.Text.Trim();
                    HeadId = Convert.ToInt32(txtHeaderID.Text);
                    PurchaseHeaderInfo.PKID = HeadId;
                    if (PurchaseHeaderBll.ModifyPurchaseHeader(HeadId, PublicInfo.User_ID, PurchaseHeaderInfo) == true)
                    {
                        PurchaseDetailInfo PurchaseDetailInfo;
                        PurchaseDetailBll PurchaseDetailBll = new PurchaseDetailBll();
                        for (int j = 0; j < lvStockOutDetail.Items.Count; j++)
                        {
                            // Each detail is rebuilt from the list text. PKID comes from the Tag,
                            // which is null for a row added in the editor, and Convert.ToInt32
                            // turns a null object into 0.
                            PurchaseDetailInfo = new PurchaseDetailInfo();
                            PurchaseDetailInfo.PurchaseHead_ID = HeadId;
                            PurchaseDetailInfo.ItemNo = lvStockOutDetail.Items[j].SubItems[1].Text;
                            PurchaseDetailInfo.ItemName = lvStockOutDetail.Items[j].SubItems[2].Text;
                            PurchaseDetailInfo.Unit = lvStockOutDetail.Items[j].SubItems[3].Text;
                            PurchaseDetailInfo.Price = Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[4].Text);
                            PurchaseDetailInfo.Quantity = Convert.ToDouble(lvStockOutDetail.Items[j].SubItems[5].Text);
                            PurchaseDetailInfo.Amount = Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[6].Text);
                            // 增加2018年3月16日
                            PurchaseDetailInfo.DuralDays = Convert.ToDouble(lvStockOutDetail.Items[j].SubItems[7].Text);
                            PurchaseDetailInfo.ExpireDate = Convert.ToDateTime(lvStockOutDetail.Items[j].SubItems[8].Text);
                            PurchaseDetailInfo.PKID = Convert.ToInt32(lvStockOutDetail.Items[j].Tag);

                            //修改出入库单
                            PurchaseDetailBll.ModifyPurchaseDetailInfo(PurchaseDetailInfo);

                            #region 修改库存

                            // Each row has its own try block: a failure shows and logs the error,
                            // then the loop continues with the next row, so rows written before it
                            // stay written.
                            try
                            {
                                string WareHouseID = luWarehouse.Text;
                                string StepNumber = lvStockOutDetail.Items[j].SubItems[1].Text;
                                // The quantity is parsed with Convert.ToInt32 from text, so a
                                // fractional quantity such as "2.5" throws FormatException here
                                // and that row's stock update is skipped after its detail has
                                // already been modified.
                                int Quantity = Convert.ToInt32(lvStockOutDetail.Items[j].SubItems[5].Text);

                                #region 采购已经分离的修改
                                // The price chooses the stock tables. A positive price adds the
                                // quantity to Goods and updates the shelf-life record, passing the
                                // expiry date twice; a zero or negative price adds the same
                                // quantity to both KTVGoods and TeaGoods.
                                if (Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[4].Text) > 0)
                                {
                                    Goods NewBll = new Goods();
                                    NewBll.AddStockQuantiy(StepNumber, WareHouseID, Quantity);
                                    // 增加2018年3月16日
                                    ReceivingReportBll rrBll = new ReceivingReportBll();
                                    rrBll.UpdateStockTermInfo(StepNumber, Convert.ToDateTime(lvStockOutDetail.Items[j].SubItems[8].Text),
                                      Convert.ToInt32(lvStockOutDetail.Items[j].SubItems[5].Text),
                                      Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[4].Text),
                                      Convert.ToDateTime(lvStockOutDetail.Items[j].SubItems[8].Text), WareHouseID);
                                }
                                else
                                {
                                    KTVGoods newBll = new KTVGoods();
                                    newBll.AddStockQuantiy(StepNumber, WareHouseID, Quantity);
                                    // 增加2018年3月16日
                                    TeaGoods teaBll = new TeaGoods();
                                    teaBll.AddStockQuantiy(StepNumber, WareHouseID, Quantity);
                                }
                                #endregion
                            }
                            catch (Exception error)
                            {
                                MessageUtil.ShowError(error.Message);
                                LogHelper.Error(error);
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    // New receipt: the count check repeats the one above, and AddPurchaseHeader
                    // returns the new header key that every detail row is then linked to through
                    // PurchaseHead_ID.
                    if (lvStockOutDetail.Items.Count > 0)
                    {
                        HeadId = PurchaseHeaderBll.AddPurchaseHeader(PublicInfo.User_ID, PurchaseHeaderInfo);
                        PurchaseDetailInfo PurchaseDetailInfo;
                        PurchaseDetailBll PurchaseDetailBll = new PurchaseDetailBll();
                        ReceivingReportBll S_ReceivingReportBll = new ReceivingReportBll();
                        double NowQty = 0;
                        double SumQty = 0;
                        for (int j = 0; j < lvStockOutDetail.Items.Count; j++)
                        {
                            PurchaseDetailInfo = new PurchaseDetailInfo();
                            PurchaseDetailInfo.PurchaseHead_ID = HeadId;
                            PurchaseDetailInfo.ItemNo = lvStockOutDetail.Items[j].SubItems[1].Text;
                            PurchaseDetailInfo.ItemName = lvStockOutDetail.Items[j].SubItems[2].Text;
                            PurchaseDetailInfo.Unit = lvStockOutDetail.Items[j].SubItems[3].Text;
                            PurchaseDetailInfo.Price = Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[4].Text);
                            PurchaseDetailInfo.Quantity = Convert.ToDouble(lvStockOutDetail.Items[j].SubItems[5].Text);
                            PurchaseDetailInfo.Amount = Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[6].Text);
                            // 增加2018年3月16日
                            PurchaseDetailInfo.DuralDays = Convert.ToDouble(lvStockOutDetail.Items[j].SubItems[7].Text);
                            PurchaseDetailInfo.ExpireDate = Convert.ToDateTime(lvStockOutDetail.Items[j].SubItems[8].Text);
                            PurchaseDetailInfo.PKID = Convert.ToInt32(lvStockOutDetail.Items[j].Tag);

                            //新增出入库单
                            PurchaseDetailBll.AddPurchaseDetail(PurchaseDetailInfo);

                            //新增品号效期
                            string NO = PurchaseHeaderInfo.Manufacture;
                            // CD is the header creation date formatted to the minute and handed as
                            // text to the shelf-life calls, while NO holds the supplier text from
                            // the header.
                            string CD = PurchaseHeaderInfo.CreateDate.ToString("yyyy-MM-dd HH:mm");
                            try
                            {
                                string HandNo = PurchaseHeaderInfo.HandNo;
                                string StepNumber = PurchaseDetailInfo.ItemNo;
                                int Quantity = Convert.ToInt32(lvStockOutDetail.Items[j].SubItems[5].Text);
                                string WareHouseID = PurchaseHeaderInfo.WareHouse;
                                NowQty = PurchaseDetailInfo.Quantity;
                                SumQty = SumQty + NowQty;

                                // cost is the row price. A positive cost first writes a term
                                // detail under a fresh number from GetReceivingNo and then adds
                                // stock; a zero or negative cost only adds the quantity to
                                // TeaGoods and writes no shelf-life record.
                                decimal cost = Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[4].Text);

                                //修改库存
                                if (cost > 0)
                                {
                                    //保存品号的保质期信息
                                    S_ReceivingReportBll.InsertStockTermDetail(S_ReceivingReportBll.GetReceivingNo(), DateTime.Now, CD,
                                    NO, StepNumber, cost, Quantity, Convert.ToDateTime(lvStockOutDetail.Items[j].SubItems[8].Text));

                                    //采购出入库单类型，采购多个品号单的日保存在KTVGoods中。
                                    int isKTV = 0;
                                    // ExistItems on the item number decides where a priced row
                                    // goes: a match sends it to KTVGoods, otherwise it goes to
                                    // Goods. Both branches then record a shelf-life entry with the
                                    // same arguments.
                                    if (PurchaseDetailBll.ExistItems(StepNumber) == true) isKTV = 1;
                                    if (isKTV == 0)
                                    {
                                        Goods Bll = new Goods();
                                        Bll.AddStockQuantiy(StepNumber, PurchaseHeaderInfo.WareHouse, Quantity);

                                        //保存品号的保质期信息新方法
                                        S_ReceivingReportBll.AddStockTerm(StepNumber, DateTime.Now, PurchaseHeaderInfo.WareHouse, CD, Quantity,
                                            Convert.ToDateTime(lvStockOutDetail.Items[j].SubItems[8].Text), Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[4].Text));
                                    }
                                    else
                                    {
                                        KTVGoods Bll = new KTVGoods();
                                        Bll.AddStockQuantiy(StepNumber, PurchaseHeaderInfo.WareHouse, Quantity);

                                        //保存品号的保质期信息
                                        S_ReceivingReportBll.AddStockTerm(StepNumber, DateTime.Now, PurchaseHeaderInfo.WareHouse, CD, Quantity,
                                            Convert.ToDateTime(lvStockOutDetail.Items[j].SubItems[8].Text), Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[4].Text));
                                    }
                                }
                                else
                                {
                                    // 增加2018年3月16日
                                    TeaGoods Bll = new TeaGoods();
                                    Bll.AddStockQuantiy(StepNumber, PurchaseHeaderInfo.WareHouse, Quantity);
                                }
                            }
                            catch (Exception error)
                            {
                                // As in the edit branch, a failing row is reported and logged and
                                // the loop moves on to the next row.
                                MessageUtil.ShowError(error.Message);
                                LogHelper.Error(error);
                            }
                        }
                    }
                    else
                    {
                        Common.ShowMsg("非法操作，未输入商品，不允许保存入库单");
                        return;
                    }
                }
            }
            catch (Exception error)
            {
                // Any error from the header or detail writes outside the per-row blocks lands here
                // and is only shown and logged.
                MessageUtil.ShowError(error.Message);
                LogHelper.Error(error);
            }
            // Runs after success and after a caught error alike, so the dialog closes either way;
            // only the early returns above keep it open with the rows intact.
            IsModify = false;
            EditState();
            this.Close();
        }

        /// <summary>
        /// 删除出入库单
        /// </summary>
        protected override void OnDelete()
        {
            // Deleting requires a logged-in user, the same check OnFind makes.
            if (string.IsNullOrEmpty(PublicInfo.User_ID))
            {
                Common.ShowMsg("根据安全设置，只有注册用户才有权使用【进货功能】。");
                return;
            }

            // Group IDs are upper-cased before comparing, so "admin" or "Mis" pass as well, while
            // the Chinese group name is unaffected by ToUpper. This runs before the try block, so
            // a null GroupID throws out of the method.
            if (PublicInfo.GroupID.ToUpper() != "ADMIN" && PublicInfo.GroupID.ToUpper() != "MIS" && PublicInfo.GroupID.ToUpper() != "系统管理员")
            {
                Common.ShowMsg("根据安全设置，只有系统管理员才有权删除【进货单】。");
                return;
            }

            bool bResult;
            int intResult = 0;
            int id = 0;
            try
            {
                // Deletion runs only for an unmodified receipt with a loaded key; with IsModify
                // true nothing happens and no message is shown.
                if (!IsModify)
                {
                    if (txtHeaderID.Text != "")
                    {
                        id = Convert.ToInt32(txtHeaderID.Text);
                        // Continues only when ShowConfirmMsg returns 0.
                        if (Common.ShowConfirmMsg("是否删除此进货单")==0)
                        {
                            string purchaseNo = "";
                            string IFHO = "";
                            // Returns a table whose columns 0 to 3 are read below as item number,
                            // quantity, warehouse and price, and passes back the receipt number
                            // and handling type through ref. Only the "采购入库" type is deleted; any
                            // other type ends here without a message.
                            DataTable dataTable = PurchaseHeaderBll.GetPurchaseHeaderInfo(id, ref purchaseNo, ref IFHO);

                            if (IFHO == "采购入库")
                            {
                                // The first pass removes shelf-life quantities for each list row,
                                // using the warehouse text in txtWarehouse and the current time.
                                // The first refusal stops the loop and the whole delete, while
                                // entries already removed for earlier rows stay removed.
                                for (int j = 0; j < lvStockOutDetail.Items.Count; j++)
                                {
                                    //删除品号的保质期信息
                                    string StepNumber = lvStockOutDetail.Items[j].SubItems[1].Text;
                                    int Quantity = Convert.ToInt32(lvStockOutDetail.Items[j].SubItems[5].Text);
                                    String WarehouseCD = txtWarehouse.Text;
                                    DateTime date = DateTime.Now;

                                    ReceivingReportBll S_ReceivingReportBll = new ReceivingReportBll();
                                    bool ifsuccess = S_ReceivingReportBll.DeleteStockTermInfo(StepNumber, date, Quantity, WarehouseCD);

                                    if (ifsuccess == false)
                                    {
                                        Common.ShowMsg("此食品已经近效期退货，不能删除此单！");
                                        intResult = 1;
                                        break;
                                    }                                    
                                }

                                if (intResult != 0)
                                    return;

                                for (int j = 0; j < dataTable.Rows.Count; j++)
                                {
                                    //修改库存
                                    String HandNo = txtHandNo.Text.Trim();
                                    String StepNumber = dataTable.Rows[j][0].ToString().Trim();
                                    int Quantity = 0;
                                    // The quantity always ends up zero or negative, so stock is
                                    // reduced: a stored 5 becomes -5 and a stored -3 stays -3.
                                    if (Convert.ToInt32(dataTable.Rows[j][1]) < 0)
                                        Quantity = Convert.ToInt32(dataTable.Rows[j][1]);
                                    else
                                        Quantity = -Convert.ToInt32(dataTable.Rows[j][1]);
                                    String WareHouseID = dataTable.Rows[j][2].ToString().Trim();

                                    // 2018年3月17日 从存货分离开采购和进销存
                                    if (Convert.ToDecimal(dataTable.Rows[j][3]) > 0)
                                    {//主食库
                                        // Rows with a positive price reduce Goods and all others
                                        // reduce KTVGoods; TeaGoods is not touched during this
                                        // pass.
                                        Goods bll = new Goods();
                                        bll.AddStockQuantiy(StepNumber, WareHouseID, Quantity);
                                    }
                                    else//负一楼库
                                    {
                                        KTVGoods bll = new KTVGoods();
                                        bll.AddStockQuantiy(StepNumber, WareHouseID, Quantity);
                                    }
                                }

                                //删除单据表
                                bResult = new PurchaseHeaderBll().DeletePurchaseHeader(id);

                                //删除单据明细
                                for (int i = 0; i < lvStockOutDetail.Items.Count; i++)
                                {
                                    // bResult starts from the header delete. Detail rows are
                                    // deleted by the key in each list Tag, and because of the &&
                                    // operator, once any delete returns false the remaining detail
                                    // deletes are not called.
                                    objectId = Convert.ToString(lvStockOutDetail.Items[i].Tag);
                                    if (string.IsNullOrEmpty(objectId) == false)
                                        bResult = bResult && new PurchaseDetailBll().DeletePurchaseDetail(Convert.ToInt32(objectId));
                                }

                                if (bResult == true)
                                {
                                    // intResult is always 0 here, because a nonzero value returned
                                    // earlier; on success the form is cleared and the controls are
                                    // refreshed.
                                    if (intResult == 0)
                                    {
                                        Common.ShowMsg("删除成功");
                                        Clear();
                                        EditState();
                                    }
                                }
                                else
                                {
                                    Common.ShowMsg("删除失败");
                                }
                            }
                        }
                    }
                    else
                    {
                        Common.ShowMsg("请选择要删除的进货单。");
                    }
                }
            }
            catch (Exception error)
            {
                MessageUtil.ShowError(error.Message);
                LogHelper.Error(error);
            }                        
        }

        /// <summary>
        /// 删除选中出入库商品
        /// </summary>
        protected override void OnDeleteItem()
        {           
            // Works on the first selected row only; with no selection it just shows a message.
            if (lvStockOutDetail.SelectedItems.Count == 0)
            {
                Common.ShowMsg("请先选择出入库商品。");
                return;
            }

            // objectId comes from the selected row's Tag. Saved rows carry a detail key, while
            // editor-added rows have none, and Convert.ToString yields an empty string for them.
            objectId = Convert.ToString(lvStockOutDetail.SelectedItems[0].Tag);
            if (string.IsNullOrEmpty(objectId)==false)
            {
                try
                {
                    //修改库存
                    string stepNumber = lvStockOutDetail.SelectedItems[0].SubItems[1].Text;
                    // For a saved row, the row quantity is passed unchanged to AddStockQuantiy, on
                    // Goods when the price is positive and on KTVGoods otherwise, with the
                    // warehouse taken from txtWarehouse.
                    int quantity = Convert.ToInt32(lvStockOutDetail.SelectedItems[0].SubItems[5].Text);
                    string warehouId = txtWarehouse.Text;

                    //采购多个品号单的信息在KTVGoods中。
                    Goods bll = new Goods();

                    // 2018年3月17日
                    if (Convert.ToDecimal(lvStockOutDetail.SelectedItems[0].SubItems[4].Text) > 0)
                    {
                        bll.AddStockQuantiy(stepNumber, warehouId, quantity);
                    }
                    else
                    {
                        KTVGoods newBll = new KTVGoods();
                        newBll.AddStockQuantiy(stepNumber, warehouId, quantity);
                    }

                    // The row leaves the list before the database delete, so it is gone from the
                    // view even when DeletePurchaseDetail returns false or throws; an error in the
                    // stock step before this line keeps the row.
                    lvStockOutDetail.Items.RemoveAt(lvStockOutDetail.SelectedItems[0].Index);
                    bool result = new PurchaseDetailBll().DeletePurchaseDetail(Convert.ToInt32(objectId));
                    if (result == true)
                    {
                        Common.ShowMsg("删除成功");
                    }
                    else
                    {
                        Common.ShowMsg("删除失败");
                    }

                }
                catch (Exception error)
                {
                    MessageUtil.ShowError(error.Message);
                    LogHelper.Error(error);
                }                            
            }
            else
            {
                // An unsaved row has no stock or database record to undo, so it is only removed
                // from the list.
                lvStockOutDetail.Items.RemoveAt(lvStockOutDetail.SelectedItems[0].Index);
                Common.ShowMsg("删除成功");
            }

            //算出入库合计
            decimal amount = 0;
            double iQuantity = 0;
            // Totals are recomputed from zero over the remaining rows, unlike OnAddOrder, which
            // starts from txtYinFu2: lines of 5 and 7 give 12, and with 2 in txtYinShou the result
            // field shows 10.
            for (int j = 0; j < lvStockOutDetail.Items.Count; j++)
            {
                amount = amount + Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[6].Text);
                iQuantity = iQuantity + Convert.ToDouble(lvStockOutDetail.Items[j].SubItems[5].Text);
            }
            txtAmount.Value = amount;
            txtResult.Value = amount - txtYinShou.Value; // 实收
            txtCount.Text = Convert.ToString(iQuantity);
        }
        #endregion

        /// <summary>
        /// 修改出入库商品
        /// </summary>
        private void ModifyPurchaseDetail()
        {
            // Does nothing without a selected row. The quantity is checked before the item number,
            // and each failed check only shows a message and moves focus.
            if (lvStockOutDetail.SelectedItems.Count > 0)
            {
                if (txtQuantity.Text.Trim() == "")
                {
                    Common.ShowMsg("请输入数量");
                    txtQuantity.Focus();
                }
                else
                {
                    if (txtItemNo.Text.Trim() != "")
                    {
                        lvStockOutDetail.SelectedItems[0].SubItems[1].Text = txtItemNo.Text.Trim();
                        lvStockOutDetail.SelectedItems[0].SubItems[2].Text = txtItemName.Text.Trim();
                        lvStockOutDetail.SelectedItems[0].SubItems[3].Text = txtUnitName.Text.Trim();
                        // Price and quantity are copied as raw text; the total loop below parses
                        // the quantity and the save parses the price, so non-numeric text throws
                        // in those places.
                        lvStockOutDetail.SelectedItems[0].SubItems[4].Text = txtPrice.Text.Trim();
                        lvStockOutDetail.SelectedItems[0].SubItems[5].Text = txtQuantity.Text.Trim();
                        // Column 6 takes txtAmount, which txtQuantity_Validated filled with price
                        // times quantity; a few lines down the same control is overwritten with
                        // the receipt total.
                        lvStockOutDetail.SelectedItems[0].SubItems[6].Text = txtAmount.Text.Trim();
                        // 增加2018年3月16日
                        lvStockOutDetail.SelectedItems[0].SubItems[7].Text = txtDuralDays.Text.Trim();
                        // EditValue.ToString() needs a value, so an empty date editor makes this
                        // line throw.
                        lvStockOutDetail.SelectedItems[0].SubItems[8].Text = txtExpireDate.EditValue.ToString();

                        //算出入库合计
                        decimal iAmount = 0;
                        double iQuantity = 0;
                        // The totals are recomputed from zero exactly as in OnDeleteItem.
                        for (int j = 0; j < lvStockOutDetail.Items.Count; j++)
                        {
                            iAmount = iAmount + Convert.ToDecimal(lvStockOutDetail.Items[j].SubItems[6].Text);
                            iQuantity = iQuantity + Convert.ToDouble(lvStockOutDetail.Items[j].SubItems[5].Text);
                        }

                        txtAmount.Value = iAmount;
                        txtResult.Value = iAmount - txtYinShou.Value; // 实收
                        txtCount.Text = Convert.ToString(iQuantity);
                    }
                    else
                    {
                        Common.ShowMsg("请输入商品品号");
                        txtItemNo.Focus();
                    }
                }
            }
        }

        private void lvStockOutDetail_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the chosen unit into txtUnitName, the field that ModifyPurchaseDetail copies
        /// into the row and txtUnitName_Validating checks.
        /// </summary>
        private void luUnit_TextChanged(object sender, EventArgs e)
        {
            txtUnitName.Text = luUnit.Text.Trim();                        
        }

        /// <summary>
        /// Neither check sets e.Cancel, so validation still passes; when both fields are empty two
        /// messages show in turn and focus ends on the item name box.
        /// </summary>
        private void txtItemNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtItemNo.Text.Trim() == "")
            {
                Common.ShowMsg("请输入商品品号。");
                txtItemNo.Focus();
            }

            if (txtItemName.Text.Trim() == "")
            {
                Common.ShowMsg("请输入商品名称。");
                txtItemName.Focus();
            }
        }

        private void txtUnitName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtUnitName.Text.Trim() == "")
            {
                Common.ShowMsg("请选择计量单位。");
                luUnit.Focus();
            }
        }

        /// <summary>
        /// 选择品号时自动显示商品的名称、单位和售价
        /// </summary>
        private void txtItemNo_Validated(object sender, EventArgs e)
        {
            // Looks the item up in Goods first and falls back to KTVGoods. A hit fills the name,
            // unit, sale price and shelf days, and a miss in both leaves the fields as typed. The
            // sale price filled here is what txtQuantity_Validated multiplies by the quantity.
            Goods objBll = new Goods();
            int Count = objBll.ExistsStepNumber(txtItemNo.Text.Trim());
            if(Count>0)
            {
                GoodsInfo objInfo = objBll.GetGoodsInfo(txtItemNo.Text.Trim());
                txtItemNo.Text = objInfo.StepNumber;
                txtItemName.Text = objInfo.Name;
                luUnit.Text = objInfo.OldUnit;
                this.txtPrice.Text = objInfo.SalePrice.ToString();
                txtDuralDays.Text = objInfo.DuralDays.ToString();
            }
            else
            {
                KTVGoods objKTVBll = new KTVGoods();
                int iCount = objKTVBll.ExistsStepNumber(txtItemNo.Text.Trim());
                if(iCount>0)
                {
                    KTVGoodsInfo objKTVInfo = objKTVBll.GetKTVGoodsInfo(txtItemNo.Text.Trim());
                    txtItemNo.Text = objKTVInfo.StepNumber;
                    txtItemName.Text = objKTVInfo.NAME;
                    luUnit.Text = objKTVInfo.OLDUnit;
                    this.txtPrice.Text = objKTVInfo.SalePrice.ToString();
                    txtDuralDays.Text = objKTVInfo.DuralDays.ToString();
                }
            }
        }

        private void txtQuantity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty field returns early, so Convert.ToDecimal never sees an empty string, but
            // other non-numeric text still throws from it. Negative values only trigger a warning,
            // since e.Cancel is never set.
            if (txtQuantity.Text.Trim() == "")
            {
                Common.ShowMsg("请输入数量。");
                txtQuantity.Focus();
                return;
            }

            if (Convert.ToDecimal(txtQuantity.Text.Trim()) < 0)
            {
                Common.ShowMsg("论量不能为负数。");
                txtQuantity.Focus();
            }
        }

        /// <summary>
        /// 计算金额和保质截止期
        /// </summary>
        private void txtQuantity_Validated(object sender, EventArgs e)
        {
            // The line amount is price times quantity as decimals, so 3.5 and 4 give 14.0, and
            // either field being non-numeric throws. The expiry becomes the date in txtNotIMCDate
            // plus the shelf days when those are positive, for example that day plus 30; otherwise
            // it gets the same fixed literal date LoadPurchaseDetail uses for rows without shelf
            // life.
            txtAmount.Text = Convert.ToString(Convert.ToDecimal(txtPrice.Text.Trim()) * Convert.ToDecimal(txtQuantity.Text.Trim()));
            // 增加2019年3月10日 计算保质截止期
            if (Convert.ToDouble(txtDuralDays.Text.Trim()) > 0)
                txtExpireDate.Text = Convert.ToDateTime(txtNotIMCDate.Text).AddDays(
                    Convert.ToDouble(txtDuralDays.Text.Trim())).ToShortDateString();
            else txtExpireDate.Text = Convert.ToDateTime("2000-01-01").ToShortDateString();
        }

        private void barbtnDeleteAll_ItemClick(object sender, EventArgs e)
        {
            // An empty list stops here, before the confirmation prompt.
            if(lvStockOutDetail.Items.Count==0)
            {
                Common.ShowMsg("没有要清除的商品。");
                return;
            }

            if(Common.ShowConfirmMsg("确定要清除进货单中的所有商品?")==0)
            {
                int ItemCash;
                // Each row quantity is negated and applied to Goods whatever the row's price,
                // using the warehouse in txtWarehouse. Afterwards only the list is emptied; no
                // detail records are deleted in this handler.
                for(int i=0;i<lvStockOutDetail.Items.Count;i++)
                {
                    ItemCash = -Convert.ToInt32(lvStockOutDetail.Items[i].SubItems[5].Text);

                    //修改库存
                    Goods bll = new Goods();
                    bll.AddStockQuantiy(lvStockOutDetail.Items[i].SubItems[1].Text, this.txtWarehouse.Text.ToString(), ItemCash);
                }
                lvStockOutDetail.Items.Clear();
            }
        }
    }
}
