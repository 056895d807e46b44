/*
 * Handles import, filtering and Excel export of competitive product records for this docked form.
 * BuildObjectByDataRow turns one imported row into a saved record, looking up the competitor by
 * name. The tree selection and the advance-search dialog each store a filter value (PFPE5FDVSf1 or
 * G1OE5p8ZZRT) and then call LoadData. The export handler queries with GetConditionSql, resolves
 * each competitor ID back to a name and writes the rows to an .xls file, so every column the
 * import reads also appears in the export.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Pager.Entity;
using System.Web;
using DevExpress.XtraEditors;
using System.Web.UI;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmCompetitiveProduct : BaseDock
    {
        /// <summary>
        /// 用DataRow对象的值构造CompetitiveProduct对象并保存
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        /// <returns>bool</returns>
        private bool BuildObjectByDataRow(DataRow dr)
        {
            // Stays false unless the insert below runs; a row with an empty company name is
            // skipped and reports false, not an error.
            bool success = false;
            string compName = dr["CompName"].ToString();
            if (string.IsNullOrEmpty(compName))
            {
                return false;
            }

            // The competitor is matched by name, so the CompName cell must match an existing
            // competitor's name for the row to import.
            CompetitorInfo competitor = BLLFactory<Competitor>.Instance.FindByName(compName);
            if (competitor == null)
            {
                // A name with no matching competitor throws rather than returning false, so the
                // caller sees this row as a failure it must handle.
                throw new System.ArgumentException(string.Format("给对象的属性RelationCompID赋值的过程中发生错误。", compName));
            }

            CompetitiveProductInfo CompetitiveProduct = new CompetitiveProductInfo();
            CompetitiveProduct.CompID = competitor.ID;
            CompetitiveProduct.FullName = dr["FullName"].ToString();
            CompetitiveProduct.EnName = dr["EnName"].ToString();
            CompetitiveProduct.CASNo = dr["CASNo"].ToString();
            CompetitiveProduct.Formula = dr["Formula"].ToString();
            CompetitiveProduct.ZhName = dr["ZhName"].ToString();
            // PinYin is never read from the row; it is always derived from ZhName, the same way
            // the export fills it.
            CompetitiveProduct.PinYin = PinYinUtil.GetFirstPY(dr["ZhName"].ToString());
            CompetitiveProduct.Specification = dr["Specification"].ToString();
            CompetitiveProduct.Appearance = dr["Appearance"].ToString();
            CompetitiveProduct.Package = dr["Package"].ToString();
            //CPDescript->CPDescript

            CompetitiveProduct.CPDescript = dr["CPDescript"].ToString();
            //CPBAK->CPBAK

            CompetitiveProduct.CPBAK = dr["CPBAK"].ToString();
            //InPrice->InPrice

            decimal _InPrice;
            // A price cell that does not parse, such as an empty cell, leaves InPrice unset
            // instead of failing the row; "12.5" would store 12.5.
            if (decimal.TryParse(dr["InPrice"].ToString(), out _InPrice))
                CompetitiveProduct.InPrice = _InPrice;

            decimal _Price;
            if (decimal.TryParse(dr["Price"].ToString(), out _Price))
                CompetitiveProduct.Price = _Price;
            CompetitiveProduct.Flashpoint = dr["Flashpoint"].ToString();
            CompetitiveProduct.Purity = dr["Purity"].ToString();
            //IsVisible->IsVisible

            int _IsVisible;
            // An IsVisible cell such as "1" sets 1; text that is not an integer leaves the field
            // unset.
            if (int.TryParse(dr["IsVisible"].ToString(), out _IsVisible))

                CompetitiveProduct.IsVisible = _IsVisible;

            // Creator, time, department and company come from the logged-in user, not from the
            // row, so imported records belong to whoever runs the import.
            CompetitiveProduct.Creator = LoginUserInfo.ID.ToString();
            CompetitiveProduct.CreateTime = DateTime.Now;
            CompetitiveProduct.Dept_ID = LoginUserInfo.DeptId;
            CompetitiveProduct.Company_ID = LoginUserInfo.CompanyId;

            // The result of Insert is returned directly as this method's success flag.
            success = BLLFactory<CompetitiveProduct>.Instance.Insert(CompetitiveProduct);
            return success;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built and wired only on first use and then reused, so ConditionChanged
            // is subscribed once and later clicks reopen it with its earlier state.
            if (X2eE5iBoDcj == null)
            {
                X2eE5iBoDcj = new FrmAdvanceSearch();
                X2eE5iBoDcj.FieldTypeTable = BLLFactory<CompetitiveProduct>.Instance.GetFieldTypeList();
                X2eE5iBoDcj.ColumnNameAlias = BLLFactory<CompetitiveProduct>.Instance.GetColumnNameAlias();
                // These lists give the dialog dictionary choices for the named columns, so those
                // columns can be picked from lists in the dialog.
                X2eE5iBoDcj.SetSearchField(CompetitiveProductInfo.T_COMPID);
                X2eE5iBoDcj.AddColumnListItem(CompetitiveProductInfo.T_LASTVISITDATE, CommonDict.CDict.GetDictionaryItems(CompetitiveProductInfo.T_LASTVISITDATE));
                X2eE5iBoDcj.AddColumnListItem(CompetitiveProductInfo.T_INPRICE, CommonDict.CDict.GetDictionaryItems(CompetitiveProductInfo.T_INPRICE));
                X2eE5iBoDcj.AddColumnListItem(CompetitiveProductInfo.T_ISVISIBLE, CommonDict.CDict.GetDictionaryItems(CompetitiveProductInfo.T_ISVISIBLE));
                X2eE5iBoDcj.AddColumnListItem("Appearance", CommonDict.CDict.GetDictionaryItems("Appearance"));
                X2eE5iBoDcj.AddColumnListItem("Package", CommonDict.CDict.GetDictionaryItems("Package"));
                X2eE5iBoDcj.AddColumnListItem("Purity", CommonDict.CDict.GetDictionaryItems("Purity"));
                // When the dialog reports a new condition, frmAdvanceSearch_ConditionChanged
                // stores it and reloads the data.
                X2eE5iBoDcj.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(frmAdvanceSearch_ConditionChanged);
            }
            X2eE5iBoDcj.ShowDialog();
        }

        #region 展开折叠事件
        private void 展开全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ExpandAll and CollapseAll act on every node of wZaEHdcBFtj.
            wZaEHdcBFtj.ExpandAll();
        }

        private void 折叠全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wZaEHdcBFtj.CollapseAll();
        }
        #endregion
        #region   查询条件改变触发事件
        private void frmAdvanceSearch_ConditionChanged(SearchCondition newSearchCondition)
        {
            // The condition is stored before LoadData so that the reload runs with the new value.
            G1OE5p8ZZRT = newSearchCondition;
            LoadData();
        }
        #endregion

        #region 左上侧信息列表选择事件

        private void treeViewTypes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            // A root node has no tag or an empty tag, which clears PFPE5FDVSf1; any other node's
            // tag text becomes the filter before the reload.
            if (e.Node.Tag == null || string.IsNullOrEmpty(e.Node.Tag.ToString()))//根节点
            {
                PFPE5FDVSf1 = "";
                
            }
            else
            {
                PFPE5FDVSf1 = e.Node.Tag.ToString();
            }

            LoadData();
        }
        #endregion

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree via InitTree; the current filter value is left as it is.
            InitTree();
        }

        private void btnExportData_Click(object sender, EventArgs e)
        {
            // The suggested file name is je7E5c6rD5h plus ".xls"; an empty result means the dialog
            // was cancelled, so nothing is queried or written.
            string saveFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", je7E5c6rD5h));
            if (string.IsNullOrEmpty(saveFileName))
            {
                return;
            }

            // The export uses the same condition text as the form, so it follows the current tree
            // and search filters.
            string where = GetConditionSql();
            List<CompetitiveProductInfo> list = BLLFactory<CompetitiveProduct>.Instance.Find(where);
            // Only RowIndex is given a type, int, in this column spec; the other columns match the
            // names BuildObjectByDataRow reads, plus RowIndex and PinYin.
            DataTable dt = DataTableHelper.CreateTable("RowIndex|int,CompName,FullName,EnName,CASNo,Formula,ZhName,PinYin,Specification,Appearance,Package,CPDescript,CPBAK,InPrice,Price,Flashpoint,Purity,IsVisible");
            // RowIndex is one-based, so three records are numbered 1, 2 and 3.
            int rowIndex = 1;
            for (int i = 0; i < list.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["RowIndex"] = rowIndex++;
                // Each record needs its own lookup to turn CompID back into a competitor name, the
                // inverse of FindByName in the import.
                dr["CompName"] = BLLFactory<Competitor>.Instance.GetNameById(list[i].CompID);
                dr["FullName"] = list[i].FullName;
                dr["EnName"] = list[i].EnName;
                dr["CASNo"] = list[i].CASNo;
                dr["Formula"] = list[i].Formula;
                dr["ZhName"] = list[i].ZhName;
                dr["PinYin"] = PinYinUtil.GetFirstPY(list[i].ZhName);
                dr["Specification"] = list[i].Specification;
                dr["Appearance"] = list[i].Appearance;
                dr["Package"] = list[i].Package;
                //CPDescript->CPDescript

                dr["CPDescript"] = list[i].CPDescript;
                //CPBAK->CPBAK

                dr["CPBAK"] = list[i].CPBAK;
                //InPrice->InPrice

                dr["InPrice"] = list[i].InPrice;
                dr["Price"] = list[i].Price;
                dr["Flashpoint"] = list[i].Flashpoint;
                dr["Purity"] = list[i].Purity;
                //IsVisible->IsVisible

                dr["IsVisible"] = list[i].IsVisible;
                dt.Rows.Add(dr);
            }

            //Excel导出
            try
            {
                string error = "";
                // Failure is reported through the out string, and an empty string means success;
                // exceptions thrown here are handled by the catch below.
                AsposeExcelTools.DataTableToExcel2(dt, saveFileName, out error);
                //如果导出成功  弹出打开文件对话框
                if (string.IsNullOrEmpty(error))
                {
                    if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("保存成功！要打开文件么?"))
                    {
                        //调用打开本地EXCEL文件代码
                        AsposeExcelTools.ExecuteFile(saveFileName);
                    }
                }
                else
                {
                    MessageDxUtil.ShowError(string.Format("另存为Excel格式时出错：{0}", error));
                }
            }
            catch (Exception ex)
            {
                // Any exception during export is logged and its message shown, so the form stays
                // open.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }
    }
}
