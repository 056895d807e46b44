/*
 * Handles Excel import of file records and download of the import template. ImportExcel opens
 * FrmImportExcelData with the template and hooks two handlers: ImportSave receives the parsed
 * rows, and Init is called when that form asks for a refresh. ImportSave turns the customer name
 * in each row's Customer_ID column into a customer ID, builds a FileDataInfo stamped with the
 * logged-in user, and adds it. The template handler writes a one-row sample sheet with the same
 * six columns and then opens it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MELNEMEX.AttachmentDx;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案数据Excel导入
    /// </summary>
    public partial class FrmFileData: BaseDock
    {
        /// <summary>
        /// 导入方法
        /// </summary>
        private void ImportExcel()
        {
            FrmImportExcelData frm = new FrmImportExcelData();
            // The template is read from the application's startup folder, under the same file name
            // that the download handler offers.
            frm.SetTemplate("客户档案数据模板.xls",
                            System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "客户档案数据模板.xls"));
            
            // The import form calls ImportSave with the rows it parsed from the sheet, and calls
            // Init through OnRefreshData to reload the grid.
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ImportSave);
            frm.OnRefreshData += new EventHandler(Init);
            // The import window is shown without blocking this form, and Owner ties it to this
            // form.
            frm.Owner = this;

            frm.Show();
        }

        /// <summary>
        /// 导入方法
        /// </summary>
        /// <param name="ht"></param>
        /// <param name="dt"></param>
        private void ImportSave(System.Collections.Hashtable ht, DataTable dt)
        {
            Customer customerBll = new Customer();
            FileData fileDataBLL = new FileData();

            foreach (DataRow drow in dt.Rows)
            {
                #region 校验

                //客户名称
                CustomerInfo customer = customerBll.FindByName(drow["Customer_ID"].ToString());

                // A name that matches no customer stops the import at that row. Rows before it
                // have already been added, rows after it are skipped, and Init is not reached on
                // this path.
                if (customer == null || string.IsNullOrEmpty(customer.ID))
                {
                    DialogResult ret = MessageDxUtil.ShowError("客户[" +drow["Customer_ID"].ToString()+"]没有找到，请检查客户档案信息，重新导入");
                    return;
                }
                // The customer name in the row is overwritten with the found customer's ID, so the
                // sample name in the template becomes that customer's ID before it is copied into
                // info.
                drow["Customer_ID"] = customer.ID;

                #endregion

                #region 赋值

                FileDataInfo info = new FileDataInfo();
                info.Customer_ID = drow["Customer_ID"].ToString();
                info.HandNo = drow["HandNo"].ToString();
                info.Category = drow["Category"].ToString();
                info.Abstract = drow["Abstract"].ToString();
                info.Note = drow["Note"].ToString();
                info.Operator = drow["Operator"].ToString();

                // Creator, creation time, department and company come from the logged-in user and
                // the clock, not from the sheet.
                info.Creator = LoginUserInfo.ID.ToString();
                info.CreateTime = DateTime.Now;
                info.Dept_ID = LoginUserInfo.DeptId;
                info.Company_ID = LoginUserInfo.CompanyId;

                #endregion

                // A failed Add is only logged, and the loop goes on with the next row.
                if (!fileDataBLL.Add(info))
                {
                    LogTextHelper.Error(info.CName + "数据导入失败");
                }
            }
            //重新加载
            Init(null,null);
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barbtnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ImportExcel();
        }

        /// <summary>
        /// 下载模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barbtnServerTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //创建表头
            string[] Columns = new string[]{ "Customer_ID", "HandNo", "Category", "Abstract", 
                                             "Note", "Operator" };
            // The Chinese headings match Columns by position, so both arrays must keep the same
            // length and order.
            string[] CNColumns = new string[] { "客户名称", "归档号", "资料分类", "摘要", 
                                                "备注", "经办人" };
            
            // CreateTable receives the internal column names as one comma-joined string, for
            // example "Customer_ID,HandNo,...".
            DataTable dt = DataTableHelper.CreateTable(string.Join(",", Columns));

            //创建一个空行
            DataRow drow = dt.NewRow();
            // The sample row shows the expected format: a customer name, which ImportSave later
            // resolves to an ID, followed by the other five text fields.
            drow["Customer_ID"] = "示例商贸有限公司";
            drow["HandNo"] = "G001";
            drow["Category"] = "年度";
            drow["Abstract"] = "摘要";
            drow["Note"] = "备注";
            drow["Operator"] = "张三";


            dt.Rows.Add(drow);

            //生成Excel
            string fileName = FileDialogHelper.SaveExcel("客户档案数据模板.xls");

            // Nothing is written or opened when SaveExcel returns no path.
            if (!string.IsNullOrEmpty(fileName))
            {
                //导出Excel
                Attachment attach = new Attachment();
                // ExportExcel receives both the internal names and the Chinese headings for the
                // sheet.
                attach.ExportExcel(dt, Columns, CNColumns, fileName);

                //打开文件
                Process.Start(fileName);
            }
        }
    }
}
