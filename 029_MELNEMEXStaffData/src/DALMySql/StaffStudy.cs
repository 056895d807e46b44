/*
 * Maps staff study records between a MySQL result set and StaffStudyInfo objects for the shared
 * base data-access class. DataReaderToEntity fills a new entity from ten named columns of the
 * current row. GetHashByEntity writes the same ten fields back under the same names. Both lists
 * must stay in step whenever a column changes.
 */
namespace MELNEMEX.StaffData.DALMySql
{
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffStudy : BaseDALMySql<StaffStudyInfo>, IStaffStudy, IBaseDAL<StaffStudyInfo>
    {
        /// <summary>
        /// Gives a new StaffStudy on each access instead of one cached instance.
        /// </summary>
        public static StaffStudy Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                new StaffStudy();
        }

        /// <summary>
        /// Only Seq is read as an integer. IsFullTime and both dates are read as strings, so no
        /// parsing or checking of their contents happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo info = new StaffStudyInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            info.School = reader.GetString("School");
            info.Specialty = reader.GetString("Specialty");
            info.Education = reader.GetString("Education");
            info.Degree = reader.GetString("Degree");
            info.IsFullTime = reader.GetString("IsFullTime");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        /// <summary>
        /// Uses the same keys as the reader, with Seq stored as a boxed integer; a Hashtable keeps
        /// no defined order, so the listing order here carries no meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            StaffStudyInfo info = obj;
            return new Hashtable { 
                { "ID", info.ID },
                { 
                    "Staff_ID",
                    info.Staff_ID
                },
                { 
                    "StartDate",
                    info.StartDate
                },
                { 
                    "EndDate",
                    info.EndDate
                },
                { 
                    "School",
                    info.School
                },
                { 
                    "Specialty",
                    info.Specialty
                },
                { 
                    "Education",
                    info.Education
                },
                { 
                    "Degree",
                    info.Degree
                },
                { 
                    "IsFullTime",
                    info.IsFullTime
                },
                { 
                    "Seq",
                    info.Seq
                }
            };
        }
    }
}
