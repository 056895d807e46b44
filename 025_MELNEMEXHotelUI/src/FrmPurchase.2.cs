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
        /// <summary>
        /// Validates the bill before anything is written: batch number, supplier, department, at
        /// least one item line and an operator must all be present, and the first missing one stops
        /// the save.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (LpAUJcFwXX.Text.Trim() == "")
            {
                MessageUtil.ShowTips("${res:Msg.InputPatchNo}");
                LpAUJcFwXX.Focus();
                return;
            }

            if (rwbUW2fr3Y.Text.Trim() == "")
            {
                MessageUtil.ShowTips("${res:Msg.InputSupplier}");
                rwbUW2fr3Y.Focus();
                return;
            }

            if (c4pUlxZBLy.Text.Trim() == "")
            {
                MessageUtil.ShowTips("${res:Msg.SelectDept}");
                c4pUlxZBLy.Focus();
                return;
            }

            if (FHUjhAR3CA.Items.Count == 0)
            {
                MessageUtil.ShowTips("${res:Msg.NoGoodsAdded}");
                return;
            }

            if (eIfUCK3qB4.Text.Length == 0)
            {
                MessageUtil.ShowTips("${res:Msg.SelectOperator}");
                return;
            }

            try
            {
                // The header is inserted first because its new ID is needed as the foreign key on
                // every detail line.
                PurchaseHeaderInfo oHeader = new PurchaseHeaderInfo();

                oHeader.OpDate = oYkUMDbpKE.Value;
                oHeader.OpID = eIfUCK3qB4.Text;
                oHeader.PatchNo = LpAUJcFwXX.Text;
                oHeader.SupplierID = rwbUW2fr3Y.Text;
                oHeader.PayType = cg6UaZYKwO.Text;
                oHeader.CurrencyType = "${res:text.currency}";
                // Convert.ToDecimal throws on non-numeric text here, which the catch below reports
                // without saving anything.
                oHeader.Rounding = Convert.ToDecimal(mcfUew5Yun.Text);
                oHeader.Paid = Convert.ToDecimal(RV2U6c5Bmk.Text);
                oHeader.DepID = c4pUlxZBLy.Text;

                // A result of zero or less means the header was not stored, so no detail lines or
                // stock changes are attempted.
                int intID = BLLFactory<PurchaseHeader>.Instance.Insert2(oHeader);
                if (intID <= 0)
                {
                    MessageUtil.ShowError("${res:Msg.OperateFailed}");
                    return;
                }

                for (int x = 0; x < FHUjhAR3CA.Items.Count; x++)
                {
                    // Only rows whose Tag holds a PurchaseDetailInfo are saved; other rows are
                    // skipped silently.
                    PurchaseDetailInfo oDetail = FHUjhAR3CA.Items[x].Tag as PurchaseDetailInfo;
                    if (oDetail == null)
                        continue;

                    oDetail.PurchaseID = intID;
                    BLLFactory<PurchaseDetail>.Instance.Insert(oDetail);
                    // Stock is updated per line right after that line is inserted, so a failure
                    // midway leaves earlier lines and their stock changes already applied.
                    UpdateGoods(oDetail);
                }

                MessageUtil.ShowTips("${res:Msg.SaveSuccess}");
                ResetBill();
            }
            catch (Exception ex)
            {
                LogText.LogError(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Routes the stock increase to the department chosen on the bill; a department text
        /// matching none of the three leaves stock unchanged.
        /// </summary>
        private void UpdateGoods(PurchaseDetailInfo info)
        {
            string code = c4pUlxZBLy.Text;
            if (code == "${res:Global.GoodsDepartment}")
            {
                // Quantity is rounded to a whole number by Convert.ToInt32, so 2.5 becomes 2 and
                // 3.5 becomes 4.
                BLLFactory<Goods>.Instance.UpdateStock(info.ItemNo, info.ItemName, Convert.ToInt32(info.Quantity));
            }
            else if (code == "${res:Global.KTVDepartment}")
            {
                BLLFactory<KTVGoods>.Instance.UpdateStock(info.ItemNo, info.ItemName, Convert.ToInt32(info.Quantity));
            }
            else if (code == "${res:Global.TeaDepartment}")
            {
                BLLFactory<TeaGoods>.Instance.UpdateStock(info.ItemNo, info.ItemName, Convert.ToInt32(info.Quantity));
            }
        }

        private void ResetBill()
        {
            // A new batch number is fetched so the next bill does not reuse the one just saved.
            LpAUJcFwXX.Text = BLLFactory<PurchaseHeader>.Instance.GetNewPatchBill(true);
            FHUjhAR3CA.Items.Clear();
            lEjULVSYN3();
        }

        private void dtPurchaseDate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnClearItems_Click(object sender, EventArgs e)
        {
            NncUwQ4Dq8();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            lEjULVSYN3();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            fa8UbaLunJ(null, null);
        }

        private void BtnEditExpiredDate_Click(object sender, EventArgs e)
        {
            if (FHUjhAR3CA.SelectedItems.Count == 0)
                return;

            PurchaseDetailInfo info = FHUjhAR3CA.SelectedItems[0].Tag as PurchaseDetailInfo;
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

            // Column 7 of the item list shows the expiry date; the change is kept only on the line
            // in memory until the bill is saved.
            FHUjhAR3CA.SelectedItems[0].SubItems[7].Text = info.Expired.ToString("yyyy-MM-dd");
        }

        private void cmbSupplierID_SelectedIndexChanged(object sender, EventArgs e)
        {
            NncUwQ4Dq8();
        }

        private void cmbDepID_SelectedIndexChanged(object sender, EventArgs e)
        {
            NncUwQ4Dq8();
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            DataGridViewRow dr;
            int i;
            string strID;
            PurchaseHeaderInfo oInfo;
            FrmEditPayReceived f;

            if (kZwUtMFrck.dataGridView1.Rows.Count == 0)
                return;

            // Although this loops over rows, every path returns in the first pass, so only the
            // first row's bill is ever edited.
            for (i = 0; i < kZwUtMFrck.dataGridView1.Rows.Count; i++)
            {
                dr = kZwUtMFrck.dataGridView1.Rows[i];
                // A null cell value here throws, since ToString is called before the empty check.
                strID = dr.Cells["PatchNo"].Value.ToString();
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

                f.txtYinfu.Text = oInfo.Rounding.ToString("${res:text.toll}");
                f.txtYinShou.Text = oInfo.Duepay.ToString("${res:text.recavoir}");

                if (f.ShowDialog() != DialogResult.OK)
                    return;

                // The edited texts are converted back with Convert.ToDecimal, which throws if the
                // user typed non-numeric text.
                oInfo.Rounding = Convert.ToDecimal(f.txtYinfu.Text);
                oInfo.Duepay = Convert.ToDecimal(f.txtYinShou.Text);
                oInfo.Paid = Convert.ToDecimal(f.txtPaid.Text);
                oInfo.Received = Convert.ToDecimal(f.txtReceived.Text);

                BLLFactory<PurchaseHeader>.Instance.Update(oInfo, strID);

                NncUwQ4Dq8();
                return;
            }
        }
    }
}
