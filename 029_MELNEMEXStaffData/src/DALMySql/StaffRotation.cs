/*
 * Maps staff rotation rows between a MySQL result set and StaffRotationInfo objects, and supplies
 * display labels for the columns. DataReaderToEntity copies eleven columns of the current row onto
 * a new entity. GetHashByEntity turns an entity back into a table from column name to value, and
 * GetColumnNameAlias pairs each of the same column names with a label. The three lists share one
 * set of names, so a column that is added or renamed in one must be changed in the other two.
 */
namespace MELNEMEX.StaffData.DALMySql
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffRotation : BaseDALMySql<StaffRotationInfo>, IStaffRotation, IBaseDAL<StaffRotationInfo>
    {
        /// <summary>
        /// Returns a fresh StaffRotation each time it is read, so callers never share an instance.
        /// </summary>
        public static StaffRotation Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                new StaffRotation();
        }

        /// <summary>
        /// Reads the row through SmartDataReader by column name. Months and Seq come back as
        /// integers, and every other field, the dates included, comes back as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo info = new StaffRotationInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            info.Months = reader.GetInt32("Months");
            info.Department = reader.GetString("Department");
            info.SubSpecialty = reader.GetString("SubSpecialty");
            info.Witness = reader.GetString("Witness");
            info.WitnessPhone = reader.GetString("WitnessPhone");
            info.Note = reader.GetString("Note");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        /// <summary>
        /// Builds the table from the entity's current values, keyed by the same column names the
        /// reader uses. Months and Seq are stored as boxed integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            StaffRotationInfo info = obj;
            return new Hashtable { 
                { "ID", info.ID },
                { 
                    "Staff_ID",
                    info.Staff_ID
                },
                { 
                    "StartDate",
                    info.StartDate
                },
                { 
                    "EndDate",
                    info.EndDate
                },
                { 
                    "Months",
                    info.Months
                },
                { 
                    "Department",
                    info.Department
                },
                { 
                    "SubSpecialty",
                    info.SubSpecialty
                },
                { 
                    "Witness",
                    info.Witness
                },
                { 
                    "WitnessPhone",
                    info.WitnessPhone
                },
                { 
                    "Note",
                    info.Note
                },
                { 
                    "Seq",
                    info.Seq
                }
            };
        }

        /// <summary>
        /// Builds a new dictionary on each call that maps every one of the eleven column names to a
        /// display label, so a change a caller makes to it does not carry over to the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            return new Dictionary<string, string>
            {
                { "ID", "" },
                { "Staff_ID", "人员ID外键" },
                { "StartDate", "开始时间" },
                { "EndDate", "结束时间" },
                { "Months", "轮转月数" },
                { "Department", "轮转科室" },
                { "SubSpecialty", "轮转专业" },
                { "Witness", "见证老师" },
                { "WitnessPhone", "见证老师电话" },
                { "Note", "备注" },
                { "Seq", "排序<序列>" }
            };
        }
    }
}
