using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.CRM.UI
{
    public partial class FrmComplaint : BaseDock
    {
        /// <summary>
        /// 绑定数据
        /// </summary>
        private bool BindDataRow(DataRow newsParameterTable)
        {
            // Returns false without inserting when CustomerID is empty; a row is imported only
            // when it names a customer.
            string customerID = newsParameterTable["CustomerID"].ToString();
            if (!string.IsNullOrEmpty(customerID))
            {
                var customer = BLLFactory<Customer>.Instance.FindByPrimaryKey(customerID);
                // A missing customer aborts the import with an exception, so this row is never
                // inserted under an unknown customer ID.
                if (customer==null)
                {
                    throw new ArgumentException(string.Format("不存在客户编号为{0}的客户,请先新增客户信息!",customerID));
                }

                ComplaintInfo newsParameterInfo = new ComplaintInfo();
                newsParameterInfo.CustomerID = newsParameterTable["CustomerID"].ToString();
                newsParameterInfo.Identifier = newsParameterTable["Identifier"].ToString();
                newsParameterInfo.Title = newsParameterTable["Title"].ToString();
                DateTime time1;
                bool time1Flag = DateTime.TryParse(newsParameterTable["ComTime"].ToString(), out time1);
                // ComTime is set only when the text parses to a date after 1900-01-01; blank,
                // unparsable or earlier values leave the entity's default in place.
                if (time1Flag && time1 > Convert.ToDateTime("1900-01-01"))
                {
                    newsParameterInfo.ComTime = time1;
                }
                newsParameterInfo.EffectiveDate = newsParameterTable["EffectiveDate"].ToString();
                newsParameterInfo.ComplaintGrade = newsParameterTable["ComplaintGrade"].ToString();
                newsParameterInfo.ComplaintType = newsParameterTable["ComplaintType"].ToString();
                newsParameterInfo.ComplaintSource = newsParameterTable["ComplaintSource"].ToString();
                newsParameterInfo.SolveProgram = newsParameterTable["SolveProgram"].ToString();
                newsParameterInfo.SolveMode = newsParameterTable["SolveMode"].ToString();
                newsParameterInfo.StateType = newsParameterTable["StateType"].ToString();
                newsParameterInfo.Content = newsParameterTable["Content"].ToString();
                newsParameterInfo.ResultContent = newsParameterTable["ResultContent"].ToString();
                newsParameterInfo.ProductId = newsParameterTable["ProductId"].ToString();

                // Creator, creation time, department and company are stamped from the logged-in
                // user, not from the imported row.
                newsParameterInfo.Creator = LoginUserInfo.ID.ToString();
                newsParameterInfo.CreateTime = DateTime.Now;
                newsParameterInfo.Dept_ID = LoginUserInfo.DeptId;
                newsParameterInfo.Company_ID = LoginUserInfo.CompanyId;

                // The result of the insert becomes the result for this row.
                return BLLFactory <Complaint>.Instance.Insert(newsParameterInfo);
            }
            return false;
        }

        void ibtnExport_Click(object sender, EventArgs e)
        {
            // The save dialog suggests "<wCIEHHZRB6q>.xls"; an empty path means the user
            // cancelled, so nothing is queried or written.
            string newsPath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", wCIEHHZRB6q));
            if (string.IsNullOrEmpty(newsPath)) return;

            // The export uses the same condition as the list, so only the filtered complaints are
            // written.
            string where = GetConditionSql();
            List<ComplaintInfo> list = BLLFactory<Complaint>.Instance.Find(where);
            // In this column spec, Index and ComTime are typed int and DateTime; every other
            // column is created without a type.
            DataTable dt = DataTableHelper.CreateTable("Index|int,CustomerName,Identifier,Title,ComTime|DateTime,EffectiveDate,ComplaintGrade,ComplaintType,ComplaintSource,SolveProgram,SolveMode,StateType,Content,ResultContent,ProductId");
            DataRow dr;
            int index = 1;
            for (int i = 0; i < list.Count; i++)
            {
                dr = dt.NewRow();
                dr["Index"] = index++;
                // Each row looks up the customer's display name separately, so a list of n
                // complaints makes n extra lookups.
                dr["CustomerName"] = BLLFactory<Customer>.Instance.GetCustomerName((string)list[i].CustomerID);
                dr["Identifier"] = list[i].Identifier;
                dr["Title"] = list[i].Title;
                dr["ComTime"] = list[i].ComTime;
                dr["EffectiveDate"] = list[i].EffectiveDate;
                dr["ComplaintGrade"] = list[i].ComplaintGrade;
                dr["ComplaintType"] = list[i].ComplaintType;
                dr["ComplaintSource"] = list[i].ComplaintSource;
                dr["SolveProgram"] = list[i].SolveProgram;
                dr["SolveMode"] = list[i].SolveMode;
                dr["StateType"] = list[i].StateType;
                dr["Content"] = list[i].Content;
                dr["ResultContent"] = list[i].ResultContent;
                dr["ProductId"] = list[i].ProductId;
                dt.Rows.Add(dr);
            }

            try
            {
                string error = "";
                // Export failures come back in two ways: as text in error, which is shown to the
                // user, or as an exception, which goes to the catch below.
                AsposeExcelTools.DataTableToExcel2(dt, newsPath, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                }
                else
                {
                    // The file is opened only when the user answers Yes.
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        ShellHelper.OpenUrl(newsPath);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex);
                MessageDxUtil.ShowError(ExceptionHandler.GetExceptionMessage(ex));
            }
        }

        private void ibtnAdvSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created and wired up only once; later clicks show the same instance,
            // so the handler is never added twice.
            if (cE4EH5XeAC0 == null)
            {
                cE4EH5XeAC0 = new FrmAdvanceSearch();
                cE4EH5XeAC0.FieldTypeTable = BLLFactory<Complaint>.Instance.GetFieldTypeList();
                cE4EH5XeAC0.ColumnNameAlias = BLLFactory<Complaint>.Instance.GetColumnNameAlias();
                cE4EH5XeAC0.Text = "投诉高级查询";
                cE4EH5XeAC0.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(Dialog_ConditionChanged);
            }

            cE4EH5XeAC0.ShowDialog();
        }

        void Dialog_ConditionChanged(SearchCondition e)
        {
            // The condition is stored before RefreshData runs so the refreshed list uses it.
            grEEHFD1pG5 = e;
            RefreshData();
        }
    }
}
