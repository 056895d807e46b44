using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.ValvaRix.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.ValvaRix.DALSQLite
{
    /// <summary>
    /// 挂号信息数据访问 (SQLite, table Registration)
    /// </summary>
    public class Registration : BaseDALSQLite<RegistrationInfo>, IRegistration
    {
        public static Registration Instance
        {
            get { return new Registration(); }
        }

        public Registration() : base("Registration", "ID")
        {
        }

        /// <summary>
        /// 将IDataReader转换为实体对象
        /// </summary>
        protected override RegistrationInfo DataReaderToEntity(IDataReader dataReader)
        {
            RegistrationInfo entity = new RegistrationInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetInt32("ID");
            entity.姓名 = sdr.GetString("姓名");
            entity.性别 = sdr.GetString("性别");
            entity.年龄 = sdr.GetDouble("年龄");
            entity.ID号 = sdr.GetString("ID号");
            entity.住院号 = sdr.GetString("住院号");
            entity.入院日期 = sdr.GetDateTime("入院日期");
            entity.出院日期 = sdr.GetDateTime("出院日期");
            entity.诊断 = sdr.GetString("诊断");
            entity.详细诊断 = sdr.GetString("详细诊断");
            entity.病理诊断 = sdr.GetString("病理诊断");
            entity.病理号 = sdr.GetString("病理号");
            entity.手术日期 = sdr.GetDateTime("手术日期");
            entity.手术名称 = sdr.GetString("手术名称");
            entity.家庭住址 = sdr.GetString("家庭住址");
            entity.联系人 = sdr.GetString("联系人");
            entity.邮编 = sdr.GetString("邮编");
            entity.联系电话 = sdr.GetString("联系电话");
            entity.图像储存 = sdr.GetString("图像储存");
            entity.手术评价 = sdr.GetString("手术评价");
            entity.主治医生 = sdr.GetString("主治医生");
            entity.并发症 = sdr.GetString("并发症");
            entity.备注 = sdr.GetString("备注");
            return entity;
        }

        /// <summary>
        /// 将实体对象转换为键值对列表
        /// </summary>
        protected override Hashtable GetHashByEntity(RegistrationInfo info)
        {
            Hashtable hash = new Hashtable();
            hash.Add("姓名", info.姓名);
            hash.Add("性别", info.性别);
            hash.Add("年龄", info.年龄);
            hash.Add("ID号", info.ID号);
            hash.Add("住院号", info.住院号);
            hash.Add("入院日期", info.入院日期);
            hash.Add("出院日期", info.出院日期);
            hash.Add("诊断", info.诊断);
            hash.Add("详细诊断", info.详细诊断);
            hash.Add("病理诊断", info.病理诊断);
            hash.Add("病理号", info.病理号);
            hash.Add("手术日期", info.手术日期);
            hash.Add("手术名称", info.手术名称);
            hash.Add("家庭住址", info.家庭住址);
            hash.Add("联系人", info.联系人);
            hash.Add("邮编", info.邮编);
            hash.Add("联系电话", info.联系电话);
            hash.Add("图像储存", info.图像储存);
            hash.Add("手术评价", info.手术评价);
            hash.Add("主治医生", info.主治医生);
            hash.Add("并发症", info.并发症);
            hash.Add("备注", info.备注);
            return hash;
        }

        private List<string> GetColumnList(string columnName)
        {
            string sql = string.Format("select distinct \"{0}\" from {1} order by \"{0}\"", columnName, tableName);
            List<string> list = new List<string>();
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            using (IDataReader dataReader = db.ExecuteReader(command))
            {
                while (dataReader.Read())
                {
                    string value = dataReader[0].ToString();
                    if (!string.IsNullOrEmpty(value))
                    {
                        list.Add(value);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 获取医生列表
        /// </summary>
        public List<string> GetDoctors()
        {
            return GetColumnList("主治医生");
        }

        /// <summary>
        /// 获取图像储存列表
        /// </summary>
        public List<string> GetPictureStored()
        {
            return GetColumnList("图像储存");
        }
    }
}
