/*
 * Maps notify template records between database rows and NotifyTemplateInfo objects, using the
 * TB_NotifyTemplate table keyed by ID. DataReaderToEntity turns a read row into an entity, and
 * GetHashByEntity turns an entity into a column-name-to-value table. Both use the same eleven
 * column names, so renaming a column means changing both methods.
 */
using System.Collections;
using System.Data;
using System.Text;
using MELNEMEX.Notify.IDAL;
using MELNEMEX.Notify.Entity;
using System.Runtime.CompilerServices;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Notify.DALSQL
{
    /// <summary>
    /// 范型类标识类：NotifyTemplateInfo类（通知模板）
    /// </summary>	
    public class NotifyTemplate : BaseDALSQL<NotifyTemplateInfo>, INotifyTemplate
    {
        /// <summary>
        /// Hands the table name and key column to BaseDALSQL.
        /// </summary>
        public NotifyTemplate() : base("TB_NotifyTemplate", "ID")
        {
        }


        /// <summary>
        /// 获取对象实例
        /// </summary>
        public static NotifyTemplate Instance
        {
            // Builds a new NotifyTemplate on every access, so callers share no instance state
            // through this property.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new NotifyTemplate(); }
        }
        /// <summary>
        /// 得到类的实体通过IDataReader 
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>类的实体</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override NotifyTemplateInfo DataReaderToEntity(IDataReader dataReader)
        {
                    NotifyTemplateInfo entity = new NotifyTemplateInfo();
                    SmartDataReader dr = new SmartDataReader(dataReader);
                    
					entity.ID = dr.GetString("ID") ;
					// Any exception while reading TemplateType is swallowed, and the entity keeps
					// whatever TemplateType value it was constructed with.
					try{entity.TemplateType = (TemplateType)dr.GetInt32("TemplateType");}
                    catch{}
					entity.Category = dr.GetString("Category") ;
					entity.Title = dr.GetString("Title") ;
					entity.Content = dr.GetString("Content") ;
					entity.Attachments = dr.GetString("Attachments") ;
					entity.IsSystem = dr.GetInt32("IsSystem") ;
					entity.Editor = dr.GetString("Editor") ;
					entity.AddTime = dr.GetDateTime("AddTime") ;
					entity.Dept_ID = dr.GetString("Dept_ID") ;
					entity.Company_ID = dr.GetString("Company_ID") ;
			return entity;
        }

        /// <summary>
        /// 得到与表相关的对象.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(NotifyTemplateInfo obj)
        {
            NotifyTemplateInfo entity = (NotifyTemplateInfo)obj;
                    Hashtable ht = new Hashtable();

                    // Hashtable.Add throws on a duplicate key, so each column name may appear only
                    // once.
                    ht.Add("ID",entity.ID);
                    // The enum is stored as its integer value, matching the GetInt32 read in
                    // DataReaderToEntity.
                    ht.Add("TemplateType",(int)entity.TemplateType);
                    ht.Add("Category", entity.Category);
                    ht.Add("Title",entity.Title);
                    ht.Add("Content",entity.Content);
                    ht.Add("Attachments",entity.Attachments);
                    ht.Add("IsSystem",entity.IsSystem);
                    ht.Add("Editor",entity.Editor);
                    ht.Add("AddTime",entity.AddTime);
                    ht.Add("Dept_ID",entity.Dept_ID);
                    ht.Add("Company_ID",entity.Company_ID);
            return ht;
        }
    }
}
