/*
 * Maps family-member rows of a staff record between data readers and StaffFamilyInfo entities for
 * the generic BaseDALAccess layer. Reading goes column by column through SmartDataReader into a
 * new entity. Saving goes the other way, turning an entity into a Hashtable keyed by the same nine
 * column names, which its summary says drives the generated SQL. The two overrides must stay in
 * step: a column added to only one of them would be read but never saved, or saved but never read.
 */
using System.Data;
using System.Text;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALAccess
{
    //DAL的数据访问层接口，实行接口+工厂的架构，这是利于设计模式的开发方式

    /// <summary>
    /// 数据访问层，继承抽象类，实现接口，主要利用里氏替换原则
    /// </summary>
    public class StaffFamily : BaseDALAccess<StaffFamilyInfo>, IStaffFamily
    {

        /// <summary> 提供外部访问的静态成员 </summary>
        public static StaffFamily Instance
        {
            get
            {
                // Each access constructs a fresh StaffFamily, so callers share no instance or
                // state through this property.
                return new StaffFamily();
            }
        }

        /// <summary>
        /// 把数据对象映射给实体对象
        /// </summary>
        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffFamilyInfo tModel = new StaffFamilyInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
                                                                        tModel.ID = dr.GetString("ID");
                                                                    tModel.Staff_ID = dr.GetString("Staff_ID");
                                                                    tModel.Name = dr.GetString("Name");
                                                                    tModel.Relation = dr.GetString("Relation");
                                                                    tModel.Sex = dr.GetString("Sex");
                                                                    // BirthDate and Seq are read with typed getters, and
                                                                    // every other column is read as a string.
                                                                    tModel.BirthDate = dr.GetDateTime("BirthDate");
                                                                    tModel.Political = dr.GetString("Political");
                                                                    tModel.ServeUnit = dr.GetString("ServeUnit");
                                                                    tModel.Seq = dr.GetInt32("Seq");
                                                    return tModel;
        }

        /// <summary>
        /// 给要保存的实体对象做HASH运算，动态产生SQL语句
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            // The cast leaves tModel null when obj is null, so the first Add then throws
            // NullReferenceException.
            StaffFamilyInfo tModel = obj as StaffFamilyInfo;
            Hashtable ht = new Hashtable();
                                                                                                    // The keys are distinct column names, so
                                                                                                    // Hashtable.Add never hits its duplicate-key
                                                                                                    // exception here, and the ID is included alongside
                                                                                                    // the other fields.
                                                                                                    ht.Add("ID", tModel.ID);
                                                                                                ht.Add("Staff_ID", tModel.Staff_ID);
                                                                                                ht.Add("Name", tModel.Name);
                                                                                                ht.Add("Relation", tModel.Relation);
                                                                                                ht.Add("Sex", tModel.Sex);
                                                                    ht.Add("BirthDate", tModel.BirthDate);
                                                                ht.Add("Political", tModel.Political);
                                                                ht.Add("ServeUnit", tModel.ServeUnit);
                                                            ht.Add("Seq", tModel.Seq);
                                    return ht;
        }

    }
}
