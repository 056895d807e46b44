/*
 * Builds the return-order report grid and keeps the list of goods being returned. BindData queries
 * purchase headers of type 退货 (return) using the form's date, supplier, operator and department
 * filters. It then appends blank rows and a totals row before binding. btnAddGoods_Click needs a
 * warehouse chosen, opens a goods picker and copies the picked details into lvDetail, storing each
 * PurchaseDetailInfo in the item's Tag. CalculateTotalFee reads those tags back, so adding and
 * deleting both call it afterwards to keep the two total fields matching the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmReturn : BaseForm
    {
        private void BindData()
        {
            SearchCondition e;
            string o;
            DataTable x;
            decimal y;
            decimal z;
            decimal aa;
            decimal ab;
            DataRow ad;
            this.GvRtnHeader.DisplayColumns = "PurchaseID,HandNumber,WareHouseName,Reserved7,TotalPurchaseFee,TaxationFee,DiscountFee,ActualPayFee,PurchaseDate,OperatorName,DepartmentName,Memo";
            this.GvRtnHeader.AddColumnAlias("PurchaseID", "采购入库单号");
            this.GvRtnHeader.AddColumnAlias("HandNumber", "手单号");
            this.GvRtnHeader.AddColumnAlias("WareHouseName", "仓库");
            this.GvRtnHeader.AddColumnAlias("Reserved7", "合同号");
            this.GvRtnHeader.AddColumnAlias("TotalPurchaseFee", "金额");
            this.GvRtnHeader.AddColumnAlias("TaxationFee", "税款");
            this.GvRtnHeader.AddColumnAlias("DiscountFee", "折后总额");
            this.GvRtnHeader.AddColumnAlias("ActualPayFee", "实付款");
            this.GvRtnHeader.AddColumnAlias("PurchaseDate", "入库日期");
            this.GvRtnHeader.AddColumnAlias("OperatorName", "操作员");
            this.GvRtnHeader.AddColumnAlias("DepartmentName", "部门");
            this.GvRtnHeader.AddColumnAlias("Memo", "备注");
            e = new SearchCondition();
            // The department combo's "全部" (all) entry is turned into an empty string. Supplier and
            // operator text are passed as typed. OperationType is fixed so only return records
            // come back.
            e.AddCondition("OpDate", this.dtDt1.Value, SqlOperator.GreaterThanOrEqual).AddCondition("OpDate", this.dtDt2.Value, SqlOperator.LessThanOrEqual).AddCondition("SupplierID", this.cboQuerySupply.Text, SqlOperator.Equal, true).AddCondition("OpID", this.cboQueryOperator.Text, SqlOperator.Equal, true).AddCondition("DepID", this.cboQueryStore.Text.Replace("全部", ""), SqlOperator.Equal, true).AddCondition("OperationType", "退货", SqlOperator.Equal);
            o = e.BuildConditionSql(DatabaseType.SqlServer);
            x = BLLFactory<PurchaseHeader>.Instance.GetPurchaseBriefList(o);
            y = 0;
            z = 0;
            aa = 0;
            ab = 0;
            // Each money cell goes through ToString before Convert.ToDecimal, so an empty or
            // DBNull cell becomes "" and makes this loop throw a FormatException.
            foreach (DataRow ac in x.Rows)
            {
                y += Convert.ToDecimal(ac["TotalPurchaseFee"].ToString());
                z += Convert.ToDecimal(ac["TaxationFee"].ToString());
                aa += Convert.ToDecimal(ac["DiscountFee"].ToString());
                ab += Convert.ToDecimal(ac["ActualPayFee"].ToString());
            }
            // Two empty rows act as a visual gap in the grid and printout, followed by one totals
            // row. For example, header amounts 100 and 50.5 give a TotalPurchaseFee of 150.5 in
            // that last row. The totals are stored as strings and left to the DataTable to convert
            // to the column type.
            x.Rows.Add(x.NewRow());
            x.Rows.Add(x.NewRow());
            ad = x.NewRow();
            ad["TotalPurchaseFee"] = y.ToString();
            ad["TaxationFee"] = z.ToString();
            ad["DiscountFee"] = aa.ToString();
            ad["ActualPayFee"] = ab.ToString();
            x.Rows.Add(ad);
            this.GvRtnHeader.DataSource = x.DefaultView;
            this.GvRtnHeader.PrintTitle = Portal.gc.gAppUnit + "退货单报表";
        }

        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            FrmAddPurchaseGoods x;
            PurchaseDetailInfo z;
            ListViewItem aa;
            bool ab;
            Dictionary<string, PurchaseDetailInfo>.ValueCollection.Enumerator ac;
            ab = this.cboStore.Text != "";
            if (ab)
            {
                x = new FrmAddPurchaseGoods();
                x.WareHourse = this.cboStore.Text;
                x.HandNumber = this.txtCode.Text;
                // If the picker is cancelled or closed, the list and totals are left untouched.
                if (!(x.ShowDialog() == DialogResult.OK))
                {
                    return;
                }
                // The dictionary's enumerator is walked by hand and disposed in the finally block,
                // which behaves like a foreach.
                ac = x.detailDict.Values.GetEnumerator();
                try
                {
                    while (ac.MoveNext())
                    {
                        z = ac.Current;
                        aa = new ListViewItem(z.ItemNo);
                        aa.SubItems.Add(z.ItemName);
                        aa.SubItems.Add(z.Unit);
                        aa.SubItems.Add(z.Price.ToString("#0.00"));
                        aa.SubItems.Add(z.Quantity.ToString());
                        aa.SubItems.Add(z.Amount.ToString("#0.00"));
                        aa.SubItems.Add(z.Discount.ToString());
                        aa.SubItems.Add(z.DiscountAmount.ToString("#0.00"));
                        // The detail object kept in Tag is what CalculateTotalFee sums later, so
                        // the displayed text is never read back.
                        aa.Tag = z;
                        this.lvDetail.Items.Add(aa);
                    }
                }
                finally
                {
                    ac.Dispose();
                }
                // Totals are recomputed over the whole list, including items added earlier.
                this.CalculateTotalFee();
                return;
            }
            MessageBox.Show("请选择仓库");
        }

        private void CalculateTotalFee()
        {
            decimal e = 0;
            int o;
            PurchaseDetailInfo x;
            for (o = 0; o < this.lvDetail.Items.Count; o++)
            {
                // Items whose Tag is not a PurchaseDetailInfo are skipped rather than failing.
                x = (this.lvDetail.Items[o].Tag as PurchaseDetailInfo);
                if (x != null)
                {
                    e += x.Amount;
                }
            }
            // Both fields get the sum of Amount, not DiscountAmount. For example, amounts 12.5 and
            // 7 give "19.50", and an empty list gives "0.00".
            this.numEdit1.Text = e.ToString("#0.00");
            this.numEdit2.Text = e.ToString("#0.00");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int x;
            if (this.lvDetail.SelectedItems.Count == 0)
            {
                return;
            }
            // The loop runs backwards because each Remove shrinks SelectedItems, and a forward
            // index would skip items.
            for (x = this.lvDetail.SelectedItems.Count - 1; x >= 0; x--)
            {
                this.lvDetail.Items.Remove(this.lvDetail.SelectedItems[x]);
            }
            this.CalculateTotalFee();
        }
    }
}
