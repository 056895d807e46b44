/*
 * Maps staff vacation rows to StaffVacationInfo entities and back, building on BaseDALOracle. One
 * method reads a row into an entity, one turns an entity into a Hashtable keyed by column name,
 * and one lists the columns with empty aliases. These three share a single set of ten names, so a
 * schema change means editing each of them together.
 */
namespace MELNEMEX.StaffData.DALOracle
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffVacation : BaseDALOracle<StaffVacationInfo>, IStaffVacation
    {
        /// <summary>
        /// Builds an entity from the reader's current row by column name using SmartDataReader. The
        /// two date columns are taken as strings, while Days and Seq are read as Int32, which
        /// requires numeric columns for those two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffVacationInfo info = new StaffVacationInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            info.Days = reader.GetInt32("Days");
            info.VacationLocation = reader.GetString("VacationLocation");
            info.Country = reader.GetString("Country");
            info.EmergencyPhone = reader.GetString("EmergencyPhone");
            info.Note = reader.GetString("Note");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        /// <summary>
        /// Produces a Hashtable from the entity using the reader's column names as keys, with Days
        /// and Seq boxed as ints. Adding a key twice throws, so every name must stay unique.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
        {
            StaffVacationInfo info = obj;
            Hashtable hashtable = new Hashtable();
            hashtable.Add("ID", info.ID);
            hashtable.Add("Staff_ID", info.Staff_ID);
            hashtable.Add("StartDate", info.StartDate);
            hashtable.Add("EndDate", info.EndDate);
            hashtable.Add("Days", info.Days);
            hashtable.Add("VacationLocation", info.VacationLocation);
            hashtable.Add("Country", info.Country);
            hashtable.Add("EmergencyPhone", info.EmergencyPhone);
            hashtable.Add("Note", info.Note);
            hashtable.Add("Seq", info.Seq);
            return hashtable;
        }

        /// <summary>
        /// Gives every one of the ten columns an empty alias. Dictionary.Add throws on a duplicate
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("ID", "");
            dictionary.Add("Staff_ID", string.Empty);
            dictionary.Add("StartDate", string.Empty);
            dictionary.Add("EndDate", string.Empty);
            dictionary.Add("Days", string.Empty);
            dictionary.Add("VacationLocation", string.Empty);
            dictionary.Add("Country", string.Empty);
            dictionary.Add("EmergencyPhone", string.Empty);
            dictionary.Add("Note", string.Empty);
            dictionary.Add("Seq", string.Empty);
            return dictionary;
        }

        public static StaffVacation Instance
        {
            // Creates a fresh StaffVacation on each access, so this property is not a singleton
            // and callers get separate objects.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new StaffVacation();
            }
        }
    }
}
