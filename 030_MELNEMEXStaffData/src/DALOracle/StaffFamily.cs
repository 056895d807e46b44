/*
 * Maps per-staff family-member rows, with a name, relation, sex, birth date, political status and
 * work unit, between data rows and StaffFamilyInfo objects. DataReaderToEntity reads the nine
 * columns, and GetHashByEntity emits them under the same names.
 */
namespace MELNEMEX.StaffData.DALOracle
{
    using Framework.Commons;
    using Framework.ControlUtil;
    using Entity;
    using IDAL;
    using System.Collections;
    using System.Data;
    using System.Text;

    public class StaffFamily : BaseDALOracle<StaffFamilyInfo>, IStaffFamily
    {
        /// <summary>
        /// Each access yields a new StaffFamily.
        /// </summary>
        public static StaffFamily Instance
        {
            get { return new StaffFamily(); }
        }

        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffFamilyInfo entity = new StaffFamilyInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.Name = reader.GetString("Name");
            entity.Relation = reader.GetString("Relation");
            entity.Sex = reader.GetString("Sex");
            // Unlike the text date fields in the other mappers here, BirthDate is read through
            // GetDateTime, so the column must hold a value that the reader can convert to a
            // DateTime.
            entity.BirthDate = reader.GetDateTime("BirthDate");
            entity.Political = reader.GetString("Political");
            entity.ServeUnit = reader.GetString("ServeUnit");
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            StaffFamilyInfo entity = (StaffFamilyInfo)obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("Name", entity.Name);
            ht.Add("Relation", entity.Relation);
            ht.Add("Sex", entity.Sex);
            // BirthDate goes into the table as the DateTime the entity holds, not as a string.
            ht.Add("BirthDate", entity.BirthDate);
            ht.Add("Political", entity.Political);
            ht.Add("ServeUnit", entity.ServeUnit);
            ht.Add("Seq", entity.Seq);
            return ht;
        }
    }
}
