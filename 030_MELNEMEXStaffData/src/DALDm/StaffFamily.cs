/*
 * Maps staff family-member records between database rows and StaffFamilyInfo objects for the
 * generic base data class. DataReaderToEntity reads nine columns by name from the current row into
 * a new entity. GetHashByEntity writes the same nine names and values into a Hashtable. Both
 * methods must use matching column names, so a schema change has to be made in each. No state is
 * shared between the two methods.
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
    /// 描述：StaffFamily数据操作类
    /// </summary>
    public class StaffFamily : BaseDALDm<StaffFamilyInfo>, IStaffFamily
    {

        #region 构造函数


        /// <summary>
        /// 当前类的仿真实例，此实例仅是获得当前类的非静态的属性或方法，不可以通过此实例操作数据
        /// </summary>
        public static StaffFamily Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each read creates a new instance; nothing is cached.
                return new StaffFamily();
            }
        }

        #endregion

        #region 重写基类的实例方法

        /// <summary>
        /// 数据读取器到实体类的转换
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffFamilyInfo Info = new StaffFamilyInfo();
            SmartDataReader DataReader = new SmartDataReader(dataReader);
            
            Info.ID = DataReader.GetString("ID");
            Info.Staff_ID = DataReader.GetString("Staff_ID");
            Info.Name = DataReader.GetString("Name");
            Info.Relation = DataReader.GetString("Relation");
            Info.Sex = DataReader.GetString("Sex");
            // BirthDate is read with GetDateTime, so it is held as a typed date rather than text,
            // unlike the string-typed date columns of the other record types. Seq is the only
            // integer field.
            Info.BirthDate = DataReader.GetDateTime("BirthDate");
            Info.Political = DataReader.GetString("Political");
            Info.ServeUnit = DataReader.GetString("ServeUnit");
            Info.Seq = DataReader.GetInt32("Seq");
            
            return Info;
        }

        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            StaffFamilyInfo Info = obj;

            // Hashtable.Add throws on a duplicate key, so each column name may appear only once.
            Hashtable htb = new Hashtable();
            
            htb.Add("ID", Info.ID);
            htb.Add("Staff_ID", Info.Staff_ID);
            htb.Add("Name", Info.Name);
            htb.Add("Relation", Info.Relation);
            htb.Add("Sex", Info.Sex);
            // The value is added as the entity's typed BirthDate value, not converted to a string.
            htb.Add("BirthDate", Info.BirthDate);
            htb.Add("Political", Info.Political);
            htb.Add("ServeUnit", Info.ServeUnit);
            htb.Add("Seq", Info.Seq);
            
            return htb;
        }




        #endregion
        
    }
}
