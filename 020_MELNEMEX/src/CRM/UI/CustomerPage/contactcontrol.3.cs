/*
 * Handles the contact page's menu-bar items, most of which forward to existing button handlers so
 * the bar and the buttons run the same code. The advanced-search form is built once and reused.
 * Its ConditionChanged event stores the chosen condition in BoMTPjiW3o and rebinds the list.
 * Export re-queries contacts with GetConditionSql and writes them to an Excel file through Aspose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraBars;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    public partial class ContactControl : BasePageControl
    {
        #region 菜单按钮事件

        private void barSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes null sender and args, so the forwarded handler must not rely on either.
            btnSearch_Click(null, null);
        }

        private void bsbtnSearch_ButtonClick(object sender, EventArgs e)
        {
            // The form is created lazily on the first click and kept, so the ConditionChanged
            // subscription is added only once.
            if (ILlTuydO3K == null)
            {
                ILlTuydO3K = new FrmAdvanceSearch();
                ILlTuydO3K.FieldTypeTable = BLLFactory<Contact>.Instance.GetFieldTypeList();
                ILlTuydO3K.ColumnNameAlias =
                    BLLFactory<Contact>.Instance.GetColumnNameAlias();
                ILlTuydO3K.DisplayColumns = "";
                ILlTuydO3K.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(advanceSearch_ConditionChanged);
            }
            // ShowDialog blocks until the form closes; results come back through the
            // ConditionChanged event, not a return value.
            ILlTuydO3K.ShowDialog();
        }

    
        void  advanceSearch_ConditionChanged(SearchCondition condition)
        {
            // The condition is stored before BindData runs, so it is already in place for that
            // call.
            BoMTPjiW3o = condition;
            BindData();
        }   

        public override void BindData(string customerID)
        {
            // The base call runs first, then the parameterless BindData reloads the list.
            base.BindData(customerID);
            BindData();
        }

        private void barRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnRefresh_Click(null, null);
        }
        private void barAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnAdd_Click(null, null);
        }

        private void barUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            BtnEdit_Click(null, null);
        }

        private void barDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnDelete_Click(null, null);
        }

        private void barExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnExport_Click(null, null);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // A null or empty path ends the export before any query runs.
            string path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", GraTAcr0Hu));
            if (string.IsNullOrEmpty(path))
                return;

            // Export re-queries with the current condition instead of reading the rows shown in
            // the grid.
            string where = GetConditionSql();
            List<ContactInfo> list = BLLFactory<Contact>.Instance.Find(where);

            DataTable dt = new DataTable();
            dt.Columns.Add("序号", typeof(int));
            dt.Columns.Add("客户名称", typeof(string));
            PropertyInfo[] properties = typeof(ContactInfo).GetProperties();
            foreach (PropertyInfo property in properties)
            {
                // DataTable columns cannot be Nullable types, so an int? property becomes an int
                // column and its nulls are stored as DBNull below.
                Type columnType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                dt.Columns.Add(property.Name, columnType);
            }

            // Numbering starts at 1, so three contacts are numbered 1, 2 and 3.
            int serial = 1;
            for (int i = 0; i < list.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["序号"] = serial++;
                // The customer name is looked up separately for each exported row.
                dr["客户名称"] = BLLFactory<Customer>.Instance.GetCustomerName(list[i].Customer_ID, null);
                foreach (PropertyInfo property in properties)
                {
                    // Null property values are written as DBNull.Value, the DataTable form of a
                    // missing value.
                    dr[property.Name] = property.GetValue(list[i], null) ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }

            try
            {
                string warning;
                AsposeExcelTools.DataTableToExcel2(dt, path, out warning);
                // A non-empty warning counts as a failed export, so the user is not offered the
                // file.
                if (!string.IsNullOrEmpty(warning))
                {
                    MessageDxUtil.ShowError(string.Format("导出至Excel错误！{0}", warning));
                }
                else if (MessageDxUtil.ShowYesNoAndTips("文件已保存，是否要打开文件？") == DialogResult.Yes)
                {
                    // Starting a file path opens it in the application associated with its
                    // extension.
                    System.Diagnostics.Process.Start(path);
                }
            }
            catch (System.Exception ex)
            {
                // Errors from writing or opening the file are logged and shown to the user rather
                // than thrown.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void barSelectFiled_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnSelectFiled_Click(null, null);
        }

        private void btnToolBar_Click(object sender, EventArgs e)
        {
            // Each click flips the visibility of n50Tc5P0nr.
            n50Tc5P0nr.Visible = !n50Tc5P0nr.Visible;
        }
        #endregion
    }
}
