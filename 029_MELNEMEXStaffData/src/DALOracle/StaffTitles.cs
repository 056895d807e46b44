/*
 * Oracle data-access class for staff professional title records, built on the generic
 * BaseDALOracle base class. DataReaderToEntity fills a StaffTitlesInfo from six named columns of
 * the current reader row. GetHashByEntity turns the entity back into a Hashtable keyed by the same
 * six names, so the read mapping and the write mapping stay symmetric.
 */
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 员工职称数据层实例类.
    /// </summary>
    public class StaffTitles : MELNEMEX.Framework.ControlUtil.BaseDALOracle<MELNEMEX.StaffData.Entity.StaffTitlesInfo>, MELNEMEX.StaffData.IDAL.IStaffTitles
    {
        /// <summary>
        /// 获取实例.
        /// </summary>
        public static StaffTitles Instance
        {
            get
            {
                // Every access constructs a new StaffTitles rather than returning a shared one.
                return new StaffTitles();
            }
        }

        /// <summary>
        /// DataReader转实体.
        /// </summary>
        /// <param name="dataReader">DataReader.</param> 
        protected override MELNEMEX.StaffData.Entity.StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.StaffData.Entity.StaffTitlesInfo staffTitlesInfo = new MELNEMEX.StaffData.Entity.StaffTitlesInfo();
            // Columns are read by name from the current row; the reader is not advanced here.
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            staffTitlesInfo.ID = smartReader.GetString("ID");
            staffTitlesInfo.Staff_ID = smartReader.GetString("Staff_ID");
            staffTitlesInfo.Titles = smartReader.GetString("Titles");
            // ObtainDate and AppointDate are read as strings, like the dates in the other staff
            // mappings. Seq is the only integer column.
            staffTitlesInfo.ObtainDate = smartReader.GetString("ObtainDate");
            staffTitlesInfo.AppointDate = smartReader.GetString("AppointDate");
            staffTitlesInfo.Seq = smartReader.GetInt32("Seq");

            return staffTitlesInfo;
        }

        /// <summary>
        /// 实体转换成哈希表.
        /// </summary>
        /// <param name="obj">实体类.</param> 
        protected override System.Collections.Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffTitlesInfo obj)
        {
            // The cast is to the parameter's declared type, so it performs no real conversion. A
            // null obj throws at the first property read.
            MELNEMEX.StaffData.Entity.StaffTitlesInfo staffTitlesInfo = obj as MELNEMEX.StaffData.Entity.StaffTitlesInfo;

            // The keys repeat the column names read in DataReaderToEntity; Seq goes in as a boxed
            // int.
            return new System.Collections.Hashtable() {
        {"ID", staffTitlesInfo.ID},
        {"Staff_ID", staffTitlesInfo.Staff_ID},
        {"Titles", staffTitlesInfo.Titles},
        {"ObtainDate", staffTitlesInfo.ObtainDate},
        {"AppointDate", staffTitlesInfo.AppointDate},
        {"Seq", staffTitlesInfo.Seq}
        };
        }

    }
}
