/*
 * Lists purchase records with totals and edits the detail lines of a new purchase. BindData sets
 * the grid's columns, builds a SQL Server filter from the date pickers and query combo boxes, and
 * loads purchase header rows. It then adds a totals row and binds the table to the pager grid. The
 * add and delete handlers change lvDetail; each PurchaseDetailInfo sits in its item's Tag, and
 * both handlers call CalculateTotal afterwards so the two total boxes stay in step with the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;
using StringResource = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2;

namespace MELNEMEX.Hotel.UI
{
	public partial class FrmPurchase : BaseForm
	{
		private void BindData()
		{
			winGridViewPager1.DisplayColumns = StringResource.VT3Vkhe86xP(141080);
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141278), StringResource.VT3Vkhe86xP(141286));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141294), StringResource.VT3Vkhe86xP(141310));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141322), StringResource.VT3Vkhe86xP(141346));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141354), StringResource.VT3Vkhe86xP(141380));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141390), StringResource.VT3Vkhe86xP(141408));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141420), StringResource.VT3Vkhe86xP(141434));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141446), StringResource.VT3Vkhe86xP(141458));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141470), StringResource.VT3Vkhe86xP(141488));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141500), StringResource.VT3Vkhe86xP(141520));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141532), StringResource.VT3Vkhe86xP(141562));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141576), StringResource.VT3Vkhe86xP(141598));
			winGridViewPager1.AddColumnAlias(StringResource.VT3Vkhe86xP(141610), StringResource.VT3Vkhe86xP(141622));

			SearchCondition search = new SearchCondition();
			// The conditions chain on one SearchCondition: start and end dates as inclusive
			// bounds, supplier, operator and department as Like matches, and a fixed lower bound
			// on one more column. The dates are passed as DateTime.ToString text, so they follow
			// the current culture's format.
			search.AddCondition(StringResource.VT3Vkhe86xP(141634), dtStart.Value.ToString(), SqlOperator.MoreThanOrEqual)
				.AddCondition(StringResource.VT3Vkhe86xP(141658), dtEnd.Value.ToString(), SqlOperator.LessThanOrEqual)
				.AddCondition(StringResource.VT3Vkhe86xP(141682), cmbQuerySupplier.Text, SqlOperator.Like)
				.AddCondition(StringResource.VT3Vkhe86xP(141708), cmbQueryOperator.Text, SqlOperator.Like)
				.AddCondition(StringResource.VT3Vkhe86xP(141726), cmbQueryDept.Text.Replace(StringResource.VT3Vkhe86xP(141748), ""), SqlOperator.Like)
				.AddCondition(StringResource.VT3Vkhe86xP(141760), StringResource.VT3Vkhe86xP(141790), SqlOperator.MoreThan);
			// The condition text built here is the only filter FindToDataTable gets.
			string sql = search.BuildConditionSql(DatabaseType.SqlServer);
			DataTable data = BLLFactory<PurchaseHeader>.Instance.FindToDataTable(sql);

			decimal sumProduceCount = new decimal(0);
			decimal sumReturnCount = new decimal(0);
			decimal sumAmount = new decimal(0);
			decimal sumZKAmount = new decimal(0);
			// Every loaded row must hold a number in each of the four summed columns. A DBNull
			// value turns into an empty string, and Convert.ToDecimal throws FormatException on
			// it.
			foreach (DataRow row in data.Rows)
			{
				sumProduceCount = sumProduceCount + Convert.ToDecimal(row[StringResource.VT3Vkhe86xP(141798)].ToString());
				sumReturnCount = sumReturnCount + Convert.ToDecimal(row[StringResource.VT3Vkhe86xP(141812)].ToString());
				sumAmount = sumAmount + Convert.ToDecimal(row[StringResource.VT3Vkhe86xP(141824)].ToString());
				sumZKAmount = sumZKAmount + Convert.ToDecimal(row[StringResource.VT3Vkhe86xP(141842)].ToString());
			}

			// Two empty rows go in before the totals row, so the totals appear two lines below the
			// last record. With no matching records, the table ends up with these three rows only.
			data.Rows.Add(data.NewRow());
			data.Rows.Add(data.NewRow());
			DataRow drSum = data.NewRow();
			drSum[StringResource.VT3Vkhe86xP(141862)] = sumProduceCount.ToString();
			drSum[StringResource.VT3Vkhe86xP(141876)] = sumReturnCount.ToString();
			drSum[StringResource.VT3Vkhe86xP(141888)] = sumAmount.ToString();
			drSum[StringResource.VT3Vkhe86xP(141906)] = sumZKAmount.ToString();
			data.Rows.Add(drSum);

			winGridViewPager1.DataSource = data.DefaultView;
			winGridViewPager1.PrintTitle = Portal.gc.gAppUnit + StringResource.VT3Vkhe86xP(141926);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// A department must be chosen before the goods dialog opens; otherwise a tip is shown
			// and nothing changes.
			if (cmbDepID.Text == "")
			{
				MessageUtil.ShowTips(StringResource.VT3Vkhe86xP(141952));
				return;
			}

			FrmAddPurchaseGoods pfrmAddPurchaseGoods = new FrmAddPurchaseGoods();
			pfrmAddPurchaseGoods.WareHourse = cmbDepID.Text;
			pfrmAddPurchaseGoods.HandNumber = txtPatchNo.Text;
			// A cancelled dialog leaves lvDetail unchanged.
			if (pfrmAddPurchaseGoods.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			foreach (PurchaseDetailInfo current in pfrmAddPurchaseGoods.detailDict.Values)
			{
				ListViewItem item = new ListViewItem(current.ItemNo);
				item.SubItems.Add(current.ItemName);
				item.SubItems.Add(current.Unit);
				item.SubItems.Add(current.Price.ToString(StringResource.VT3Vkhe86xP(141966)));
				item.SubItems.Add(current.Quantity.ToString());
				item.SubItems.Add(current.Amount.ToString(StringResource.VT3Vkhe86xP(141974)));
				item.SubItems.Add(current.Discount.ToString());
				item.SubItems.Add(current.DiscountAmount.ToString(StringResource.VT3Vkhe86xP(141982)));
				// Storing the detail object in Tag is what lets CalculateTotal read the amounts
				// back without parsing the displayed text.
				item.Tag = current;
				lvDetail.Items.Add(item);
			}
			CalculateTotal();
		}

		private void CalculateTotal()
		{
			decimal total = new decimal(0);
			// Adds up Amount, not DiscountAmount, and skips items whose Tag is not a
			// PurchaseDetailInfo. For example, items with amounts 10.5 and 4 give 14.5, which is
			// written to both the rounding and paid boxes.
			for (int i = 0; i < lvDetail.Items.Count; i++)
			{
				PurchaseDetailInfo info = lvDetail.Items[i].Tag as PurchaseDetailInfo;
				if (info != null)
				{
					total = total + info.Amount;
				}
			}
			txtRounding.Text = total.ToString(StringResource.VT3Vkhe86xP(142006));
			txtPaid.Text = total.ToString(StringResource.VT3Vkhe86xP(142014));
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (lvDetail.SelectedIndices.Count == 0)
			{
				return;
			}
			// Removing from the highest selected position downward keeps the lower selected
			// indices valid while items are deleted. For example, with positions 1 and 3 selected,
			// 3 is removed first and position 1 still points to the same item.
			for (int i = lvDetail.SelectedIndices.Count - 1; i >= 0; i--)
			{
				lvDetail.Items.RemoveAt(lvDetail.SelectedIndices[i]);
			}
			CalculateTotal();
		}
	}
}
