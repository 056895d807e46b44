/*
 * Converts between rows of the review table and ReviewInfo objects, and reads the distinct values
 * of single columns. DataReaderToEntity and GetHashByEntity override hooks of BaseDALSQLite, which
 * calls them to turn a row into an entity and an entity into column/value pairs. GetParts,
 * GetLackItem, GetReportDoctors and GetProfessor each pass a fixed column name to GetList, which
 * runs its own query and returns that column's non-empty distinct values.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.ValvaRix.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace MELNEMEX.ValvaRix.DALSQLite
{
    public class Review : BaseDALSQLite<ReviewInfo>, IReview
    {
        public static Review Instance
        {
            // Each access builds a new Review, so no state is shared between callers.
            get { return new Review(); }
        }

        /// <summary>
        /// Passes the table name "Review" and key column "ID" to the base class.
        /// </summary>
        public Review() : base("Review", "ID")
        {
        }

        /// <summary>
        /// 将IDataReader转换为实体对象
        /// </summary>
        protected override ReviewInfo DataReaderToEntity(IDataReader dataReader)
        {
            ReviewInfo entity = new ReviewInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            // The field names passed to SmartDataReader must match the table's column names
            // exactly.
            entity.ID = sdr.GetInt32("ID");
            entity.姓名 = sdr.GetString("姓名");
            entity.性别 = sdr.GetString("性别");
            entity.ID号 = sdr.GetString("ID号");
            entity.部位 = sdr.GetString("部位");
            entity.最后诊断 = sdr.GetString("最后诊断");
            entity.汇报医生 = sdr.GetString("汇报医生");
            entity.主管教授 = sdr.GetString("主管教授");
            entity.是否重点 = sdr.GetString("是否重点");
            entity.主任主刀 = sdr.GetString("主任主刀");

            entity.缺项 = sdr.GetString("缺项");
            entity.备注 = sdr.GetString("备注");

            return entity;
        }

        /// <summary>
        /// 将实体对象转换为键值对列表
        /// </summary>
        protected override Hashtable GetHashByEntity(ReviewInfo obj)
        {
            // ID is the only field read in DataReaderToEntity that is not put into the hash.
            Hashtable hash = new Hashtable();
            ReviewInfo entity = (ReviewInfo)obj;
            hash.Add("姓名", entity.姓名);
            hash.Add("性别", entity.性别);
            hash.Add("ID号", entity.ID号);
            hash.Add("部位", entity.部位);
            hash.Add("最后诊断", entity.最后诊断);
            hash.Add("汇报医生", entity.汇报医生);
            hash.Add("主管教授", entity.主管教授);
            hash.Add("是否重点", entity.是否重点);
            hash.Add("主任主刀", entity.主任主刀);
            hash.Add("缺项", entity.缺项);
            hash.Add("备注", entity.备注);
            return hash;
        }

        #region 自定义方法
        /// <summary>
        /// 从数据库获取
        /// </summary>
        /// <param name="rowName">行名称</param>
        /// <returns></returns>
        private List<string> GetList(string rowName)
        {
            // The column name is placed straight into the SQL text, so callers pass only the fixed
            // names used below; distinct collapses repeated values.
            string tsql = string.Format("select distinct {0} from {1} ", rowName, tableName);

            List<string> lst = new List<string>();

            Database db = DatabaseFactory.CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(tsql);
            string value = string.Empty;
            // The using block closes the reader even if reading throws.
            using (IDataReader dataReader = db.ExecuteReader(cmd))
            {
                while (dataReader.Read())
                {
                    value = dataReader[rowName].ToString();
                    // A NULL cell arrives as DBNull, whose ToString is empty, so NULLs and empty
                    // strings are both dropped: rows A, A, NULL, B give [A, B].
                    if (!string.IsNullOrEmpty(value))
                    {
                        lst.Add(value);
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// 获取检查部位项
        /// </summary>
        /// <returns></returns>
        public List<string> GetParts()
        {
            return GetList("部位");
        }

        /// <summary>
        /// 获取缺项原因项
        /// </summary>
        /// <returns></returns>
        public List<string> GetLackItem()
        {
            return GetList("缺项");
        }

        /// <summary>
        /// 获取汇报医生
        /// </summary>
        /// <returns></returns>
        public List<string> GetReportDoctors()
        {
            return GetList("汇报医生");
        }

        /// <summary>
        /// 获取教授
        /// </summary>
        /// <returns></returns>
        public List<string> GetProfessor()
        {
            // Like the other getters, this returns an empty list when the column has no non-empty
            // values.
            return GetList("主管教授");
        }

        #endregion

    }
}
