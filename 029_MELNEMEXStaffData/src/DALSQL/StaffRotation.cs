/*
 * Maps staff rotation records between database rows and StaffRotationInfo objects for the
 * data-access base class it extends, and gives display captions for its columns. A rotation record
 * holds a department stint with its dates, month count, witness and note. DataReaderToEntity reads
 * the reader's current row into an entity, and GetHashByEntity turns an entity back into a table
 * keyed by column name. GetColumnNameAlias pairs the same column names with Chinese captions. All
 * three methods use the same eleven column names, so a change in one must be made in the other
 * two.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQL
{
    /// <summary>
    /// 员工轮转科室
    /// </summary>
    public class StaffRotation : BaseDALSQL<StaffRotationInfo>, IStaffRotation
    {
        /// <summary>
        /// 实例
        /// </summary>
        public static StaffRotation Instance => new StaffRotation();

        /// <summary>
        /// Fills a new entity from the reader's current row, reading each column by name. Months
        /// and Seq are read as integers, and every other column, the dates included, is read as a
        /// string.
        /// </summary>
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo staffRotationInfo = new StaffRotationInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            staffRotationInfo.ID = dr.GetString("ID");
            staffRotationInfo.Staff_ID = dr.GetString("Staff_ID");
            staffRotationInfo.StartDate = dr.GetString("StartDate");
            staffRotationInfo.EndDate = dr.GetString("EndDate");
            // Months is read from its own column and is not worked out here from StartDate and
            // EndDate, so the code does not keep the two in step.
            staffRotationInfo.Months = dr.GetInt32("Months");
            staffRotationInfo.Department = dr.GetString("Department");
            staffRotationInfo.SubSpecialty = dr.GetString("SubSpecialty");
            staffRotationInfo.Witness = dr.GetString("Witness");
            staffRotationInfo.WitnessPhone = dr.GetString("WitnessPhone");
            staffRotationInfo.Note = dr.GetString("Note");
            staffRotationInfo.Seq = dr.GetInt32("Seq");
            return staffRotationInfo;
        }

        /// <summary>
        /// The keys match the column names read in DataReaderToEntity, so the same eleven columns
        /// go each way. Months and Seq are stored as boxed ints, and the rest as strings.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffRotationInfo staffRotationInfo)
        {
            return new Hashtable
                {
							{ "ID", staffRotationInfo.ID},
							{ "Staff_ID", staffRotationInfo.Staff_ID},
							{ "StartDate", staffRotationInfo.StartDate},
							{ "EndDate", staffRotationInfo.EndDate},
							{ "Months", staffRotationInfo.Months},
							{ "Department", staffRotationInfo.Department},
							{ "SubSpecialty", staffRotationInfo.SubSpecialty},
							{ "Witness", staffRotationInfo.Witness},
							{ "WitnessPhone", staffRotationInfo.WitnessPhone},
							{ "Note", staffRotationInfo.Note},
							{ "Seq", staffRotationInfo.Seq}
                };

        }

        /// <summary>
        /// Maps each column name to its caption, for example Department to 科室 and WitnessPhone to
        /// 证明人电话. ID is the only column given an empty caption.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            return new Dictionary<string, string>
                {
                    { "ID", "" },
                    { "Staff_ID", "职员" },
                    { "StartDate", "起始日期" },
                    { "EndDate", "结束日期" },
                    { "Months", "月数" },
                    { "Department", "科室" },
                    { "SubSpecialty", "专业方向" },
                    { "Witness", "证明人"},
                    { "WitnessPhone", "证明人电话"},
                    { "Note", "备注" },
                    { "Seq", "顺序" }
                };
        }
    }
}
