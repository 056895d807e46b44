/*
 * Maps staff family-member records between data reader rows and column-keyed hashtables for the
 * MySQL base class it derives from. Both directions use the same nine column names, so a column
 * added to one method belongs in the other too. Instance hands out a new object on each call.
 * Unlike the academic and trip mappers, it does not override the label dictionary.
 */
using System.Collections;
using System.Data;
using System.Text;

using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// 类名：StaffFamily
    /// 描述：StaffFamily数据访问类（MySql版）
    /// </summary>
    public class StaffFamily : MELNEMEX.Framework.ControlUtil.BaseDALMySql<StaffFamilyInfo>, IStaffFamily
    {
        public static StaffFamily Instance
        {
            get { return new StaffFamily(); }
        }

        /// <summary>
        /// 将DataReader转成实体类
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffFamilyInfo entity = new StaffFamilyInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            entity.Name = dr.GetString("Name");
            entity.Relation = dr.GetString("Relation");
            entity.Sex = dr.GetString("Sex");
            // BirthDate is the only field read with GetDateTime, so the entity holds a date value
            // here while the other text fields stay strings. Seq is read as an integer.
            entity.BirthDate = dr.GetDateTime("BirthDate");
            entity.Political = dr.GetString("Political");
            entity.ServeUnit = dr.GetString("ServeUnit");
            entity.Seq = dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 将实体类转成哈希表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            StaffFamilyInfo entity = obj;

            // BirthDate and Seq go into the table as boxed values of their own types, not as
            // strings, and the keys match the reader's column names.
            return new Hashtable() { {"ID",entity.ID},
                            {"Staff_ID",entity.Staff_ID},
                            {"Name",entity.Name},
                            {"Relation",entity.Relation},
                            {"Sex",entity.Sex},
                            {"BirthDate",entity.BirthDate},
                            {"Political",entity.Political},
                            {"ServeUnit",entity.ServeUnit},
                            {"Seq",entity.Seq}
                                          };
        }
    }
}
