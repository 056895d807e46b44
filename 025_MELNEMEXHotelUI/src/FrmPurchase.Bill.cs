/*
 * Saves a purchase (stock-in) bill and edits bills already saved. btnSave_Click checks the inputs
 * and inserts a PurchaseHeaderInfo through Insert2. It then inserts each PurchaseDetailInfo held
 * in a lvDetail item's Tag under the returned header ID, and raises stock in the goods table
 * chosen by the department. The detail list is cleared through ClearItems whenever the supplier or
 * department changes, and the pager grid is rebound through BindData. Double-clicking the grid
 * opens a dialog that edits a saved header's payment amounts.
 */
using System;
using System.Windows.Forms;

using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 采购（入库）
    /// </summary>
    public partial class FrmPurchase : BaseForm
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in order: batch number, supplier, department, at least one detail
            // row, then operator. The first one that fails shows a tip and stops the save. Only
            // the first three also move focus to their control.
            if (txtPatchNo.Text.Trim() == "")
            {
                MessageUtil.ShowTips(Msg.InputPatchNo);
                txtPatchNo.Focus();
                return;
            }

            if (cmbSupplierID.Text.Trim() == "")
            {
                MessageUtil.ShowTips(Msg.InputSupplier);
                cmbSupplierID.Focus();
                return;
            }

            if (cmbDepID.Text.Trim() == "")
            {
                MessageUtil.ShowTips(Msg.SelectDept);
                cmbDepID.Focus();
                return;
            }

            if (lvDetail.Items.Count == 0)
            {
                MessageUtil.ShowTips(Msg.NoGoodsAdded);
                return;
            }

            if (cmbOperator.Text.Length == 0)
            {
                MessageUtil.ShowTips(Msg.SelectOperator);
                return;
            }

            try
            {
                PurchaseHeaderInfo oHeader = new PurchaseHeaderInfo();

                oHeader.OpDate = dtPurchaseDate.Value;
                oHeader.OpID = cmbOperator.Text;
                oHeader.PatchNo = txtPatchNo.Text;
                oHeader.SupplierID = cmbSupplierID.Text;
                oHeader.PayType = cmbPayType.Text;
                oHeader.CurrencyType = "人民币";
                // Convert.ToDecimal throws on non-numeric text. That happens before Insert2, so
                // the catch below logs and shows the error with nothing yet inserted.
                oHeader.Rounding = Convert.ToDecimal(txtRounding.Text);
                oHeader.Paid = Convert.ToDecimal(txtPaid.Text);
                oHeader.DepID = cmbDepID.Text;

                // Insert2 returns the new header's ID. Zero or below is treated as failure and no
                // detail rows are written.
                int intID = BLLFactory<PurchaseHeader>.Instance.Insert2(oHeader);
                if (intID <= 0)
                {
                    MessageUtil.ShowError(Msg.OperateFailed);
                    return;
                }

                // Items whose Tag is not a PurchaseDetailInfo are skipped. If an insert throws
                // partway, the catch runs and ResetBill is skipped, so the list keeps its rows.
                for (int x = 0; x < lvDetail.Items.Count; x++)
                {
                    PurchaseDetailInfo oDetail = lvDetail.Items[x].Tag as PurchaseDetailInfo;
                    if (oDetail == null)
                        continue;

                    // Links the detail row to the header just inserted.
                    oDetail.PurchaseID = intID;
                    BLLFactory<PurchaseDetail>.Instance.Insert(oDetail);
                    UpdateGoods(oDetail);
                }

                MessageUtil.ShowTips(Msg.SaveSuccess);
                ResetBill();
            }
            catch (Exception ex)
            {
                LogTextHelper.WriteException(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Matches the department text against the Global department codes to pick the Goods,
        /// KTVGoods or TeaGoods stock. Any other department gets no stock change. Convert.ToInt32
        /// rounds a fractional quantity to the nearest whole number, ties to even, so 2.5 becomes
        /// 2.
        /// </summary>
        private void UpdateGoods(PurchaseDetailInfo info)
        {
            string code = cmbDepID.Text;
            if (code == Global.GoodsDepartment)
            {
                BLLFactory<Goods>.Instance.UpdateStock(info.ItemNo, info.ItemName, Convert.ToInt32(info.Quantity));
            }
            else if (code == Global.KTVDepartment)
            {
                BLLFactory<KTVGoods>.Instance.UpdateStock(info.ItemNo, info.ItemName, Convert.ToInt32(info.Quantity));
            }
            else if (code == Global.TeaDepartment)
            {
                BLLFactory<TeaGoods>.Instance.UpdateStock(info.ItemNo, info.ItemName, Convert.ToInt32(info.Quantity));
            }
        }

        /// <summary>
        /// Runs only after a successful save. It fetches a fresh batch number, empties the detail
        /// list and rebinds the grid.
        /// </summary>
        private void ResetBill()
        {
            txtPatchNo.Text = BLLFactory<PurchaseHeader>.Instance.GetNewPatchBill(true);
            lvDetail.Items.Clear();
            BindData();
        }

        private void dtPurchaseDate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnClearItems_Click(object sender, EventArgs e)
        {
            ClearItems();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Works on the first selected row only. The dialog also shows DuralDays, but only the
        /// expiry date is copied back.
        /// </summary>
        private void BtnEditExpiredDate_Click(object sender, EventArgs e)
        {
            if (lvDetail.SelectedItems.Count == 0)
                return;

            PurchaseDetailInfo info = lvDetail.SelectedItems[0].Tag as PurchaseDetailInfo;
            if (info == null)
                return;

            FrmEditExpiredDate f = new FrmEditExpiredDate();
            f.txtDuralDays.Text = info.DuralDays.ToString();
            f.txtExpired.Value = info.Expired;
            f.txtItemNo.Text = info.ItemNo;
            f.txtName.Text = info.ItemName;

            if (f.ShowDialog() != DialogResult.OK)
                return;
            info.Expired = f.txtExpired.Value;

            // Sub-item 7 is the row's expiry column, rewritten in yyyy-MM-dd format to match the
            // edited value.
            lvDetail.SelectedItems[0].SubItems[7].Text = info.Expired.ToString("yyyy-MM-dd");
        }

        private void cmbSupplierID_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearItems();
        }

        private void cmbDepID_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearItems();
        }

        /// <summary>
        /// Every path through the loop body returns, so only row 0 of the grid is ever read and
        /// edited.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            DataGridViewRow dr;
            int i;
            string strID;
            PurchaseHeaderInfo oInfo;
            FrmEditPayReceived f;

            if (winGridViewPager1.dataGridView1.Rows.Count == 0)
                return;

            for (i = 0; i < winGridViewPager1.dataGridView1.Rows.Count; i++)
            {
                dr = winGridViewPager1.dataGridView1.Rows[i];
                strID = dr.Cells["ID"].Value.ToString();
                if (string.IsNullOrEmpty(strID))
                    return;

                oInfo = BLLFactory<PurchaseHeader>.Instance.FindByID(strID);
                if (oInfo == null)
                    return;

                f = new FrmEditPayReceived();
                f.lblBillNo.Text = oInfo.PatchNo;
                f.lblBillType.Text = oInfo.PayType;

                f.txtPaid.Text = oInfo.Paid.ToString("0.00");
                f.txtReceived.Text = oInfo.Received.ToString("0.00");

                // Rounding goes in txtYinfu and Duepay in txtYinShou, and each is read back from
                // the same box after OK. All amounts are shown with two decimals.
                f.txtYinfu.Text = oInfo.Rounding.ToString("0.00");
                f.txtYinShou.Text = oInfo.Duepay.ToString("0.00");

                if (f.ShowDialog() != DialogResult.OK)
                    return;

                oInfo.Rounding = Convert.ToDecimal(f.txtYinfu.Text);
                oInfo.Duepay = Convert.ToDecimal(f.txtYinShou.Text);
                oInfo.Paid = Convert.ToDecimal(f.txtPaid.Text);
                oInfo.Received = Convert.ToDecimal(f.txtReceived.Text);

                // Saves the edited amounts under the grid row's ID, then clears the detail list.
                BLLFactory<PurchaseHeader>.Instance.Update(oInfo, strID);

                ClearItems();
                return;
            }
        }
    }
}
