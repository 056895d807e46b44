/*
 * Maps staff business-trip records between database rows and StaffBusinessTripInfo objects for the
 * generic base data class. DataReaderToEntity reads ten columns by name from the current row into
 * a new entity. GetHashByEntity turns an entity back into a Hashtable with the same ten keys.
 * GetColumnNameAlias pairs each of those column names with a display label. A column that is added
 * or renamed must therefore be changed in all three methods. The class keeps no state between
 * calls.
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
    /// 描述：StaffBusinessTrip数据操作类
    /// </summary>
    public class StaffBusinessTrip : BaseDALDm<StaffBusinessTripInfo>, IStaffBusinessTrip
    {

        #region 构造函数


        /// <summary>
        /// 当前类的仿真实例，此实例仅是获得当前类的非静态的属性或方法，不可以通过此实例操作数据
        /// </summary>
        public static StaffBusinessTrip Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each read of this property creates a new object, so two reads never share an
                // instance.
                return new StaffBusinessTrip();
            }
        }

        #endregion

        #region 重写基类的实例方法

        /// <summary>
        /// 数据读取器到实体类的转换
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffBusinessTripInfo Info = new StaffBusinessTripInfo();
            SmartDataReader DataReader = new SmartDataReader(dataReader);
            
            Info.ID = DataReader.GetString("ID");
            Info.Staff_ID = DataReader.GetString("Staff_ID");
            Info.StartDate = DataReader.GetString("StartDate");
            Info.EndDate = DataReader.GetString("EndDate");
            // Days and Seq are the only integer fields. Days is taken from the row as stored; this
            // code does not compute it from StartDate and EndDate, which are read as strings.
            Info.Days = DataReader.GetInt32("Days");
            Info.Destination = DataReader.GetString("Destination");
            Info.Country = DataReader.GetString("Country");
            Info.Reason = DataReader.GetString("Reason");
            Info.Note = DataReader.GetString("Note");
            Info.Seq = DataReader.GetInt32("Seq");
            
            return Info;
        }

        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            StaffBusinessTripInfo Info = obj;

            // Hashtable.Add throws on a repeated key, so each of the ten column names appears
            // once.
            Hashtable htb = new Hashtable();
            
            htb.Add("ID", Info.ID);
            htb.Add("Staff_ID", Info.Staff_ID);
            htb.Add("StartDate", Info.StartDate);
            htb.Add("EndDate", Info.EndDate);
            htb.Add("Days", Info.Days);
            htb.Add("Destination", Info.Destination);
            htb.Add("Country", Info.Country);
            htb.Add("Reason", Info.Reason);
            htb.Add("Note", Info.Note);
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
            // A new dictionary is created on every call, so changes a caller makes to the result
            // do not carry over to later calls. The keys are the same ten column names used above,
            // and Dictionary.Add throws if one is listed twice.
            Dictionary<string, string> htbColumnNameAlias = new Dictionary<string, string>();
            htbColumnNameAlias.Add("ID",""); // 主键
            htbColumnNameAlias.Add("Staff_ID","公务员基础信息ID");
            htbColumnNameAlias.Add("StartDate","开始时间");
            htbColumnNameAlias.Add("EndDate","结束时间");
            htbColumnNameAlias.Add("Days","天数");
            htbColumnNameAlias.Add("Destination","出差地点");
            htbColumnNameAlias.Add("Country","国家/地区");
            htbColumnNameAlias.Add("Reason","出差原因");
            htbColumnNameAlias.Add("Note","备注");
            htbColumnNameAlias.Add("Seq","序号");

            return htbColumnNameAlias;
        }

        #endregion
        
    }
}
