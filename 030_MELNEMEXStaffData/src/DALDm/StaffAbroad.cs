/*
 * Maps staff-abroad records between database rows and StaffAbroadInfo objects for the generic base
 * data class. DataReaderToEntity builds one entity from the current reader row, fetching each
 * field by column name through a SmartDataReader wrapper. GetHashByEntity goes the other way and
 * turns an entity into a Hashtable keyed by column name. Both methods use the same eight column
 * names, so a column that is added or renamed must be changed in both. The class keeps no state of
 * its own, so the two methods do not need to be called in any order.
 */
using System.Data;


using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;

using System.Collections;


namespace MELNEMEX.StaffData.DALDm
{
    /// <summary>
    /// 名称：MELNEMEX.StaffData.Core
    /// 描述：StaffAbroad数据操作类
    /// </summary>
    public class StaffAbroad : BaseDALDm<StaffAbroadInfo>, IStaffAbroad
    {

        #region 构造函数


        /// <summary>
        /// 当前类的仿真实例，此实例仅是获得当前类的非静态的属性或方法，不可以通过此实例操作数据
        /// </summary>
        public static StaffAbroad Instance
        {
            // Each read of this property creates a new object and nothing is cached, so two reads
            // return two separate instances.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return new StaffAbroad();
            }
        }

        #endregion

        #region 重写基类的实例方法

        /// <summary>
        /// 数据读取器到实体类的转换
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAbroadInfo Info = new StaffAbroadInfo();
            // Because the wrapper fetches fields by column name, the assignments below do not
            // depend on the column order of the query.
            SmartDataReader DataReader = new SmartDataReader(dataReader);
            
            Info.ID = DataReader.GetString("ID");
            Info.Staff_ID = DataReader.GetString("Staff_ID");
            Info.StartDate = DataReader.GetString("StartDate");
            Info.EndDate = DataReader.GetString("EndDate");
            Info.Country = DataReader.GetString("Country");
            Info.ServeUnit = DataReader.GetString("ServeUnit");
            Info.AbroadType = DataReader.GetString("AbroadType");
            // Seq is the only field read as an integer; StartDate and EndDate are read as strings
            // like the other columns.
            Info.Seq = DataReader.GetInt32("Seq");
            
            return Info;
        }

        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            StaffAbroadInfo Info = obj;

            // Hashtable.Add throws on a repeated key, so each column name may appear only once in
            // the lines below.
            Hashtable htb = new Hashtable();
            
            htb.Add("ID", Info.ID);
            htb.Add("Staff_ID", Info.Staff_ID);
            htb.Add("StartDate", Info.StartDate);
            htb.Add("EndDate", Info.EndDate);
            htb.Add("Country", Info.Country);
            htb.Add("ServeUnit", Info.ServeUnit);
            htb.Add("AbroadType", Info.AbroadType);
            htb.Add("Seq", Info.Seq);
            
            return htb;
        }




        #endregion
        
    }
}
