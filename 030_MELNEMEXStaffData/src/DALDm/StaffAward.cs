/*
 * Maps staff award records between database rows and StaffAwardInfo objects for the generic base
 * data class. DataReaderToEntity reads five columns by name from the current row into a new
 * entity. GetHashByEntity writes the same five names and values into a Hashtable. Because both
 * methods must use the same column names, a change to one must be copied to the other. The class
 * has no state of its own.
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
    /// 描述：StaffAward数据操作类
    /// </summary>
    public class StaffAward : BaseDALDm<StaffAwardInfo>, IStaffAward
    {

        #region 构造函数


        /// <summary>
        /// 当前类的仿真实例，此实例仅是获得当前类的非静态的属性或方法，不可以通过此实例操作数据
        /// </summary>
        public static StaffAward Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each read returns a newly created instance; nothing is cached.
                return new StaffAward();
            }
        }

        #endregion

        #region 重写基类的实例方法

        /// <summary>
        /// 数据读取器到实体类的转换
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAwardInfo Info = new StaffAwardInfo();
            SmartDataReader DataReader = new SmartDataReader(dataReader);
            
            Info.ID = DataReader.GetString("ID");
            Info.Staff_ID = DataReader.GetString("Staff_ID");
            Info.Note = DataReader.GetString("Note");
            Info.AttachGUID = DataReader.GetString("AttachGUID");
            // Seq is the only integer field; AttachGUID is read as a plain string.
            Info.Seq = DataReader.GetInt32("Seq");
            
            return Info;
        }

        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {
            StaffAwardInfo Info = obj;

            // Hashtable.Add throws on a duplicate key, so each column name may be added only once.
            Hashtable htb = new Hashtable();
            
            htb.Add("ID", Info.ID);
            htb.Add("Staff_ID", Info.Staff_ID);
            htb.Add("Note", Info.Note);
            htb.Add("AttachGUID", Info.AttachGUID);
            htb.Add("Seq", Info.Seq);
            
            return htb;
        }




        #endregion
        
    }
}
