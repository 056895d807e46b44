using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Attachment.IDAL;
using MELNEMEX.Attachment.Entity;

namespace MELNEMEX.Attachment.DALSQLite
{
    /// <summary>
    /// 上传附件
    /// </summary>
    public partial class FileUpload : BaseDALSQLite<FileUploadInfo>, IFileUpload
    {
        public FileUpload()
            : base("TB_FileUpload", "ID")
        {
            sortField = "AddTime";
        }

        protected override FileUploadInfo DataReaderToEntity(IDataReader dataReader)
        {
            FileUploadInfo info = new FileUploadInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Owner_ID = reader.GetString("Owner_ID");
            info.AttachmentGUID = reader.GetString("AttachmentGUID");
            info.FileName = reader.GetString("FileName");
            info.BasePath = reader.GetString("BasePath");
            info.SavePath = reader.GetString("SavePath");
            info.Category = reader.GetString("Category");
            info.FileSize = reader.GetInt32("FileSize");
            info.FileExtend = reader.GetString("FileExtend");
            info.Editor = reader.GetString("Editor");
            info.AddTime = reader.GetDateTime("AddTime");
            info.DeleteFlag = reader.GetInt32("DeleteFlag");
            return info;
        }

        protected override Hashtable GetHashByEntity(FileUploadInfo obj)
        {
            FileUploadInfo info = obj as FileUploadInfo;
            Hashtable hash = new Hashtable();
            hash.Add("ID", info.ID);
            hash.Add("Owner_ID", info.Owner_ID);
            hash.Add("AttachmentGUID", info.AttachmentGUID);
            hash.Add("FileName", info.FileName);
            hash.Add("BasePath", info.BasePath);
            hash.Add("SavePath", info.SavePath);
            hash.Add("Category", info.Category);
            hash.Add("FileSize", info.FileSize);
            hash.Add("FileExtend", info.FileExtend);
            hash.Add("Editor", info.Editor);
            hash.Add("AddTime", info.AddTime);
            hash.Add("DeleteFlag", info.DeleteFlag);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("Owner_ID", "所属者");
            dict.Add("AttachmentGUID", "附件组别");
            dict.Add("FileName", "文件名");
            dict.Add("BasePath", "基础路径");
            dict.Add("SavePath", "保存路径");
            dict.Add("Category", "附件目录");
            dict.Add("FileSize", "文件大小");
            dict.Add("FileExtend", "文件扩展名");
            dict.Add("Editor", "编辑者");
            dict.Add("AddTime", "添加时间");
            dict.Add("DeleteFlag", "是否已删除");
            return dict;
        }

        /// <summary>按一个字段（所属者、附件组别、编辑者）查找未删除的附件, newest first, a page at a time when a pager is given</summary>
        public List<FileUploadInfo> FindByFields(Dictionary<string, string> fieldValues, PagerInfo pager, DbTransaction trans = null)
        {
            List<string> conditions = new List<string> { "(DeleteFlag IS NULL OR DeleteFlag = 0)" };
            List<object> pairs = new List<object>();
            foreach (KeyValuePair<string, string> pair in fieldValues)
            {
                if (pair.Value == null)
                    continue;
                conditions.Add(string.Format("{0} = {1}{0}", pair.Key, parameterPrefix));
                pairs.Add(pair.Key);
                pairs.Add(pair.Value);
            }
            string sql = string.Format("SELECT * FROM {0} WHERE {1}", tableName, string.Join(" AND ", conditions));
            if (pager == null)
                return GetList(sql + " ORDER BY AddTime DESC", Parameters(pairs.ToArray()), trans);
            return GetListWithPager(sql, pager, Parameters(pairs.ToArray()), trans);
        }
    }
}
