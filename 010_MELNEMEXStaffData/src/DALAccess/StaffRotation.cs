/*
 * Maps staff rotation rows to StaffRotationInfo objects and back, for BaseDALAccess and
 * IStaffRotation, and also supplies a display label for each column. Reading and writing use the
 * same eleven column names, and GetColumnNameAlias lists those same names as its keys.
 */
namespace MELNEMEX.StaffData.DALAccess
{
    #region Using

    using System.Data;
    using System.Data.Common;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;
    using System.Collections.Generic;
    using System.Collections;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;
    #endregion

    public class StaffRotation : BaseDALAccess<StaffRotationInfo>, IStaffRotation
    {
        /// <summary>
        /// Every access returns a new instance.
        /// </summary>
        public static StaffRotation Instance { get { return new StaffRotation(); } }
        protected override MELNEMEX.StaffData.Entity.StaffRotationInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            MELNEMEX.StaffData.Entity.StaffRotationInfo entity = new MELNEMEX.StaffData.Entity.StaffRotationInfo();
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            // StartDate and EndDate are read and written as strings, while Months and Seq are read
            // as Int32. No date parsing happens here.
            entity.StartDate = dr.GetString("StartDate");
            entity.EndDate = dr.GetString("EndDate");
            entity.Months = dr.GetInt32("Months");
            entity.Department = dr.GetString("Department");
            entity.SubSpecialty = dr.GetString("SubSpecialty");
            entity.Witness = dr.GetString("Witness");
            entity.WitnessPhone = dr.GetString("WitnessPhone");
            entity.Note = dr.GetString("Note");
            entity.Seq = dr.GetInt32("Seq");
            return entity;
        }
        protected override System.Collections.Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffRotationInfo obj)
        {
            MELNEMEX.StaffData.Entity.StaffRotationInfo entity = obj;
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            // Each column is added once, since a repeated key would make Hashtable.Add throw.
            table.Add("ID", entity.ID);
            table.Add("Staff_ID", entity.Staff_ID);
            table.Add("StartDate", entity.StartDate);
            table.Add("EndDate", entity.EndDate);
            table.Add("Months", entity.Months);
            table.Add("Department", entity.Department);
            table.Add("SubSpecialty", entity.SubSpecialty);
            table.Add("Witness", entity.Witness);
            table.Add("WitnessPhone", entity.WitnessPhone);
            table.Add("Note", entity.Note);
            table.Add("Seq", entity.Seq);
            return table;
        }

        /// <summary>
        /// Returns a new dictionary on each call, keyed by column name with the Chinese display
        /// label as the value. ID maps to an empty label, and the Months label keeps its bracketed
        /// suffix as it stands. Dictionary.Add throws if a key repeats.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> _nameAlias = new Dictionary<string, string>();
            _nameAlias.Add("ID", "");
            _nameAlias.Add("Staff_ID", "人员");
            _nameAlias.Add("StartDate", "开始日期");
            _nameAlias.Add("EndDate", "结束日期");
            _nameAlias.Add("Months", "轮转月数[T_BD_MonthCount]");
            _nameAlias.Add("Department", "科室");
            _nameAlias.Add("SubSpecialty", "亚专业");
            _nameAlias.Add("Witness", "证明人");
            _nameAlias.Add("WitnessPhone", "证明人电话");
            _nameAlias.Add("Note", "备注");
            _nameAlias.Add("Seq", "顺序");
            return _nameAlias;
        }

    }
}
