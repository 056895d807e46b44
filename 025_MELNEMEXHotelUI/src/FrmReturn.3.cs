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
            int rows = 0;
            if (this.X7bVutSjpxp.Text.Trim() == "")
            {
                MessageBox.Show("请输入单据编号");
                this.X7bVutSjpxp.Focus();
                return;
            }
            if (this.my9VujQbqZt.Text.Trim() == "")
            {
                MessageBox.Show("请选择供应商");
                this.my9VujQbqZt.Focus();
                return;
            }
            if (this.hJ8VufgMoSr.Text.Trim() == "")
            {
                MessageBox.Show("请选择仓库");
                this.hJ8VufgMoSr.Focus();
                return;
            }
            if (this.caUVS5Er9xo.Items.Count == 0)
            {
                MessageBox.Show("请选择一行商品信息");
                return;
            }
            if (this.gNoVSvEL99g.Text.Length == 0)
            {
                MessageBox.Show("请选择经手人");
                return;
            }
            PurchaseHeaderInfo pInfo = new PurchaseHeaderInfo();
            try
            {
                pInfo.HandleDate = this.k6XVuXc2uQo.Value;
                pInfo.HandleMan = this.gNoVSvEL99g.Text;
                pInfo.BillNumber = this.X7bVutSjpxp.Text;
                pInfo.Supplier = this.my9VujQbqZt.Text;
                pInfo.Remark = this.z25VSBT5NUD.Text;
                pInfo.BillType = "退货";
                pInfo.WareHouse = this.hJ8VufgMoSr.Text;
                pInfo.YinShou = NumConvert.ToDouble(this.BpqVS8nabNG.Text);
                pInfo.Received = NumConvert.ToDouble(this.z8oVS9tkOuC.Text);
                // Insert2's result serves as the new header's key: zero or less means the header
                // was not saved and nothing else is written. Any positive value becomes each
                // detail line's Pid.
                rows = BLLFactory<PurchaseHeader>.Instance.Insert2(pInfo);
                if (rows <= 0)
                {
                    ShowError("退货单保存失败");
                    return;
                }
                // Each line saves its detail row and then lowers stock before the next line. If a
                // line fails, the header and the lines already handled stay saved, because nothing
                // here rolls them back.
                for (int i = 0; i < this.caUVS5Er9xo.Items.Count; i++)
                {
                    PurchaseDetailInfo pdInfo = this.caUVS5Er9xo.Items[i].Tag as PurchaseDetailInfo;
                    // Rows whose Tag is not a PurchaseDetailInfo are skipped silently, so they are
                    // neither saved nor taken off stock.
                    if (pdInfo == null)
                    {
                        continue;
                    }
                    // 明细表
                    pdInfo.Pid = rows;
                    BLLFactory<PurchaseDetail>.Instance.Insert(pdInfo);
                    ImportItemNOLoan(pdInfo);
                }
                MessageBox.Show("退货单保存成功");
                ResetBill();
            }
            catch (Exception ee)
            {
                this.PrintError(ee);
                ShowError(ee.Message);
            }
        }

        /// <summary>
        /// 按仓库扣减退货商品的库存
        /// </summary>
        /// <param name="e"></param>
        private void ImportItemNOLoan(PurchaseDetailInfo e)
        {
            // The warehouse text picks the stock table by exact match. Any other name still saves
            // the bill, but no stock changes.
            string position = this.hJ8VufgMoSr.Text;
            if (position == "仓库")
            {
                // The amount is negated so the sync lowers stock. Convert.ToInt32 rounds a
                // fractional amount to the nearest whole number, with ties going to the even one,
                // so 2.5 becomes -2.
                BLLFactory<Goods>.Instance.RsyncStockNumber(e.ItemNo, e.Name, Convert.ToInt32(-e.Amount));
            }
            else if (position == "KTV")
            {
                BLLFactory<KTVGoods>.Instance.RsyncStockNumber(e.ItemNo, e.Name, Convert.ToInt32(-e.Amount));
            }
            else if (position == "茶楼")
            {
                BLLFactory<TeaGoods>.Instance.RsyncStockNumber(e.ItemNo, e.Name, Convert.ToInt32(-e.Amount));
            }
        }

        /// <summary>
        /// This gets the form ready for the next bill: a fresh bill number, an empty line list and
        /// reloaded details.
        /// </summary>
        private void ResetBill()
        {
            // GetMaxBill is called after the insert, so the number it proposes takes the bill just
            // saved into account.
            this.X7bVutSjpxp.Text = BLLFactory<PurchaseHeader>.Instance.GetMaxBill(false);
            if (!(this.caUVS5Er9xo.Items.Count == 0))
            {
                this.caUVS5Er9xo.Items.Clear();
            }
            this.tQ7Vul4GfuR();
        }

        private void Control_Changed(object sender, EventArgs e)
        {
        }

        private void QueryCondition_Changed(object sender, EventArgs e)
        {
            this.e2KVuogOPbx();
        }

        private void ReloadDetail(object sender, EventArgs e)
        {
            this.tQ7Vul4GfuR();
        }

        private void RefreshCurrentCell(object sender, EventArgs e)
        {
            this.mN9Vu5dDwtQ(null, null);
        }

        /// <summary>
        /// Only the first selected line is edited, and only its expiry date is written back. The
        /// due days are shown but not saved.
        /// </summary>
        private void EditExpiredDate(object sender, EventArgs e)
        {
            if (this.caUVS5Er9xo.SelectedItems.Count == 0)
            {
                return;
            }
            PurchaseDetailInfo info = this.caUVS5Er9xo.SelectedItems[0].Tag
                as PurchaseDetailInfo;
            if (info == null)
            {
                return;
            }
            FrmEditExpiredDate frm = new FrmEditExpiredDate();
            frm.txtDuralDays.Text = info.DueDays.ToString();
            frm.txtExpired.Value = info.ExpiredDate;
            frm.txtItemNo.Text = info.ItemNo;
            frm.txtName.Text = info.Name;
            
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            info.ExpiredDate = frm.txtExpired.Value;
            // Sub-item 7 is taken to be the expiry column, so a change to the list's column order
            // must update this index.
            this.caUVS5Er9xo.SelectedItems[0].SubItems[7].Text = info.ExpiredDate.ToString("yyyy-MM-dd");
        }

        private void QueryOption_Changed(object sender, EventArgs e)
        {
            this.e2KVuogOPbx();
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            this.e2KVuogOPbx();
        }

        /// <summary>
        /// 修改收付款信息
        /// </summary>
        /// <param name="e"></param>
        private void EditPayReceived(object sender, EventArgs e)
        {
            // The edit always works on the first grid row, whatever row is selected.
            if (chyVSsffbnC.dataGridView1.Rows.Count == 0) return;
            DataGridViewRow row = chyVSsffbnC.dataGridView1.Rows[0];
            // A null cell value throws here, before the empty-id check runs.
            string id = row.Cells["column_id"].Value.ToString();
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
            frm.lblBillType.Text = p.BillTypeName;
            frm.lblBillNo.Text = p.BillNumber;
            frm.txtReceived.Text = p.Received.ToString("0.00");
            frm.txtPaid.Text = p.Paid.ToString("0.00");
            frm.txtYinShou.Text = p.YinShou.ToString("0.00");
            frm.txtYinfu.Text = p.YingFu.ToString("0.00");
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // All four amounts are reparsed from the dialog and saved together, so an untouched
            // field is written back with its two-decimal rounded value.
            p.Received = NumConvert.ToDouble(frm.txtReceived.Text);
            p.Paid = NumConvert.ToDouble(frm.txtPaid.Text);
            p.YinShou = NumConvert.ToDouble(frm.txtYinShou.Text);
            p.YingFu = NumConvert.ToDouble(frm.txtYinfu.Text);
            BLLFactory<PurchaseHeader>.Instance.Update(p, id);
            // The query runs again so the grid shows the saved amounts.
            e2KVuogOPbx();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (wLiVu48s8FY != null))
            {
                wLiVu48s8FY.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
