/*
 * Handles the actions of the return-bill form, which is part of a partial class. Saving validates
 * the inputs, writes a header marked "退货", then writes each detail line held in a lvDetail item's
 * Tag and lowers stock in the store chosen in cboStore. After the save it resets the bill. Other
 * handlers edit the expiry date of a pending line, edit the payment fields of a saved header, and
 * rebind the query grid through BindData.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;



namespace MELNEMEX.Hotel.UI
{
   /// <summary>
   /// 退货管理
   /// </summary>
    public partial class FrmReturn : BaseForm
    {
        private void btnADD_Click(object sender, EventArgs e)
        {
            // Set by Insert2. It serves both as the success check and as the PurchaseID given to
            // every detail line.
            int rows = 0;
            // The checks run in order, and the first one that fails shows a message and returns.
            // Text fields are trimmed, but the operator check only tests Length, so a value of
            // only spaces passes.
            if (this.txtCode.Text.Trim() == "")
            {
                MessageBox.Show("请输入单据编号");
                this.txtCode.Focus();
                return;
            }
            if (this.cboSupply.Text.Trim() == "")
            {
                MessageBox.Show("请选择供应商");
                this.cboSupply.Focus();
                return;
            }
            if (this.cboStore.Text.Trim() == "")
            {
                MessageBox.Show("请选择仓库");
                this.cboStore.Focus();
                return;
            }
            if (this.lvDetail.Items.Count == 0)
            {
                MessageBox.Show("请选择一行商品信息");
                return;
            }
            if (this.cboOperator.Text.Length == 0)
            {
                MessageBox.Show("请选择经手人");
                return;
            }
            PurchaseHeaderInfo pInfo = new PurchaseHeaderInfo();
            try
            {
                pInfo.OpDate = this.dtReturn.Value;
                pInfo.OpID = this.cboOperator.Text;
                pInfo.PatchNo = this.txtCode.Text;
                pInfo.SupplierID = this.cboSupply.Text;
                pInfo.Note = this.txtNote.Text;
                pInfo.OperationType = "退货";
                pInfo.DepID = this.cboStore.Text;
                pInfo.Duepay = (decimal)NumConvert.ToDouble(this.numEdit1.Text);
                pInfo.Received = (decimal)NumConvert.ToDouble(this.numEdit2.Text);
                rows = BLLFactory<PurchaseHeader>.Instance.Insert2(pInfo);
                // A result of zero or less means the header was not saved. No detail or stock
                // change is attempted in that case.
                if (rows <= 0)
                {
                    MessageUtil.ShowError("退货单保存失败");
                    return;
                }
                for (int i = 0; i < this.lvDetail.Items.Count; i++)
                {
                    // Items whose Tag is not a PurchaseDetailInfo are skipped. They are neither
                    // saved nor deducted from stock.
                    PurchaseDetailInfo pdInfo = this.lvDetail.Items[i].Tag as PurchaseDetailInfo;
                    if (pdInfo == null)
                    {
                        continue;
                    }
                    // 明细表
                    pdInfo.PurchaseID = rows;
                    BLLFactory<PurchaseDetail>.Instance.Insert(pdInfo);
                    // The detail is inserted before stock is reduced. An exception at any step
                    // ends the loop, so ResetBill is skipped and the form keeps its entries.
                    ImportItemNOLoan(pdInfo);
                }
                MessageBox.Show("退货单保存成功");
                ResetBill();
            }
            catch (Exception ee)
            {
                LogTextHelper.WriteException(ee);
                MessageUtil.ShowError(ee.Message);
            }
        }

        /// <summary>
        /// 按仓库扣减退货商品的库存
        /// </summary>
        /// <param name="detail"></param>
        private void ImportItemNOLoan(PurchaseDetailInfo detail)
        {
            // The store text selects which goods table is changed. Any value other than the three
            // Global departments leaves stock untouched.
            string position = this.cboStore.Text;
            if (position == Global.GoodsDepartment)
            {
                // The quantity is negated so the sync lowers stock. For example, a quantity of 5
                // is sent as -5.
                BLLFactory<Goods>.Instance.RsyncStockNumber(detail.ItemNo, detail.ItemName, Convert.ToInt32(-detail.Quantity));
            }
            else if (position == Global.KTVDepartment)
            {
                BLLFactory<KTVGoods>.Instance.RsyncStockNumber(detail.ItemNo, detail.ItemName, Convert.ToInt32(-detail.Quantity));
            }
            else if (position == Global.TeaDepartment)
            {
                BLLFactory<TeaGoods>.Instance.RsyncStockNumber(detail.ItemNo, detail.ItemName, Convert.ToInt32(-detail.Quantity));
            }
        }

        private void ResetBill()
        {
            // Loads a fresh bill number from GetNewPatchBill(false) for the next return. Clearing
            // the lines and recalculating then sets the total back to match an empty list.
            this.txtCode.Text = BLLFactory<PurchaseHeader>.Instance.GetNewPatchBill(false);
            if (!(this.lvDetail.Items.Count == 0))
            {
                this.lvDetail.Items.Clear();
            }
            this.CalculateTotalFee();
        }

        private void Control_Changed(object sender, EventArgs e)
        {
        }

        private void QueryCondition_Changed(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void ReloadDetail(object sender, EventArgs e)
        {
            this.CalculateTotalFee();
        }

        private void RefreshCurrentCell(object sender, EventArgs e)
        {
            // Passes null sender and null args. OnSelect must not depend on them.
            this.OnSelect(null, null);
        }

        private void EditExpiredDate(object sender, EventArgs e)
        {
            // Only the first selected line is edited, and the method does nothing without a
            // selection or a PurchaseDetailInfo Tag.
            if (this.lvDetail.SelectedItems.Count == 0)
            {
                return;
            }
            PurchaseDetailInfo info = this.lvDetail.SelectedItems[0].Tag
                as PurchaseDetailInfo;
            if (info == null)
            {
                return;
            }
            FrmEditExpiredDate frm = new FrmEditExpiredDate();
            frm.txtDuralDays.Text = info.DuralDays.ToString();
            frm.txtExpired.Value = info.Expired;
            frm.txtItemNo.Text = info.ItemNo;
            frm.txtName.Text = info.ItemName;
            
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only the expiry date is copied back, even though the dialog also shows the
            // shelf-life days.
            info.Expired = frm.txtExpired.Value;
            // Column 7 of the list holds the expiry date, so it is refreshed to match the edited
            // info.
            this.lvDetail.SelectedItems[0].SubItems[7].Text = info.Expired.ToString("yyyy-MM-dd");
        }

        private void QueryOption_Changed(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 修改收付款信息
        /// </summary>
        /// <param name="e"></param>
        private void EditPayReceived(object sender, EventArgs e)
        {
            if (GvRtnHeader.dataGridView1.Rows.Count == 0) return;
            DataGridViewRow row = GvRtnHeader.dataGridView1.CurrentRow;
            // The ID column value of the current grid row identifies which saved header is loaded
            // and later updated.
            string id = row.Cells["ID"].Value.ToString();
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            PurchaseHeaderInfo p = BLLFactory<PurchaseHeader>.Instance.FindByID(id);
            if (p == null)
            {
                return;
            }
            FrmEditPayReceived frm = new FrmEditPayReceived();
            frm.lblBillType.Text = p.OperationType;
            frm.lblBillNo.Text = p.PatchNo;
            frm.txtReceived.Text = p.Received.ToString("0.00");
            frm.txtPaid.Text = p.Paid.ToString("0.00");
            // Duepay is shown in txtYinShou and Rounding in txtYinfu. The values are read back
            // from the same boxes below, so the two mappings must stay paired.
            frm.txtYinShou.Text = p.Duepay.ToString("0.00");
            frm.txtYinfu.Text = p.Rounding.ToString("0.00");
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            p.Received = (decimal)NumConvert.ToDouble(frm.txtReceived.Text);
            p.Paid = (decimal)NumConvert.ToDouble(frm.txtPaid.Text);
            p.Duepay = (decimal)NumConvert.ToDouble(frm.txtYinShou.Text);
            p.Rounding = (decimal)NumConvert.ToDouble(frm.txtYinfu.Text);
            // The whole header is written back by id. The grid is then rebound so it shows the new
            // amounts.
            BLLFactory<PurchaseHeader>.Instance.Update(p, id);
            BindData();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only when disposing is true, before the base
            // form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
