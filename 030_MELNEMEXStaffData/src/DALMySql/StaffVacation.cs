/*
 * Maps staff vacation records between database rows and StaffVacationInfo entities for a MySQL
 * data layer built on BaseDALMySql. DataReaderToEntity reads one row's columns into an entity, and
 * GetHashByEntity turns an entity back into a parameter table keyed by the same column names.
 * GetColumnNameAlias pairs each column key with an alias string. All three methods use the same
 * ten StringTable keys in the same order, so adding or renaming a column means changing all three
 * to keep reads, writes and aliases aligned.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// 数据层：员工休假档案
    /// </summary>
    public class StaffVacation : BaseDALMySql<StaffVacationInfo>, IStaffVacation
    {

        /// <summary>
        /// Each access builds a new StaffVacation instead of returning a cached one, so callers
        /// share no state through this property.
        /// </summary>
        public static StaffVacation Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get { return new StaffVacation(); }
        }
        /// <summary>
        /// Fills a new entity from the reader's current row. Days and Seq are read as Int32 and the
        /// other eight fields as strings, so StartDate and EndDate stay in whatever string form the
        /// column gives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffVacationInfo staffVacationInfo = new StaffVacationInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            staffVacationInfo.ID = dr.GetString(StringTable.Get(178));
            staffVacationInfo.Staff_ID = dr.GetString(StringTable.Get(1716));
            staffVacationInfo.StartDate = dr.GetString(StringTable.Get(1736));
            staffVacationInfo.EndDate = dr.GetString(StringTable.Get(1758));
            staffVacationInfo.Days = dr.GetInt32(StringTable.Get(2062));
            staffVacationInfo.VacationLocation = dr.GetString(StringTable.Get(2842));
            staffVacationInfo.Country = dr.GetString(StringTable.Get(1776));
            staffVacationInfo.EmergencyPhone = dr.GetString(StringTable.Get(2878));
            staffVacationInfo.Note = dr.GetString(StringTable.Get(792));
            staffVacationInfo.Seq = dr.GetInt32(StringTable.Get(1706));
            return staffVacationInfo;
        }
        /// <summary>
        /// Keys here must match those read in DataReaderToEntity, so an entity that is written can
        /// be read back into the same properties. Hashtable.Add throws on a repeated key, so each
        /// StringTable number may appear only once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
        {
            StaffVacationInfo staffVacationInfo = obj;
            Hashtable htParameter = new Hashtable();
            htParameter.Add(StringTable.Get(178), staffVacationInfo.ID);
            htParameter.Add(StringTable.Get(1716), staffVacationInfo.Staff_ID);
            htParameter.Add(StringTable.Get(1736), staffVacationInfo.StartDate);
            htParameter.Add(StringTable.Get(1758), staffVacationInfo.EndDate);
            htParameter.Add(StringTable.Get(2062), staffVacationInfo.Days);
            htParameter.Add(StringTable.Get(2842), staffVacationInfo.VacationLocation);
            htParameter.Add(StringTable.Get(1776), staffVacationInfo.Country);
            htParameter.Add(StringTable.Get(2878), staffVacationInfo.EmergencyPhone);
            htParameter.Add(StringTable.Get(792), staffVacationInfo.Note);
            htParameter.Add(StringTable.Get(1706), staffVacationInfo.Seq);
            return htParameter;
        }
        /// <summary>
        /// Builds a new dictionary on every call, mapping each column key to a second StringTable
        /// entry used as its alias. Dictionary.Add throws on duplicate keys, as the Hashtable above
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            System.Collections.Generic.Dictionary<string, string> list = new System.Collections.Generic.Dictionary<string, string>();
            list.Add(StringTable.Get(178), StringTable.Get(952));
            list.Add(StringTable.Get(1716), StringTable.Get(1932));
            list.Add(StringTable.Get(1736), StringTable.Get(1944));
            list.Add(StringTable.Get(1758), StringTable.Get(1956));
            list.Add(StringTable.Get(2062), StringTable.Get(2116));
            list.Add(StringTable.Get(2842), StringTable.Get(2910));
            list.Add(StringTable.Get(1776), StringTable.Get(2138));
            list.Add(StringTable.Get(2878), StringTable.Get(2922));
            list.Add(StringTable.Get(792), StringTable.Get(2158));
            list.Add(StringTable.Get(1706), StringTable.Get(1980));
            return list;
        }
    }
}
