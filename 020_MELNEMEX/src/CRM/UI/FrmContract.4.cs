/*
 * Lets the contract form export the current contract query to an Excel file, open an
 * advanced-search dialog that feeds new conditions back into the search, and turn one imported
 * data row into a new contract record. The export path runs from a save dialog through
 * GetConditionSql and the Contract business object into a DataTable, which AsposeExcelTools writes
 * to disk. The advanced-search dialog is kept in AB3krMkptH across clicks, and its
 * ConditionChanged event stores the chosen condition in zZOk74XVTF before calling Search.
 * FormatRow reads named cells, parses numbers and dates leniently, and stamps the record with the
 * logged-in user's IDs before inserting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmContract : BaseDock
    {
        /// <summary>
        /// 导出
        /// </summary>
        private void tsbExport_Click(object sender, EventArgs e)
        {
            // An empty result means the user cancelled the dialog, and the method then returns
            // before any query runs.
            string strFile = FileDialogHelper.SaveExcel(string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111606), QX3k8nncxY));
            if (string.IsNullOrEmpty(strFile))
            {
                return;
            }

            // The export uses the same condition SQL as the form's search, so the file holds the
            // contracts that the current filter selects.
            string sqlWhere = GetConditionSql();
            List<ContractInfo> infoList = BLLFactory<Contract>.Instance.Find(sqlWhere);

            // CreateTable builds its columns from the string that EBIEx4iDA6a returns, and every
            // column name assigned in the loop below must exist in it, or the indexer throws.
            DataTable dt = DataTableHelper.CreateTable(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111624));
            DataRow row;
            // This is a running sequence number starting at 1, so three contracts get 1, 2 and 3
            // in the first column.
            int nIndex = 1;

            for (int i = 0; i < infoList.Count; i++)
            {
                ContractInfo info = infoList[i];
                row = dt.NewRow();
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111872)] = nIndex++;
                // The customer name is looked up once per contract, so a large export makes one
                // customer lookup per row.
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111880)] = BLLFactory<Customer>.Instance.GetCustomerName(info.CustomerID, null);
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111892)] = info.InitPriceUnit;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111904)] = info.OrgID;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111916)] = info.BuildingID;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111928)] = info.RoomNo;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111940)] = info.ConQuote;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111952)] = info.ContractNo;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111966)] = info.ConStatus;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111980)] = info.SignDate;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111992)] = info.IsMortgage;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112004)] = info.ConUseArea;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112016)] = info.InChgDate;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112032)] = info.SubDate;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112048)] = info.ConTotal;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112060)] = info.ContractVer;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112072)] = info.PayProvisions;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112084)] = info.ConPrice;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112094)] = info.ConType;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112108)] = info.InitPriceTotal;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112122)] = info.ConBuildArea;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112134)] = info.PayType;
                row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112146)] = info.InnerCode;

                dt.Rows.Add(row);
            }

            // Only the file write and the follow-up prompt are guarded. Errors from the query or
            // from building the rows happen before this try and are not caught here.
            try
            {
                string error = "";
                AsposeExcelTools.DataTableToExcel2(dt, strFile, out error);
                // DataTableToExcel2 reports failure through the out parameter, so an empty string
                // means the file was written.
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBoxHelp.ShowError(string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112156), error));
                }
                else
                {
                    if (MessageBoxHelp.ShowQuestion(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112190)) == DialogResult.Yes)
                    {
                        // This opens the saved file with whatever program the system associates
                        // with its extension.
                        Process.Start(strFile);
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageBoxHelp.ShowError(ex.Message);
            }
        }

        #region -- 高级查询 --

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created and wired up only on the first click, so later clicks reuse
            // the same instance with its earlier settings. The ConditionChanged handler is
            // attached only once, so Search is not triggered more than once per change.
            if (AB3krMkptH == null)
            {
                AB3krMkptH = new FrmAdvanceSearch();
                AB3krMkptH.FieldTypeTable = BLLFactory<Contract>.Instance.GetFieldTypeList();
                AB3krMkptH.ColumnNameAlias = BLLFactory<Contract>.Instance.GetColumnNameAlias();
                AB3krMkptH.DisplayColumns = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(112218);
                AB3krMkptH.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(advFrm_ConditionChanged);
            }
            // ShowDialog is modal, so the form waits here until the search dialog closes.
            AB3krMkptH.ShowDialog();
        }

        private void advFrm_ConditionChanged(SearchCondition condition)
        {
            // The condition is stored in zZOk74XVTF before Search runs, and each new condition
            // replaces the previous one.
            zZOk74XVTF = condition;
            Search();
        }

        #endregion

        #region -- 格式行 --
        /// <summary>
        /// 格式化行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool FormatRow(DataRow row)
        {
            // Returns false with nothing inserted when the row has no customer ID. Otherwise it
            // returns the result of Insert.
            bool success = false;
            string customerID = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111266)].ToString();
            if (string.IsNullOrEmpty(customerID))
            {
                return success;
            }

            CustomerInfo ci = (CustomerInfo)BLLFactory<Customer>.Instance.FindByID(customerID);
            if (ci == null)
            {
                // An ID that is present but matches no customer is treated as a hard error and
                // thrown to the caller, unlike an empty ID.
                throw new ArgumentException(string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111278), customerID));
            }

            bool flag = false;
            // Parsed dates are kept only if they are later than this boundary, so placeholder or
            // very early dates from the source are dropped.
            DateTime boundaryVal = DateTime.Parse(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111318));
            DateTime tempTime;

            ContractInfo info = new ContractInfo();
            info.CustomerID = ci.ID;
            info.InitPriceUnit = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111342)].ToString();
            info.OrgID = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111354)].ToString();
            info.BuildingID = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111366)].ToString();
            info.RoomNo = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111378)].ToString();

            decimal conQuote;
            // The TryParse result is ignored, so a non-numeric cell such as "abc" stores a quote
            // of 0 instead of failing the row.
            decimal.TryParse(row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111390)].ToString(), out conQuote);
            info.ConQuote = conQuote;

            info.ContractNo = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111402)].ToString();
            info.ConStatus = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111416)].ToString();

            #region -- 签约日期
            // If the cell does not parse, or parses to a date at or before the boundary, SignDate
            // is left unassigned. The same rule applies to InChgDate and SubDate below.
            flag = DateTime.TryParse(row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111430)].ToString(), out tempTime);
            if (flag && tempTime > boundaryVal)
            {
                info.SignDate = tempTime;
            }
            #endregion

            info.IsMortgage = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111442)].ToString();
            info.ConUseArea = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111454)].ToString();

            #region -- 入伙日期 --
            flag = DateTime.TryParse(row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111466)].ToString(), out tempTime);
            if (flag && tempTime > boundaryVal)
            {
                info.InChgDate = tempTime;
            }
            #endregion

            flag = DateTime.TryParse(row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111482)].ToString(), out tempTime);
            if (flag && tempTime > boundaryVal)
            {
                info.SubDate = tempTime;
            }

            info.ConTotal = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111498)].ToString();
            info.ContractVer = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111510)].ToString();
            info.PayProvisions = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111522)].ToString();
            info.ConPrice = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111534)].ToString();
            info.ConType = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111544)].ToString();
            info.InitPriceTotal = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111558)].ToString();
            info.ConBuildArea = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111572)].ToString();
            info.PayType = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111584)].ToString();
            info.InnerCode = row[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(111596)].ToString();

            // Creator, department and company come from the logged-in user, not from the row, so
            // every imported contract is attributed to the person running the import.
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;

            success = BLLFactory<Contract>.Instance.Insert(info);
            return success;
        }
        #endregion
    }
}
