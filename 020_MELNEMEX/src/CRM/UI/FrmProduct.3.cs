/*
 * Handles the product form's Excel import row save, Excel export, advanced search dialog, tree
 * selection and tree expand/collapse menu items. Import and export use the same column names, and
 * both put the manufacturer name rather than its ID into MANUFACTURER_ID, resolving it through the
 * Manufacturer business object. The search handlers share state: the advanced search dialog in
 * rSo39RMyNp is built once and reused, while RJf3S6uLrQ and evo3tsrsSv are set by event handlers
 * just before VJW3gsWyex is called.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;

using MELNEMEX.Dictionary;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 产品管理界面类
    /// </summary>
    public partial class FrmProduct : BaseDock
    {
        /// <summary>
        /// 导入Excel时保存数据行
        /// </summary>
        /// <param name="dataRow">数据行对象</param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dataRow)
        {
            // Although the column is named MANUFACTURER_ID, it carries a manufacturer name, as
            // written by the export. A row with an empty value returns false before any lookup or
            // insert happens.
            string manufacturerName = dataRow["MANUFACTURER_ID"].ToString();
            if (string.IsNullOrEmpty(manufacturerName))
            {
                return false;
            }

            // If Get finds no manufacturer for the name, manufacturerId stays empty and the
            // product is still inserted, with an empty ManufacturerID.
            string manufacturerId = "";
            ManufacturerInfo oManufacturerInfo = BLLFactory<CRM.BLL.Manufacturer>.Instance.Get(manufacturerName);
            if (oManufacturerInfo != null) manufacturerId = oManufacturerInfo.ID;

            bool _result = false;

            //产品
            ProductInfo oProductInfo = new ProductInfo();
            // Text columns are copied through ToString. Only BRAND is trimmed; the other values
            // keep any surrounding spaces from the sheet.
            oProductInfo.ProductCode = dataRow["PRODUCT_CODE"].ToString();
            oProductInfo.ProductName = dataRow["PRODUCT_NAME"].ToString();
            oProductInfo.Standard = dataRow["STANDARD"].ToString();
            oProductInfo.EnglishName = dataRow["ENGLISH_NAME"].ToString();
            oProductInfo.SuperShortName = dataRow["SUPER_SHORT_NAME"].ToString();
            oProductInfo.Brand = dataRow["BRAND"].ToString().Trim();
            oProductInfo.ProducingArea = dataRow["PRODUCING_AREA"].ToString();
            oProductInfo.ProductPic = dataRow["PRODUCT_PIC"].ToString();
            oProductInfo.BarCode = dataRow["BAR_CODE"].ToString();
            oProductInfo.State = dataRow["STATE"].ToString();
            oProductInfo.Unit = dataRow["UNIT"].ToString();
            // Numeric columns go through the ToDecimal/ToInt32 extensions, with 0 passed as the
            // default value.
            oProductInfo.Price = dataRow["PRICE"].ToString().ToDecimal(0);
            oProductInfo.MarketPrice = dataRow["MARKET_PRICE"].ToString().ToDecimal(0);
            oProductInfo.Quantity = dataRow["QUANTITY"].ToString().ToInt32(0);
            oProductInfo.ManufacturerID = manufacturerId;
            oProductInfo.Note = dataRow["NOTE"].ToString();
            oProductInfo.SortCode = dataRow["SORT_CODE"].ToString().ToInt32(0);

            //创建人信息
            oProductInfo.Creator = LoginUserInfo.ID.ToString();
            // Creation time is the local clock at import time. The department and company come
            // from the logged-in user, not from the sheet.
            oProductInfo.CreateTime = DateTime.Now;
            oProductInfo.Dept_ID = LoginUserInfo.DeptId;
            oProductInfo.Company_ID = LoginUserInfo.CompanyId;

            //保存
            _result = BLLFactory<CRM.BLL.Product>.Instance.Insert(oProductInfo);

            // The Insert result is returned per row, so a failed insert is reported for that row
            // only.
            return _result;
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is Efi3IGtmmi plus ".xls". An empty path from the save
            // dialog ends the export before any data is queried.
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", Efi3IGtmmi));
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            //获取数据
            string where = cSG3M7ogDy();
            // The where clause comes from cSG3M7ogDy, so the export follows the same filter string
            // that method builds.
            List<ProductInfo> _shopOrderList = BLLFactory<CRM.BLL.Product>.Instance.Find(where);

            // Only CommonNumber is given a type suffix ("|int"). The remaining column names match
            // the ones ExcelData_OnDataSave reads, so an exported file can be fed back into the
            // import.
            DataTable _dataTable = DataTableHelper.CreateTable("CommonNumber|int,PRODUCT_CODE,PRODUCT_NAME,STANDARD,ENGLISH_NAME,SUPER_SHORT_NAME,BRAND,PRODUCING_AREA,PRODUCT_PIC,BAR_CODE,STATE,UNIT,PRICE,MARKET_PRICE,QUANTITY,MANUFACTURER_ID,NOTE,SORT_CODE");

            // Row numbering starts at 1 and increments per product; three products get 1, 2 and 3.
            int i = 1;
            foreach (ProductInfo oProductInfoItem in _shopOrderList)
            {
                DataRow _dataRow = _dataTable.NewRow();

                //序号
                _dataRow["CommonNumber"] = i++;

                _dataRow["PRODUCT_CODE"] = oProductInfoItem.ProductCode;
                _dataRow["PRODUCT_NAME"] = oProductInfoItem.ProductName;
                _dataRow["STANDARD"] = oProductInfoItem.Standard;
                _dataRow["ENGLISH_NAME"] = oProductInfoItem.EnglishName;
                _dataRow["SUPER_SHORT_NAME"] = oProductInfoItem.SuperShortName;
                _dataRow["BRAND"] = oProductInfoItem.Brand;
                _dataRow["PRODUCING_AREA"] = oProductInfoItem.ProducingArea;
                _dataRow["PRODUCT_PIC"] = oProductInfoItem.ProductPic;
                _dataRow["BAR_CODE"] = oProductInfoItem.BarCode;
                _dataRow["STATE"] = oProductInfoItem.State;
                _dataRow["UNIT"] = oProductInfoItem.Unit;
                _dataRow["PRICE"] = oProductInfoItem.Price;
                _dataRow["MARKET_PRICE"] = oProductInfoItem.MarketPrice;
                _dataRow["QUANTITY"] = oProductInfoItem.Quantity;

                string manufacturerId = oProductInfoItem.ManufacturerID;
                // One lookup per product turns the stored ID into a name for the sheet. The import
                // later maps that name back to an ID through Get.
                string manufacturerUnitName = BLLFactory<CRM.BLL.Manufacturer>.Instance.GetNameById(manufacturerId, null);
                _dataRow["MANUFACTURER_ID"] = manufacturerUnitName;

                _dataRow["NOTE"] = oProductInfoItem.Note;
                _dataRow["SORT_CODE"] = oProductInfoItem.SortCode;

                //添加行
                _dataTable.Rows.Add(_dataRow);
            }

            // Only the file write and the open prompt are guarded. Failures in the query or the
            // row building above are not caught here.
            try
            {
                string error = "";
                // Failures can arrive two ways: through the out error string, which is shown as a
                // formatted message, or as an exception, handled in the catch.
                AsposeExcelTools.DataTableToExcel2(_dataTable, file, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the saved file with whatever program the system associates with
                        // it.
                        Process.Start(file);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before its message is shown to the user.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            //初始化高级查询
            if (rSo39RMyNp == null)
            {
                // The dialog is created and configured only on the first click; later clicks reuse
                // the same instance.
                rSo39RMyNp = new FrmAdvanceSearch();
                rSo39RMyNp.FieldTypeTable = BLLFactory<CRM.BLL.Product>.Instance.GetFieldTypeList();
                rSo39RMyNp.ColumnNameAlias = BLLFactory<CRM.BLL.Product>.Instance.GetColumnNameAlias();
                // The list matches the export columns except for the CommonNumber sequence column.
                rSo39RMyNp.DisplayColumns = "PRODUCT_CODE,PRODUCT_NAME,STANDARD,ENGLISH_NAME,SUPER_SHORT_NAME,BRAND,PRODUCING_AREA,PRODUCT_PIC,BAR_CODE,STATE,UNIT,PRICE,MARKET_PRICE,QUANTITY,MANUFACTURER_ID,NOTE,SORT_CODE";

                //查询字段添加
                rSo39RMyNp.AddColumnListItem("PRODUCT_TYPE", DictItemUtil.GetDictByDictType("产品类型"));
                // Each of these columns gets a value list from the dictionary type named in the
                // call.
                rSo39RMyNp.AddColumnListItem("STANDARD", DictItemUtil.GetDictByDictType("规格"));
                rSo39RMyNp.AddColumnListItem("BRAND", DictItemUtil.GetDictByDictType("品牌"));
                rSo39RMyNp.AddColumnListItem("PRODUCING_AREA", DictItemUtil.GetDictByDictType("产地"));
                rSo39RMyNp.AddColumnListItem("UNIT", DictItemUtil.GetDictByDictType("单位"));
                rSo39RMyNp.AddColumnListItem("STATE", DictItemUtil.GetDictByDictType("状态"));

                // Subscribing inside the null check attaches the handler once, so one condition
                // change triggers one call to dlg_ConditionChanged.
                rSo39RMyNp.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
            }

            //显示高级查询
            rSo39RMyNp.ShowDialog();
        }

        /// <summary>
        /// 高级查询按条件触发
        /// </summary>
        /// <param name="searchCondition"></param>
        private void dlg_ConditionChanged(SearchCondition searchCondition)
        {
            // The condition is stored before VJW3gsWyex is called, so that call sees the new
            // value.
            RJf3S6uLrQ = searchCondition;

            //查询
            this.VJW3gsWyex();
        }

        /// <summary>
        /// 选中产品类型节点
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A null node leaves evo3tsrsSv unchanged and skips the call to VJW3gsWyex.
            if (e.Node == null)
            {
                return;
            }

            //获取当前选中节点的类型ID
            if (e.Node.Tag != null && !string.IsNullOrEmpty(e.Node.Tag.ToString()))
            {
                // A node whose Tag is null or an empty string clears evo3tsrsSv to "" instead of
                // keeping the previous selection.
                evo3tsrsSv = e.Node.Tag.ToString();
            }
            else
            {
                evo3tsrsSv = "";
            }

            // Runs on every selection, including the case where evo3tsrsSv was just cleared.
            this.VJW3gsWyex();
        }

        /// <summary>
        /// 展开所有节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuExpandAll_Click(object sender, EventArgs e)
        {
            // Uses TreeView.ExpandAll on Qij3B5t6LG to expand every node at every level.
            Qij3B5t6LG.ExpandAll();
        }

        /// <summary>
        /// 折叠所有节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuCollapseAll_Click(object sender, EventArgs e)
        {
            // Uses TreeView.CollapseAll on the same tree.
            Qij3B5t6LG.CollapseAll();
        }
    }
}
