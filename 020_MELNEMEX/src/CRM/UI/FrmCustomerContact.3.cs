/*
 * Turns one row of tabular data into a CustomerInfo record and inserts it through the Customer
 * business object. Text columns are copied as strings. Numeric and boolean columns go through
 * ConvertUtil. Date columns are kept only when they parse and fall after 1 January 1900. The
 * method returns whatever the insert reports and reads no other state of the form.
 */
using System;
using System.Data;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 联系人表
    /// </summary>
    public partial class FrmCustomerContact : BaseDock
    {
        /// <summary>
        /// 将导入的一行数据保存为客户记录
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow rowItem)
        {
            // success carries the insert result out, and converted is reused for each of the four
            // date parses.
            bool success = false;
            bool converted = false;
            // This is the cutoff for every date column: a parsed value must be strictly later than
            // it to be stored.
            DateTime dtDefault = Convert.ToDateTime("1900-01-01");
            DateTime dt;

            // Each column is read by name, so the row's table must contain every column named
            // below, because the DataRow indexer throws on an unknown column name; a DBNull cell
            // becomes an empty string through ToString.
            CustomerInfo entity = new CustomerInfo();
            entity.Alias = rowItem["Alias"].ToString();
            entity.Sex = rowItem["Sex"].ToString();
            entity.Nationality = rowItem["Nationality"].ToString();
            entity.Nation = rowItem["Nation"].ToString();
            entity.PostCode = rowItem["PostCode"].ToString();
            entity.NumberID = rowItem["NumberID"].ToString();
            entity.Telephone = rowItem["Telephone"].ToString();
            entity.MobilePhone = rowItem["MobilePhone"].ToString();
            entity.FaxNumber = rowItem["FaxNumber"].ToString();
            entity.Email = rowItem["Email"].ToString();
            entity.HomePage = rowItem["HomePage"].ToString();
            entity.HomeAddress = rowItem["HomeAddress"].ToString();
            entity.BloodType = rowItem["BloodType"].ToString();
            entity.BodyState = rowItem["BodyState"].ToString();
            entity.Path = rowItem["Path"].ToString();
            entity.Level = rowItem["Level"].ToString();
            entity.Initial = rowItem["Initial"].ToString();
            entity.Referrer = rowItem["Referrer"].ToString();
            entity.Remark = rowItem["Remark"].ToString();
            entity.Hobbies = rowItem["Hobbies"].ToString();
            entity.Skills = rowItem["Skills"].ToString();
            // Numeric text goes through ConvertUtil rather than a direct parse, so what empty or
            // malformed text turns into is decided there.
            entity.Height = ConvertUtil.ToDecimal(rowItem["Height"].ToString());
            entity.Weight = ConvertUtil.ToDecimal(rowItem["Weight"].ToString());
            entity.Address = rowItem["Address"].ToString();
            entity.BindOperatorID = rowItem["BindOperatorID"].ToString();
            entity.BindOperator = rowItem["BindOperator"].ToString();
            entity.ClinchGrade = rowItem["ClinchGrade"].ToString();
            entity.SmallCompany = rowItem["SmallCompany"].ToString();
            entity.BigCompany = rowItem["BigCompany"].ToString();
            entity.Position = rowItem["Position"].ToString();
            entity.SmallCompanyPhone = rowItem["SmallCompanyPhone"].ToString();
            entity.BigCompanyPhone = rowItem["BigCompanyPhone"].ToString();
            entity.SmallCompanyAddress = rowItem["SmallCompanyAddress"].ToString();
            entity.BigCompanyAddress = rowItem["BigCompanyAddress"].ToString();
            entity.DepartmentID = rowItem["DepartmentID"].ToString();
            entity.JobID = rowItem["JobID"].ToString();
            entity.Job = rowItem["Job"].ToString();
            entity.IsDecisionMaker = ConvertUtil.ToBoolean(rowItem["IsDecisionMaker"].ToString());
            entity.TrackCount = ConvertUtil.ToInt32(rowItem["TrackCount"].ToString());
            entity.Duty = rowItem["Duty"].ToString();
            entity.Priority = ConvertUtil.ToInt32(rowItem["Priority"].ToString());
            entity.YearIncome = ConvertUtil.ToDecimal(rowItem["YearIncome"].ToString());

            // Parsing follows the current culture. For example, "1985-06-03" parses and is after
            // the cutoff, so it is stored. "1900-01-01" parses but equals the cutoff, and empty or
            // garbled text fails to parse, so in both cases Birthday keeps whatever value the new
            // entity already held.
            converted = DateTime.TryParse(rowItem["Birthday"].ToString(), out dt);
            if (converted && dt > dtDefault)
            {
                entity.Birthday = dt;
            }
            converted = DateTime.TryParse(rowItem["FirstAppointTime"].ToString(), out dt);
            if (converted && dt > dtDefault)
            {
                entity.FirstAppointTime = dt;
            }
            converted = DateTime.TryParse(rowItem["LastTrackTime"].ToString(), out dt);
            if (converted && dt > dtDefault)
            {
                entity.LastTrackTime = dt;
            }

            entity.CarType = rowItem["CarType"].ToString();
            entity.HasChild = rowItem["HasChild"].ToString();
            entity.MarriageState = rowItem["MarriageState"].ToString();
            entity.LastTrackContent = rowItem["LastTrackContent"].ToString();

            // CreateTime follows the same rule, so an imported row can carry its own creation time
            // instead of the entity's initial one.
            converted = DateTime.TryParse(rowItem["CreateTime"].ToString(), out dt);
            if (converted && dt > dtDefault)
            {
                entity.CreateTime = dt;
            }

            // The Insert result is returned unchanged; nothing here catches exceptions, so one
            // thrown by Insert or by a conversion above reaches the caller.
            success = BLLFactory<Customer>.Instance.Insert(entity);
            return success;
        }
    }
}
