/*
 * Maps transmission report records between the TB_TransmissionReport SQLite table, keyed by
 * ReportID, and TransmissionReportInfo objects. Reading goes column by column through
 * SmartDataReader into a new entity. Writing turns an entity into a Hashtable keyed by the same
 * column names, so both directions must agree on spellings such as lowercase "send" and
 * "filesize". A third method lists property names with empty aliases for joined queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Starter.Entity;
using MELNEMEX.Framework.Starter.IDAL;

namespace MELNEMEX.Framework.Starter.DALSQLite
{
    ///<summary>
    ///数据文件传输报告表  
    ///</summary>
    public class TransmissionReport : BaseDALSQLite<TransmissionReportInfo>, ITransmissionReport
    {
        public static TransmissionReport Instance
        {
            // Each access builds a fresh instance, so nothing is cached or shared between callers.
            get { return new TransmissionReport(); }
        }

        #region 构造函数
        public TransmissionReport()
            : base("TB_TransmissionReport", "ReportID")//要进行数据库操作的表名和主键名
        {

        }
        #endregion

        #region 方法
        /// <summary>
        /// 从SmartDataReader读取数据到数据实体。
        /// </summary>
        /// <param name="dataReader">SmartDataReader</param>
        /// <returns>数据实体</returns>
        protected override TransmissionReportInfo DataReaderToEntity(IDataReader dataReader)
        {
            // The column names here must match the keys in GetHashByEntity. Several are lowercase
            // even though the property is capitalised; for example, column "send" fills Send.
            TransmissionReportInfo entity = new TransmissionReportInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ReportID = dr.GetString("ReportID");
            entity.NO = dr.GetString("NO");
            entity.Send = dr.GetString("send");
            entity.Receiver = dr.GetString("Receiver");
            entity.Type = dr.GetString("type");
            entity.Filename = dr.GetString("filename");
            // Read as a 64-bit integer to match the long property, so sizes beyond the Int32 range
            // are kept whole.
            entity.Filesize = dr.GetInt64("filesize");
            // Start stays a string, while Senddate is read as a DateTime.
            entity.Start = dr.GetString("start");
            entity.Senddate = dr.GetDateTime("senddate");
            entity.Remark = dr.GetString("remark");
            entity.Direction = dr.GetString("direction");
            return entity;
        }

        /// <summary>
        /// 将实体对象转换为散列表
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>散列表</returns>
        protected override Hashtable GetHashByEntity(TransmissionReportInfo entity)
        {
            //先传入TransmissionReportInfo的实体。Begin ========== 
            TransmissionReportInfo obj = (entity as TransmissionReportInfo);
            //先传入TransmissionReportInfo的实体。End ========== 
            Hashtable ht = new Hashtable();
            //先传入TransmissionReportInfo的属性值到ht中。Begin ========== 
            ht.Add("ReportID", obj.ReportID);
            // Hashtable.Add throws on a repeated key, so each column name may appear only once.
            ht.Add("NO", obj.NO);
            ht.Add("send", obj.Send);
            ht.Add("Receiver", obj.Receiver);
            ht.Add("type", obj.Type);
            ht.Add("filename", obj.Filename);
            ht.Add("filesize", obj.Filesize);
            ht.Add("start", obj.Start);
            ht.Add("senddate", obj.Senddate);
            ht.Add("remark", obj.Remark);
            ht.Add("direction", obj.Direction);

            //先传入TransmissionReportInfo的属性值到ht中。End ========== 
            return ht;
        }

        #region 联合查询，获取实体属性的别名


        /// <summary> 
        /// 获取列名别名设置 
        /// </summary> 
        /// <returns>返回设置了的列名别名</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            // The keys here are property names such as Send and Type, not the lowercase column
            // names used above, and every alias is empty.
            dictionary.Add("ReportID", "");
            dictionary.Add("NO", "");
            dictionary.Add("Send", "");
            dictionary.Add("Receiver", "");
            dictionary.Add("Type", "");
            dictionary.Add("Filename", "");
            dictionary.Add("Filesize", "");
            dictionary.Add("Start", "");
            dictionary.Add("Senddate", "");
            dictionary.Add("Remark", "");
            dictionary.Add("Direction", "");

            return dictionary;
        }


        #endregion
        #endregion

    }
}
