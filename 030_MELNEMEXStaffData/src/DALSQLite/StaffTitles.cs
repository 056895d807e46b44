/*
 * Converts staff title records between SQLite reader rows and StaffTitlesInfo objects, and from
 * those objects into hashtables keyed by field constant, within the BaseDALSQLite framework. The
 * reader and hashtable mappings cover the same six fields, from ID to Seq.
 */
using System.Collections;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQLite
{
    public class StaffTitles : BaseDALSQLite<StaffTitlesInfo>, IStaffTitles, IBaseDAL<StaffTitlesInfo>
    {
        public static StaffTitles Instance
        {
            
            // Every access yields a separate StaffTitles object.
            get { return new StaffTitles(); }
        }

        
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo entity = new StaffTitlesInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
			entity.ID = sdr.GetString(StaffTitlesInfo.FieldID);		
			entity.Staff_ID = sdr.GetString(StaffTitlesInfo.FieldStaff_ID);		
			entity.Titles = sdr.GetString(StaffTitlesInfo.FieldTitles);		
			// ObtainDate and AppointDate are kept as strings, so no date parsing happens here; Seq
			// alone is read with GetInt32.
			entity.ObtainDate = sdr.GetString(StaffTitlesInfo.FieldObtainDate);		
			entity.AppointDate = sdr.GetString(StaffTitlesInfo.FieldAppointDate);		
			entity.Seq = sdr.GetInt32(StaffTitlesInfo.FieldSeq);		
            return entity;
        }
        
        protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo entity = obj as StaffTitlesInfo;
            // A fresh hashtable is built per call; Add would throw if two field constants were
            // equal.
            Hashtable ht = new Hashtable();
			ht.Add(StaffTitlesInfo.FieldID, entity.ID);
			ht.Add(StaffTitlesInfo.FieldStaff_ID, entity.Staff_ID);
			ht.Add(StaffTitlesInfo.FieldTitles, entity.Titles);
			ht.Add(StaffTitlesInfo.FieldObtainDate, entity.ObtainDate);
			ht.Add(StaffTitlesInfo.FieldAppointDate, entity.AppointDate);
			ht.Add(StaffTitlesInfo.FieldSeq, entity.Seq);
            return ht;
        }
    }
}
