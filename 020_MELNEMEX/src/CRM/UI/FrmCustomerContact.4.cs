/*
 * Exports customer contacts from the contact form to an Excel file when an export toolbar item is
 * clicked. The handler asks for a save path, picks customers either by the query condition from
 * zf0GZ0cG8q or by the group selected in the iMpbw1XqKi tree, and copies each into a DataTable
 * with fixed Chinese column headers. AsposeExcelTools writes that table to the file, and the user
 * may then open it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Security.Entity;
using MELNEMEX.Pager.WinControlDx;
using MELNEMEX.Dictionary.Utility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Aspose.Cells;
using DevExpress.XtraEditors.Repository;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmCustomerContact : MELNEMEX.Framework.BaseUI.BaseDock
    {
        private void btnExportMycustomer_ItemClick(object sender, EventArgs e)
        {

            string path = FileDialogHelper.SaveExcel("客户联系人资料清单" + LcYbETMhnm);

            // A cancelled save dialog returns an empty path, so the export stops before any query
            // runs.
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            // The list starts empty, so a branch that assigns nothing still yields a table with
            // only the header row.
            List<CustomerInfo> customers = new List<CustomerInfo>();
            string condition = zf0GZ0cG8q();
            TreeNode selectedNode = (TreeNode)iMpbw1XqKi.SelectedNode;

            // The condition is applied only when PrIbpBlx9m is false or no tree node is selected.
            if (!PrIbpBlx9m || selectedNode == null)
            {
                customers = BLLFactory<Customer>.Instance.Find(condition, null);
            }
            else if (selectedNode.Text != "全部客户" && selectedNode.Text != "未分组客户")
            {
                // Group lookups use the node text and the logged-in user's ID and ignore the
                // condition built above.
                string groupName = iMpbw1XqKi.SelectedNode.Text;
                customers = BLLFactory<Customer>.Instance.FindByGroupName(LoginUserInfo.ID.ToString(),
                                   groupName, null);
            }

            DataTable dataTable = new DataTable("RetTable");
            DataRow newRow;
            dataTable.Columns.Add("序号", typeof(Int32));
            dataTable.Columns.Add("联系人姓名");
            dataTable.Columns.Add("客户名称");
            dataTable.Columns.Add("客户等级");
            dataTable.Columns.Add("性别");
            dataTable.Columns.Add("手机号码");
            dataTable.Columns.Add("固定电话");
            dataTable.Columns.Add("电子邮箱");
            dataTable.Columns.Add("职称");
            dataTable.Columns.Add("所属部门");
            dataTable.Columns.Add("所属分组");
            dataTable.Columns.Add("纳税人识别号");
            dataTable.Columns.Add("地址");

            // The serial number is counted separately from the loop index, so three customers are
            // numbered 1, 2 and 3.
            int i = 1;
            for (int j = 0; j < customers.Count; j++)
            {
                newRow = dataTable.NewRow();
                newRow["序号"] = i++;
                newRow["联系人姓名"] = customers[j].CustomerName;
                newRow["客户名称"] = customers[j].CustomerCompany;
                newRow["客户等级"] = customers[j].Grade;
                newRow["性别"] = customers[j].Sex;

                newRow["手机号码"] = customers[j].Phone;
                newRow["固定电话"] = customers[j].OtherPhone;
                newRow["电子邮箱"] = customers[j].Email;

                newRow["职称"] = customers[j].Rank;
                newRow["所属部门"] = customers[j].Department;
                newRow["所属分组"] = customers[j].GroupName;
                newRow["纳税人识别号"] = customers[j].UnsReadNum;
                newRow["地址"] = customers[j].Address;

                dataTable.Rows.Add(newRow);
            }
            try
            {
                string msg = "";
                // An empty msg after the call is treated as success, and any text in it is shown
                // as the failure reason.
                AsposeExcelTools.DataTableToExcel2(dataTable, path, out msg);

                if (string.IsNullOrEmpty(msg))
                {
                    if (XtraMessageBox.Show("导出成功，是否打开该文件？", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The path is started as a process, which hands the file to whatever the
                        // system uses to open it.
                        System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo(path);
                        System.Diagnostics.Process.Start(start);
                    }
                }
                else
                {
                    XtraMessageBox.Show("导出失败：" + msg);
                }
            }
            catch (Exception ex)
            {
                // Only the export and open steps are inside the try, so errors from the query or
                // table building are not caught here.
                LogTextHelper.Error(ex);
                XtraMessageBox.Show(ex.Message);
            }

        }
    }
}
