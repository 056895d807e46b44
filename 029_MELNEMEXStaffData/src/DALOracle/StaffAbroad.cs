/*
 * Maps rows of a staff-abroad table to StaffAbroadInfo entities and back for the same Oracle data
 * layer, following the Staff pattern: DataReaderToEntity reads each column by name and
 * GetHashByEntity produces a Hashtable under the same eight names. Each record refers to a staff
 * member through Staff_ID.
 */
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using System.Runtime.CompilerServices;
using System.Collections;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 说明：数据访问对象StaffAbroad。该文件请勿修改。
    /// </summary>
    public class StaffAbroad : BaseDALOracle<StaffAbroadInfo>, IStaffAbroad
    {
        #region === 单例构造 ==================
        /// <summary>
        /// A new StaffAbroad object is created on every access.
        /// </summary>
        public static StaffAbroad Instance
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return new StaffAbroad(); }
        }
        #endregion

        #region IStaffAbroad 成员
        /// <summary>
        /// 根据DataReader动态生成实体类。
        /// 供内部调用
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            //StaffAbroad对象
            StaffAbroadInfo info = new StaffAbroadInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);

            info.ID = sdr.GetString("ID");
            info.Staff_ID = sdr.GetString("Staff_ID");
            // StartDate and EndDate are read as strings rather than DateTime values.
            info.StartDate = sdr.GetString("StartDate");
            info.EndDate = sdr.GetString("EndDate");
            info.Country = sdr.GetString("Country");
            info.ServeUnit = sdr.GetString("ServeUnit");
            info.AbroadType = sdr.GetString("AbroadType");
            // Seq is the only integer field and is read with GetInt32.
            info.Seq = sdr.GetInt32("Seq");
            return info;
        }

        /// <summary>
        /// 把实体类转换为Hashtable。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            StaffAbroadInfo info = (StaffAbroadInfo)obj;
            // Keys mirror the column names in DataReaderToEntity one for one; Seq is stored boxed
            // as an int.
            return new Hashtable { 
				{ "ID", info.ID }, 
				{ "Staff_ID", info.Staff_ID }, 
				{ "StartDate", info.StartDate }, 
				{ "EndDate", info.EndDate }, 
				{ "Country", info.Country }, 
				{ "ServeUnit", info.ServeUnit }, 
				{ "AbroadType", info.AbroadType }, 
				{ "Seq", info.Seq }
					
            };
        }
        #endregion
    }
}
