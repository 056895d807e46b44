/*
 * Maps rows of the staff family-member table to StaffFamilyInfo entities and back through the
 * BaseDALAccess<StaffFamilyInfo> hooks. DataReaderToEntity reads nine named columns from the
 * current reader row, and GetHashByEntity writes the same nine names into a Hashtable. No
 * GetColumnNameAlias override is given here.
 */
using System.Text;

using System.Collections;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using System.Data;
using MELNEMEX.Framework.Commons;

using MELNEMEX.Pager.Entity;

namespace MELNEMEX.StaffData.DALAccess
{
    /// <summary>
    /// StaffFamily
    /// 家庭成员信息表数据层实现
    /// </summary>
    public class StaffFamily : BaseDALAccess<StaffFamilyInfo>, IStaffFamily
    {
        public static StaffFamily Instance
        {
            // Each access creates a new StaffFamily rather than returning a stored one.
            get { return new StaffFamily(); }
        }

        #region IStaffFamily 成员

        /// <summary>
        /// 把dataReader转为实体对象
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>实体对象</returns>
        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            // BirthDate is the only column read with GetDateTime, while the other dates in this
            // layer are read as strings; Seq is read as Int32 and the rest as strings.
            StaffFamilyInfo entity = new StaffFamilyInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            //ID
            entity.ID = smartReader.GetString("ID");
            //Staff_ID
            entity.Staff_ID = smartReader.GetString("Staff_ID");
            //Name
            entity.Name = smartReader.GetString("Name");
            //Relation
            entity.Relation = smartReader.GetString("Relation");
            //Sex
            entity.Sex = smartReader.GetString("Sex");
            //BirthDate
            entity.BirthDate = smartReader.GetDateTime("BirthDate");
            //Political
            entity.Political = smartReader.GetString("Political");
            //ServeUnit
            entity.ServeUnit = smartReader.GetString("ServeUnit");
            //Seq
            entity.Seq = smartReader.GetInt32("Seq");
            return entity;

        }

        /// <summary>
        /// BirthDate is stored as a boxed DateTime and Seq as a boxed int. The keys must match the
        /// names read in DataReaderToEntity, and a null obj throws on the first property access.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {


            StaffFamilyInfo currentEntity = obj;

            return new Hashtable
                   {
                        {"ID",currentEntity.ID},
                        {"Staff_ID",currentEntity.Staff_ID},
                        {"Name",currentEntity.Name},
                        {"Relation",currentEntity.Relation},
                        {"Sex",currentEntity.Sex},
                        {"BirthDate",currentEntity.BirthDate},
                        {"Political",currentEntity.Political},
                        {"ServeUnit",currentEntity.ServeUnit},
                        {"Seq",currentEntity.Seq}
          };
        }
        #endregion

    }

}
