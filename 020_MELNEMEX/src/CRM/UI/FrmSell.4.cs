/*
 * Handles part of the sales-record form: importing a spreadsheet row as a new sale, exporting the
 * filtered sales to an Excel file, and opening the advanced search dialog. On import, each row's
 * customer code is resolved to a customer, the optional contact is matched within that customer,
 * and the cell text is parsed into a SellInfo before it is inserted. Export fetches the records
 * that match the condition from VrxEP7rUax5 and copies each one into a DataTable that is written
 * to the chosen path. The search dialog reports new conditions through
 * AdvanceSearch_ConditionChanged, which stores the condition in wXpEAyscLqs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI {
	public partial class FrmSell : BaseDock {

		/// <summary>
		/// Returns false without inserting when CustomerCode is blank. It throws ArgumentException
		/// when no customer has that code. Otherwise it returns the result of Insert.
		/// </summary>
		private bool ExcelData_OnDataSave(DataRow dr) {
			string customerCode;
			CustomerInfo customerInfo;
			string contactKey;
			string contactID;
			ContactInfo contactInfo;
			bool ret;
			bool converted;
			DateTime minTime;
			DateTime dt;
			SellInfo sell;
			int intValue;
			decimal decimalValue;

			customerCode = dr["CustomerCode"].ToString();
			if (string.IsNullOrWhiteSpace(customerCode)) {
				return false;
			}
			customerInfo = (CustomerInfo)BLLFactory<Customer>.Instance.FindByKey(customerCode);
			if (customerInfo == null) {
				throw new ArgumentException("找不到客户编号为:" + customerCode);
			}
			contactKey = dr["CustomerContactID"].ToString();
			contactID = String.Empty;
			// The contact is optional. A blank key, or one that matches no contact of this
			// customer, leaves CustomerContactID as an empty string and does not fail the row.
			if (!string.IsNullOrWhiteSpace(contactKey)) {
				contactInfo = BLLFactory<Contact>.Instance.FindByIDAndCustomerID(customerInfo.ID, contactKey);
				if (contactInfo != null)
					contactID = contactInfo.ID;
			}

			// Dates that fail to parse, or fall on or before 1900-01-01, leave OccurDate and
			// DeliverDate unset on the new record.
			minTime = DateTime.Parse("1900-1-1");
			sell = new SellInfo();
			sell.CustomerID = customerInfo.ID;
			sell.CustomerContactID = contactID;
			sell.HandNo = dr["HandNo"].ToString();
			sell.ProductNo = dr["ProductNo"].ToString();
			sell.ProductName = dr["ProductName"].ToString();
			sell.Specification = dr["Specification"].ToString();
			// TryParse writes 0 to its out value on failure, so reusing intValue and decimalValue
			// carries nothing over between fields. For example, a Quantity of "abc" is saved as 0.
			int.TryParse(dr["Quantity"].ToString(), out intValue);
			sell.Quantity = intValue;
			decimal.TryParse(dr["Price"].ToString(), out decimalValue);
			sell.Price = decimalValue;
			decimal.TryParse(dr["Money"].ToString(), out decimalValue);
			sell.Money = decimalValue;
			decimal.TryParse(dr["Discount"].ToString(), out decimalValue);
			sell.Discount = decimalValue;
			sell.Source = dr["Source"].ToString();
			sell.PayType = dr["PayType"].ToString();
			sell.Salesman = dr["Salesman"].ToString();
			converted = DateTime.TryParse(dr["OccurDate"].ToString(), out dt);
			if (converted && dt > minTime)
				sell.OccurDate = dt;
			sell.DeliverAddress = dr["DeliverAddress"].ToString();
			// A cell of "1" gives true, while "0", an empty cell or non-numeric text gives false.
			int.TryParse(dr["IsDelivered"].ToString(), out intValue);
			sell.IsDelivered = intValue > 0;
			converted = DateTime.TryParse(dr["DeliverDate"].ToString(), out dt);
			if (converted && dt > minTime)
				sell.DeliverDate = dt;
			sell.Receiver = dr["Receiver"].ToString();
			sell.Telephone = dr["Telephone"].ToString();
			sell.Status = dr["Status"].ToString();
			sell.Memo = dr["Memo"].ToString();
			// Creator, creation time, department and company come from the logged-in user and the
			// clock, never from the row.
			sell.Creator = this.LoginUserInfo.ID.ToString();
			sell.CreateTime = DateTime.Now;
			sell.Dept_ID = this.LoginUserInfo.DeptId;
			sell.Company_ID = this.LoginUserInfo.CompanyId;

			ret = BLLFactory<Sell>.Instance.Insert(sell, null);
			return ret;
		}

		private void btnExport_Click(object sender, EventArgs e) {
			string path;
			string condition;
			List<SellInfo> list;
			DataTable tab;
			DataRow newRow;
			int rowNo;

			// An empty path means the save dialog was cancelled, and nothing is queried.
			path = FileDialogHelper.SaveExcel("导出" + BoYEAlY61rI);
			if (string.IsNullOrWhiteSpace(path))
				return;

			// The string from VrxEP7rUax5 is passed to Find unchanged, so the export contains the
			// records that this condition matches.
			condition = VrxEP7rUax5();
			list = BLLFactory<Sell>.Instance.Find(condition, null);
			tab = DataTableHelper.CreateTable("RowNo,CustomerName,HandNo,ProductNo,ProductName,Specification,Quantity,Price,Money,Discount,Source,PayType,Salesman,OccurDate,DeliverAddress,IsDelivered,DeliverDate,Receiver,Telephone,Status,Memo");
			// RowNo numbers the exported rows from 1 in list order, e.g. 1, 2, 3 for three
			// records.
			rowNo = 1;
			for (int i = 0; i < list.Count; i++) {
				newRow = tab.NewRow();
				newRow["RowNo"] = rowNo++;
				// Each row triggers its own customer-name lookup by CustomerID.
				newRow["CustomerName"] = BLLFactory<Customer>.Instance.GetCustomerName(list[i].CustomerID, null);
				newRow["HandNo"] = list[i].HandNo;
				newRow["ProductNo"] = list[i].ProductNo;
				newRow["ProductName"] = list[i].ProductName;
				newRow["Specification"] = list[i].Specification;
				newRow["Quantity"] = list[i].Quantity;
				newRow["Price"] = list[i].Price;
				newRow["Money"] = list[i].Money;
				newRow["Discount"] = list[i].Discount;
				newRow["Source"] = list[i].Source;
				newRow["PayType"] = list[i].PayType;
				newRow["Salesman"] = list[i].Salesman;
				newRow["OccurDate"] = list[i].OccurDate;
				newRow["DeliverAddress"] = list[i].DeliverAddress;
				// The flag is written as 1 or 0, which the import's "greater than 0" test reads
				// back as the same value.
				newRow["IsDelivered"] = list[i].IsDelivered ? 1 : 0;
				newRow["DeliverDate"] = list[i].DeliverDate;
				newRow["Receiver"] = list[i].Receiver;
				newRow["Telephone"] = list[i].Telephone;
				newRow["Status"] = list[i].Status;
				newRow["Memo"] = list[i].Memo;
				tab.Rows.Add(newRow);
			}

			try {
				string error = "";
				// Failures can arrive either as text in error or as an exception. Both are shown
				// to the user, and exceptions are also logged.
				AsposeExcelTools.DataTableToExcel2(tab, path, out error);
				if (!string.IsNullOrEmpty(error)) {
					MessageDxUtil.ShowError("导出Excel出现错误：" + error);
				} else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes) {
					Process.Start(path);
				}
			} catch (Exception ex) {
				LogTextHelper.Error(ex);
				MessageDxUtil.ShowError(ex.Message);
			}
		}

		/// <summary>
		/// 高级查询事件处理过程
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pubBtnFind_Click(object sender, EventArgs e) {
			// The dialog is built once and reused. The ConditionChanged handler is attached only
			// at creation, so repeated clicks do not subscribe it again.
			if (this.MrgEAVs4VFv == null) {
				this.MrgEAVs4VFv = new FrmAdvanceSearch();
				this.MrgEAVs4VFv.FieldTypeTable = BLLFactory<Sell>.Instance.GetFieldTypeList();
				this.MrgEAVs4VFv.ColumnNameAlias = BLLFactory<Sell>.Instance.GetColumnNameAlias();
				this.MrgEAVs4VFv.TemplateName = "FrmSellSearch";
				this.MrgEAVs4VFv.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.AdvanceSearch_ConditionChanged);
			}
			this.MrgEAVs4VFv.Show();
		}

		private void AdvanceSearch_ConditionChanged(SearchCondition cdtn) {
			// The condition is stored before UXOEP8JpRY2 is called, so anything that method reads
			// from wXpEAyscLqs sees the new condition.
			this.wXpEAyscLqs = cdtn;
			UXOEP8JpRY2();
		}
	}
}
