/*
 * Converts staff rotation records between database rows and StaffRotationInfo objects, and
 * supplies column aliases for the generic base class. DataReaderToEntity reads eleven columns into
 * a new entity. GetHashByEntity writes the same eleven names back out as a Hashtable.
 * GetColumnNameAlias lists those names again with an alias for each. Adding or renaming a column
 * means updating all three lists in step.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALDm
{
    /// <summary>
    /// 数据蚂蚁层。
    /// </summary>
    public class StaffRotation : BaseDALDm<StaffRotationInfo>, IStaffRotation
    {
        /// <summary>
        /// 唯一实例。
        /// </summary>
        public static StaffRotation Instance
        {
            // Every read returns a newly constructed StaffRotation.
            get { return new StaffRotation(); }
        }

        /// <summary>
        /// 加载实体对象。
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffRotationInfo();
            var smart = new SmartDataReader(dataReader);
            info.ID = smart.GetString("ID");
            info.Staff_ID = smart.GetString("Staff_ID");
            info.StartDate = smart.GetString("StartDate");
            info.EndDate = smart.GetString("EndDate");
            // Months and Seq are read as integers and every other column as a string, dates
            // included. Months is therefore stored as given and is not computed from StartDate and
            // EndDate here.
            info.Months = smart.GetInt32("Months");
            info.Department = smart.GetString("Department");
            info.SubSpecialty = smart.GetString("SubSpecialty");
            info.Witness = smart.GetString("Witness");
            info.WitnessPhone = smart.GetString("WitnessPhone");
            info.Note = smart.GetString("Note");
            info.Seq = smart.GetInt32("Seq");
            return info;
        }


        /// <summary>
        /// 转换成哈希表（添加数据）。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("StartDate", info.StartDate);
            ht.Add("EndDate", info.EndDate);
            // Months is added as an int, so the table holds ints for Months and Seq and strings
            // for the rest.
            ht.Add("Months", info.Months);
            ht.Add("Department", info.Department);
            ht.Add("SubSpecialty", info.SubSpecialty);
            ht.Add("Witness", info.Witness);
            ht.Add("WitnessPhone", info.WitnessPhone);
            ht.Add("Note", info.Note);
            ht.Add("Seq", info.Seq);
            return ht;
        }

        /// <summary>
        /// 获取字段别名的字典集合。
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add throws on a repeated key, so each column name may appear only once.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // ID is the only key given an empty alias; each other key maps to its own name.
            dict.Add("ID", "");
            dict.Add("Staff_ID", "Staff_ID");
            dict.Add("StartDate", "StartDate");
            dict.Add("EndDate", "EndDate");
            dict.Add("Months", "Months");
            dict.Add("Department", "Department");
            dict.Add("SubSpecialty", "SubSpecialty");
            dict.Add("Witness", "Witness");
            dict.Add("WitnessPhone", "WitnessPhone");
            dict.Add("Note", "Note");
            dict.Add("Seq", "Seq");
            return dict;
        }
    }
}
