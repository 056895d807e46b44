/*
 * Maps staff rotation records between StaffRotationInfo and database rows, and supplies display
 * labels for their columns, by overriding three hooks of BaseDALAccess<T>. The alias table, the
 * Hashtable built from an entity and the fields read back from a reader all list the same eleven
 * columns. Any column change therefore has to be made in all three.
 */
namespace MELNEMEX.StaffData.DALAccess
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffRotation : BaseDALAccess<StaffRotationInfo>, IStaffRotation, IBaseDAL<StaffRotationInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are the raw column names and values are Chinese display labels, such as
            // Staff_ID mapping to 员工ID. A new dictionary is built on every call.
            return new Dictionary<string, string> { 
                { "ID", "" }, { "Staff_ID", "员工ID" }, { "StartDate", "开始时间" }, { "EndDate", "结束时间" }, { "Months", "轮转月数" }, { "Department", "科室" }, { "SubSpecialty", "专业方向" }, { "Witness", "证明人" }, { "WitnessPhone", "证明人电话" }, { "Note", "备注" }, { 
                    "Seq", "排序号"
                 }
             };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            StaffRotationInfo info = obj as StaffRotationInfo;
            // The Hashtable keeps no order, so the order of the initializer does not matter. A
            // repeated key would throw ArgumentException when the initializer runs.
            return new Hashtable { 
                { "ID", info.ID },
                { "Staff_ID", info.Staff_ID },
                { "StartDate", info.StartDate },
                { "EndDate", info.EndDate },
                { "Months", info.Months },
                { "Department", info.Department },
                { "SubSpecialty", info.SubSpecialty },
                { "Witness", info.Witness },
                { "WitnessPhone", info.WitnessPhone },
                { "Note", info.Note },
                { "Seq", info.Seq }
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo info = new StaffRotationInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            // Months and Seq are read with GetInt32, so those columns must hold integer data. The
            // other nine columns are read as strings.
            info.Months = reader.GetInt32("Months");
            info.Department = reader.GetString("Department");
            info.SubSpecialty = reader.GetString("SubSpecialty");
            info.Witness = reader.GetString("Witness");
            info.WitnessPhone = reader.GetString("WitnessPhone");
            info.Note = reader.GetString("Note");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        public static StaffRotation Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fresh accessor is built on every read of Instance; nothing is cached.
                return new StaffRotation();
            }
        }
    }
}
