using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.ValvaRix.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.ValvaRix.DALSQLite
{
    /// <summary>
    /// 随访信息数据访问 (SQLite, table followreport; the business layer names its columns hospitalno and sfdate).
    /// </summary>
    public class Follow : BaseDALSQLite<FollowInfo>, IFollow
    {
        public static Follow Instance
        {
            get { return new Follow(); }
        }

        public Follow() : base("followreport", "ID")
        {
        }

        /// <summary>
        /// 将IDataReader转换为实体对象
        /// </summary>
        protected override FollowInfo DataReaderToEntity(IDataReader dataReader)
        {
            FollowInfo entity = new FollowInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetInt32("ID");
            entity.住院号 = sdr.GetString("hospitalno");
            entity.病人姓名 = sdr.GetString("patientname");
            entity.随访日期 = sdr.GetDateTime("sfdate");
            entity.随访方式 = sdr.GetString("sfmethod");
            entity.随访状态 = sdr.GetString("sfstatus");
            entity.进展或死亡时间 = sdr.GetString("progress");
            entity.有无影像资料 = sdr.GetString("hasimages");
            entity.随访者 = sdr.GetString("sfperson");
            entity.下次随访期限 = sdr.GetInt32("nextperiod");
            entity.随访备注 = sdr.GetString("remark");
            return entity;
        }

        /// <summary>
        /// 将实体对象转换为键值对列表
        /// </summary>
        protected override Hashtable GetHashByEntity(FollowInfo info)
        {
            Hashtable hash = new Hashtable();
            hash.Add("hospitalno", info.住院号);
            hash.Add("patientname", info.病人姓名);
            hash.Add("sfdate", info.随访日期);
            hash.Add("sfmethod", info.随访方式);
            hash.Add("sfstatus", info.随访状态);
            hash.Add("progress", info.进展或死亡时间);
            hash.Add("hasimages", info.有无影像资料);
            hash.Add("sfperson", info.随访者);
            hash.Add("nextperiod", info.下次随访期限);
            hash.Add("remark", info.随访备注);
            return hash;
        }

        /// <summary>
        /// 获取所有随访人
        /// </summary>
        public List<string> GetSFPerson()
        {
            string sql = string.Format("select distinct sfperson from {0} order by sfperson", tableName);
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
        /// 某住院号最近的一次随访
        /// </summary>
        public FollowInfo GetTopRecord(string hospitalNo)
        {
            string condition = string.Format("hospitalno='{0}'", (hospitalNo ?? "").Replace("'", "''"));
            List<FollowInfo> list = FindWithPager(condition, new PagerInfo { CurrenetPageIndex = 1, PageSize = 1 }, "sfdate", true);
            return list.Count > 0 ? list[0] : null;
        }
    }
}
