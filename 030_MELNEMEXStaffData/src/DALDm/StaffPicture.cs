/*
 * Maps staff picture records between database rows and StaffPictureInfo objects for the generic
 * base data class. DataReaderToEntity reads five string columns by name from the current row into
 * a new entity. GetHashByEntity writes the same five names and values into a Hashtable. Both
 * methods must use matching column names, so a change to one must be made in the other. The class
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
    /// 描述：StaffPicture数据操作类
    /// </summary>
    public class StaffPicture : BaseDALDm<StaffPictureInfo>, IStaffPicture
    {

        #region 构造函数


        /// <summary>
        /// 当前类的仿真实例，此实例仅是获得当前类的非静态的属性或方法，不可以通过此实例操作数据
        /// </summary>
        public static StaffPicture Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each read returns a new instance, so callers never share one object.
                return new StaffPicture();
            }
        }

        #endregion

        #region 重写基类的实例方法

        /// <summary>
        /// 数据读取器到实体类的转换
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffPictureInfo Info = new StaffPictureInfo();
            SmartDataReader DataReader = new SmartDataReader(dataReader);
            
            Info.ID = DataReader.GetString("ID");
            Info.Staff_ID = DataReader.GetString("Staff_ID");
            Info.Category = DataReader.GetString("Category");
            Info.Note = DataReader.GetString("Note");
            // Every field is read as a string. Unlike the other staff record types, no Seq column
            // is read here.
            Info.AttachGUID = DataReader.GetString("AttachGUID");
            
            return Info;
        }

        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            StaffPictureInfo Info = obj;

            // Hashtable.Add throws if a key repeats, so each of the five column names is added
            // once.
            Hashtable htb = new Hashtable();
            
            htb.Add("ID", Info.ID);
            htb.Add("Staff_ID", Info.Staff_ID);
            htb.Add("Category", Info.Category);
            htb.Add("Note", Info.Note);
            htb.Add("AttachGUID", Info.AttachGUID);
            
            return htb;
        }




        #endregion
        
    }
}
