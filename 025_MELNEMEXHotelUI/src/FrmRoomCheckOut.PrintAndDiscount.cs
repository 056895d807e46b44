/*
 * Prints a checkout receipt, applies a discount rate to the listed consumption records and picks a
 * customer for the checkout form. The print and discount handlers both read the rows of listView1.
 * Discounting writes each changed record back through the business layer and then calls
 * ShowEntity(RoomInfo), so the totals are shown again from the stored data.
 */
using System;
using System.Windows.Forms;

using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI.Controls;
using MELNEMEX.OrderWater.Commons;

using System.Text;

namespace MELNEMEX.Hotel.UI
{
	/// <summary>
	/// 退房窗体
	/// </summary>
	public partial class FrmRoomCheckOut : BaseForm
	{
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// With an empty list the handler only shows a message, so no receipt is sent to the
			// printer.
			if(listView1.Items.Count==0)
			{
				MessageBox.Show("没有可打印的记录");
				return;
			}

			StringBuilder sb=new StringBuilder();
			sb.AppendFormat("确认开台单位：{0}\r\n", Portal.gc.gAppUnit);
			sb.AppendFormat("\r\n");
			sb.AppendFormat("{0}\r\n", labRoomDesc.Text);
			sb.AppendFormat("客户单位：{0}\r\n", txtName.Text);
			sb.AppendFormat("确认退房房间号码：{0}\r\n", RoomInfo.RoomNo);
			sb.AppendFormat("{0}\r\n", DateTime.Now);
			sb.AppendFormat("\r\n");

			ListViewItem item;
			string remark;

			for(int index=0;index<listView1.Items.Count;index++)
			{
				item=(ListViewItem)listView1.Items[index];
				remark=(string)item.SubItems[1].Text;
				// A blank remark becomes a single space so that each tab-separated line still
				// starts with a cell.
				if(remark=="")
				{
					remark=" ";
				}
				sb.AppendFormat("{0}\t", remark);
				sb.AppendFormat("{0}\t", item.SubItems[2].Text);
				sb.AppendFormat("{0}\t", item.SubItems[6].Text);
				sb.AppendFormat("{0}\r\n", item.SubItems[7].Text);
			}

			sb.AppendFormat("\r\n");
			// These Parse and Convert calls throw on label or textbox text that isn't numeric, so
			// printing stops before Portal.gc.Print is reached.
			sb.AppendFormat("帐款合计：{0}\r\n", Convert.ToDecimal(labPriceTotal.Text).ToString("0.00"));
			sb.AppendFormat("折扣金额：{0}\r\n", Decimal.Parse(txtAmount.Text).ToString("0.00"));
			sb.AppendFormat("{0}\r\n", RMBUtil.CmycurD(txtAmount.Text));
			sb.AppendFormat("已付金额：{0}\r\n", Decimal.Parse(txtPay.Text).ToString("0.00"));
			sb.AppendFormat("实收消费金额：{0}\r\n", Decimal.Parse(labAmount.Text).ToString("0.00"));
			sb.AppendFormat("\r\n");

			Portal.gc.Print(sb.ToString());
		}
		
		private void btnDiscount_Click(object sender, System.EventArgs e)
		{
			FrmDiscount dlg=new FrmDiscount();

			// Any result other than OK leaves every record unchanged.
			if(DialogResult.OK!=dlg.ShowDialog())
			{
				return;
			}
			foreach(ListViewItem item in this.listView1.Items)
			{
				//取得明细
				ConsumerListInfo detailInfo=item.Tag as ConsumerListInfo;

				if(detailInfo==null)
					continue;

				// Rows whose reason ID equals this all-F value keep their current discount.
				if(detailInfo.ConsumeReasonID=="FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF")
					continue;

				double discountrate=Convert.ToDouble(dlg.txtDiscountRate.Text);

				//修改消费记录
				detailInfo.DiscountRate=discountrate;
				// The rate multiplies both the amount and the unit price, for example a rate of
				// 0.8 turns an amount of 100 into 80 and a price of 50 into 40.
				detailInfo.DiscountAmount=detailInfo.Amount*(decimal)discountrate;
				detailInfo.DiscountPrice=detailInfo.Price*(decimal)detailInfo.DiscountRate;
				BLLFactory<ConsumerList>.Instance.Update(detailInfo,detailInfo.ID.ToString());

				// The temporary room discount is only written for records with a non-empty reason
				// ID and an ID of 0.
				if(detailInfo.ConsumeReasonID=="" || detailInfo.ID!=0)
					continue;

				//更新临时折扣表
				RoomTempDiscountInfo rtdInfo=(RoomTempDiscountInfo)BLLFactory<RoomTempDiscount>.Instance.FindSingle("PriceID=@0 and RoomNo=@1",detailInfo.PriceID,detailInfo.RoomNo);
				// There is at most one row per price ID and room: it is updated if it exists,
				// otherwise it is created with the new rate.
				if(rtdInfo==null)
				{
					rtdInfo=new RoomTempDiscountInfo();
					rtdInfo.DiscountRate=discountrate;
					rtdInfo.PriceID=detailInfo.PriceID;
					rtdInfo.Remark="";
					rtdInfo.RoomNo=detailInfo.RoomNo;
					rtdInfo.CreateDate=DateTime.Now;
					BLLFactory<RoomTempDiscount>.Instance.Insert(rtdInfo);
				}
				else
				{
					rtdInfo.DiscountRate=discountrate;
					BLLFactory<RoomTempDiscount>.Instance.Update(rtdInfo,rtdInfo.ID.ToString());
				}
			}
			// 报进来的折扣重新显示所有的消费金额
			ShowEntity(RoomInfo);
		}

		private void menuDiscount_Click(object sender, System.EventArgs e)
		{
			// Reuses the button handler; the sender and event arguments are not needed there.
			btnDiscount_Click(null, null);
		}

		private void menuCheckOut_Click(object sender, System.EventArgs e)
		{
			btnOk_Click(null, null);
		}

		private void btnChoose_Click(object sender, System.EventArgs e)
		{
			FrmCustomerSearch dlg=new FrmCustomerSearch();

			dlg.txtName.Text=txtName.Text;
			if(DialogResult.OK!=dlg.ShowDialog())
			{
				return;
			}

			// An OK result with no selected ID leaves the customer name unchanged.
			if(string.IsNullOrEmpty(dlg.SelectedID))
			{
				return;
			}

			LoadInfo(dlg.SelectedID);
		}

		private void LoadInfo(string id)
		{
			CustomerInfo info;
			info=BLLFactory<Customer>.Instance.FindByID(id);
			// An unknown ID keeps the name that is already shown.
			if(info==null)
			{
				return;
			}
			txtName.Text=info.CompanyName;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
