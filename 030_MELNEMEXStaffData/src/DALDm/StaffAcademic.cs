/*
 * Maps staff academic-post records between database rows and StaffAcademicInfo objects for the
 * generic base data class. DataReaderToEntity builds an entity from the current reader row by
 * column name. GetHashByEntity turns an entity back into a Hashtable keyed by column name.
 * GetColumnNameAlias pairs each column name with a display label. All three methods list the same
 * seven columns, so a schema change must be made in all three places. The class holds no fields,
 * and the methods can be called in any order.
 */
using System.Data;


using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;

using System.Collections;

using System.Collections.Generic;

namespace MELNEMEX.StaffData.DALDm
{
    /// <summary>
    /// 名称：MELNEMEX.StaffData.Core
    /// 描述：StaffAcademic数据操作类
    /// </summary>
    public class StaffAcademic : BaseDALDm<StaffAcademicInfo>, IStaffAcademic
    {

        #region 构造函数


        /// <summary>
        /// 当前类的仿真实例，此实例仅是获得当前类的非静态的属性或方法，不可以通过此实例操作数据
        /// </summary>
        public static StaffAcademic Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each read creates a new instance and nothing is cached.
                return new StaffAcademic();
            }
        }

        #endregion

        #region 重写基类的实例方法

        /// <summary>
        /// 数据读取器到实体类的转换
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAcademicInfo Info = new StaffAcademicInfo();
            SmartDataReader DataReader = new SmartDataReader(dataReader);
            
            Info.ID = DataReader.GetString("ID");
            Info.Staff_ID = DataReader.GetString("Staff_ID");
            Info.StartDate = DataReader.GetString("StartDate");
            Info.EndDate = DataReader.GetString("EndDate");
            Info.ServeOraganize = DataReader.GetString("ServeOraganize");
            Info.OfficeRank = DataReader.GetString("OfficeRank");
            // Seq is read as an integer, while both date columns stay strings, so no date parsing
            // happens here.
            Info.Seq = DataReader.GetInt32("Seq");
            
            return Info;
        }

        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {
            StaffAcademicInfo Info = obj;

            // Hashtable.Add throws if a key repeats, so each column name must appear once.
            Hashtable htb = new Hashtable();
            
            htb.Add("ID", Info.ID);
            htb.Add("Staff_ID", Info.Staff_ID);
            htb.Add("StartDate", Info.StartDate);
            htb.Add("EndDate", Info.EndDate);
            htb.Add("ServeOraganize", Info.ServeOraganize);
            htb.Add("OfficeRank", Info.OfficeRank);
            htb.Add("Seq", Info.Seq);
            
            return htb;
        }

        /// <summary>
        /// 返回数据列的别名对应的名称
        /// 数据别名Key，名称Value
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Dictionary<string,string> GetColumnNameAlias()
        {
            // A new dictionary is built on every call, so a caller that changes the result does
            // not affect later calls. Its keys must match the column names used in the two methods
            // above. Dictionary.Add throws on a repeated key, so each column can be listed only
            // once.
            Dictionary<string, string> htbColumnNameAlias = new Dictionary<string, string>();
            htbColumnNameAlias.Add("ID",""); // 主键
            htbColumnNameAlias.Add("Staff_ID","公务员基础信息ID");
            htbColumnNameAlias.Add("StartDate","开始时间");
            htbColumnNameAlias.Add("EndDate","结束时间");
            htbColumnNameAlias.Add("ServeOraganize","学术机构");
            htbColumnNameAlias.Add("OfficeRank","职务");
            htbColumnNameAlias.Add("Seq","序号");

            return htbColumnNameAlias;
        }

        #endregion
        
    }
}
