/*
 * Sale records move in two directions: database rows are turned into new sale entries, and the
 * currently filtered sale records are written to an Excel file. Both directions address columns
 * through the same SellInfo field-name constants, so an exported sheet carries the column names
 * the import side reads. Import resolves the customer and an optional contact, copies each field,
 * and stamps the entry with the logged-in user before inserting it. Export queries with
 * GetCriteria, fills a DataTable row by row, and then hands it to the Aspose helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControlDx;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI.UserControls;
namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    /// 成交记录
    /// </summary>
    public partial class SellControl : BasePageControl
    {

        #region 成交数据DataRow转实体

        /// <summary>
        /// 成交数据DataRow转实体并添加
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool ConvertPagerRowToEntity(DataRow e)
        {
            // Stays false when the row has no customer number, so the row is skipped without
            // error; otherwise it takes the result of the insert.
            bool returnValue = false;
            string CustomerNO = e[SellInfo.FD_CustomerNO].ToString();
            if (string.IsNullOrEmpty(CustomerNO)) return returnValue;

            // An unknown customer number stops the conversion with an exception rather than
            // inserting an entry with no customer.
            CustomerInfo customer = BLLFactory<Customer>.Instance.FindById(CustomerNO);
            if (customer == null) throw new ArgumentException("成交时间格式不正确!" + CustomerNO);

            // The contact is optional: an empty name, or a name with no match for this customer,
            // leaves ContactNo as an empty string.
            string ContactName = e["ContactName"].ToString();
            string ContactNo = "";
            if (!string.IsNullOrEmpty(ContactName))
            {
                var _Contact = BLLFactory<CRM.BLL.Contact>.Instance.FindById(customer.CustomerNo, ContactName) as ContactInfo;
                if (_Contact != null) ContactNo = _Contact.ContactNO;
            }

            // Parsed dates must be later than this bound to be stored. For example, "1899-12-31"
            // parses but is not greater than 1900-01-01, so SellDate keeps the entity's default
            // value.
            DateTime minDate = Convert.ToDateTime("1900-01-01");
            DateTime dateValue;

            SellInfo entity = new SellInfo();
            entity.CustomerNO = customer.CustomerNo;
            entity.ContactNo = ContactNo;
            entity.SellType = e[SellInfo.FD_SellType].ToString();
            entity.ContractNO = e[SellInfo.FD_ContractNO].ToString();
            entity.SellSource = e[SellInfo.FD_SellSource].ToString();
            entity.SellPerson = e[SellInfo.FD_SellPerson].ToString();
            // Numeric fields pass 0 or 0.00 as the default value to the StrFunc parsers.
            entity.Enabled = StrFunc.GetInt(e[SellInfo.FD_Enabled].ToString(), 0);
            entity.Moneys = StrFunc.GetDecimal(e[SellInfo.FD_Moneys].ToString(), 0.00M);
            entity.Money = StrFunc.GetDecimal(e[SellInfo.FD_Money].ToString(), 0.00M);
            entity.ReceiveMoney = StrFunc.GetDecimal(e[SellInfo.FD_ReceiveMoney].ToString(), 0.00M);
            entity.ProductName = e[SellInfo.FD_ProductName].ToString();
            entity.ProductModel = e[SellInfo.FD_ProductModel].ToString();
            entity.PayType = e[SellInfo.FD_PayType].ToString();
            if (DateTime.TryParse(e[SellInfo.FD_SellDate].ToString(), out dateValue) && dateValue > minDate)
            {
                entity.SellDate = dateValue;
            }
            entity.ParentID = e[SellInfo.FD_ParentID].ToString();
            // Any value greater than zero counts as true. For example, "2" gives true, while "0"
            // or "-1" gives false. Export writes this flag back as 1 or 0.
            entity.IsFitUp = StrFunc.GetInt(e[SellInfo.FD_IsFitUp].ToString(), 0) > 0;
            if (DateTime.TryParse(e[SellInfo.FD_OperateTime].ToString(), out dateValue) && dateValue > minDate)
            {
                entity.OperateTime = dateValue;
            }
            entity.Address = e[SellInfo.FD_Address].ToString();
            entity.Phone = e[SellInfo.FD_Phone].ToString();
            entity.Note = e[SellInfo.FD_Note].ToString();
            entity.Remark = e[SellInfo.FD_Remark].ToString();

            // Owner and audit fields come from the current login and the clock, not from the row.
            entity.OperatorNO = LoginUserInfo.UserNO.ToString();
            entity.CreateTime = DateTime.Now;
            entity.DepartmentNO = LoginUserInfo.DepartmentNO;
            entity.OperatorName = LoginUserInfo.Name;

            // The method returns the insert result, so the caller can tell a failed insert from a
            // skipped row.
            returnValue = BLLFactory<Sell>.Instance.Insert(entity);

            return returnValue;
        }

        #endregion

        #region ToExcel

        private void ToExcel(object sender, EventArgs e)
        {
            // GOjUAesrUi is appended to the suggested file name. Cancelling the dialog gives an
            // empty name and ends the export.
            string fileName = FileDialogHelper.SaveExcel("成交记录明细" + GOjUAesrUi);
            if (string.IsNullOrEmpty(fileName)) return;

            // The export uses the same criteria as the page, so it contains the records the user
            // has filtered.
            string criteria = GetCriteria();
            List<SellInfo> list = BLLFactory<Sell>.Instance.Find(criteria, null);

            // These column names must match the names assigned in the loop below. Indexing a
            // DataRow with a name that is not in the table throws.
            DataTable dt = DataTableHelper.CreateTable("RowNo|int,CustomerName,"
                + SellInfo.FD_SellType + "," + SellInfo.FD_ContractNO + "," + SellInfo.FD_SellSource + ","
                + SellInfo.FD_SellPerson + "," + SellInfo.FD_Enabled + "," + SellInfo.FD_Moneys + ","
                + SellInfo.FD_Money + "," + SellInfo.FD_ReceiveMoney + "," + SellInfo.FD_ProductName + ","
                + SellInfo.FD_ProductModel + "," + SellInfo.FD_PayType + "," + SellInfo.FD_SellDate + ","
                + SellInfo.FD_ParentID + "," + SellInfo.FD_IsFitUp + "," + SellInfo.FD_OperateTime + ","
                + SellInfo.FD_Address + "," + SellInfo.FD_Phone + "," + SellInfo.FD_Note + ","
                + SellInfo.FD_Remark);

            // Row numbers start at 1 and follow the list order.
            int rowNo = 1;
            for (int i = 0; i < list.Count; i++)
            {
                DataRow row = dt.NewRow();
                row["RowNo"] = rowNo++;
                // The customer name is fetched separately for every record, one lookup per
                // exported row.
                row["CustomerName"] = BLLFactory<Customer>.Instance.GetCustomerName(list[i].CustomerNO, null);
                row[SellInfo.FD_SellType] = list[i].SellType;
                row[SellInfo.FD_ContractNO] = list[i].ContractNO;
                row[SellInfo.FD_SellSource] = list[i].SellSource;
                row[SellInfo.FD_SellPerson] = list[i].SellPerson;
                row[SellInfo.FD_Enabled] = list[i].Enabled;
                row[SellInfo.FD_Moneys] = list[i].Moneys;
                row[SellInfo.FD_Money] = list[i].Money;
                row[SellInfo.FD_ReceiveMoney] = list[i].ReceiveMoney;
                row[SellInfo.FD_ProductName] = list[i].ProductName;
                row[SellInfo.FD_ProductModel] = list[i].ProductModel;
                row[SellInfo.FD_PayType] = list[i].PayType;
                row[SellInfo.FD_SellDate] = list[i].SellDate;
                row[SellInfo.FD_ParentID] = list[i].ParentID;
                row[SellInfo.FD_IsFitUp] = list[i].IsFitUp ? 1 : 0;
                row[SellInfo.FD_OperateTime] = list[i].OperateTime;
                row[SellInfo.FD_Address] = list[i].Address;
                row[SellInfo.FD_Phone] = list[i].Phone;
                row[SellInfo.FD_Note] = list[i].Note;
                row[SellInfo.FD_Remark] = list[i].Remark;
                dt.Rows.Add(row);
            }

            try
            {
                string sfileName = "";
                MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt, fileName, out sfileName);
                // An empty sfileName means success. Any other value is error text and is shown to
                // the user.
                if (StrFunc.IsEmpty(sfileName))
                {
                    if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("是否打开已经导出的Excel文件"))
                    {
                        OpenFileUtil.FileOpen(fileName);
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("导出文件发生异常:" + sfileName);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from writing the file are logged and shown, not rethrown, so the page
                // stays usable.
                MELNEMEX.Pager.LogTextTool.Error_Write(ex);
                MessageDxUtil.ShowTips(ex.Message);
            }
        }

        #endregion
    }
}
