/*
 * Maps notify template records between database rows and NotifyTemplateInfo objects for the SQLite
 * data layer. The generic base class is given the table and key column names, and this class
 * supplies two overrides: DataReaderToEntity builds an entity from a row, and GetHashByEntity
 * builds a column-to-value table from an entity. Both use the same Constant field names, so a
 * column added to one must be added to the other. TemplateType is written as its int value and
 * read back with GetInt32 and a cast.
 */
using System.Collections;
using System.Data.Common;
using System.Text;

using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.Notify.Entity;
using MELNEMEX.Notify.IDAL;

namespace MELNEMEX.Notify.DALSQLite
{
    /// <summary>
    /// 数据访问类:NotifyTemplate
    /// </summary>
    public class NotifyTemplate : BaseDALSQLite<NotifyTemplateInfo>, INotifyTemplate
    {
        public NotifyTemplate() : base("TB_NotifyTemplate", "ID")
        {
        }

        /// <summary>
        /// 静态实例化本类
        /// </summary>
        public static NotifyTemplate Instance
        {
            get
            {
                // Each access builds a new instance instead of returning a shared one, so no state
                // is carried between callers.
                return new NotifyTemplate();
            }
        }

        #region  BaseDAL成员

        #region 从DataReader中读取信息

        /// <summary>
        /// 从DataReader中读取对象的信息，赋值给对象
        /// </summary>
        /// <param name="dataReader">输出参数:对象已经赋值</param>
        /// <returns>返回赋值完毕的对象</returns>
        protected override NotifyTemplateInfo DataReaderToEntity(IDataReader dataReader)
        {
            NotifyTemplateInfo entity = new NotifyTemplateInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);

            entity.Editor = reader.GetString(Constant.FieldEditor);
            entity.ID = reader.GetString(Constant.FieldID);
            try
            {
                // If reading or casting the type column throws, the exception is swallowed and
                // TemplateType keeps its default value, so the rest of the row still loads.
                entity.TemplateType = (TemplateType)reader.GetInt32(Constant.FieldTemplateType);
            }
            catch { }
            entity.Category = reader.GetString(Constant.FieldCategory);

            entity.Title = reader.GetString(Constant.FieldTitle);
            entity.Content = reader.GetString(Constant.FieldContent);
            entity.Attachments = reader.GetString(Constant.FieldAttachments);
            entity.IsSystem = reader.GetInt32(Constant.FieldIsSystem);
            entity.AddTime = reader.GetDateTime(Constant.FieldAddTime);
            entity.Dept_ID = reader.GetString(Constant.FieldDept_ID);
            entity.Company_ID = reader.GetString(Constant.FieldCompany_ID);

            return entity;
        }

        #endregion

        #region 得到对象的属性/值集合

        /// <summary>
        /// 得到对象实体的属性及数据库对应的字段值
        /// </summary>
        /// <param name="obj">对象实体</param>
        /// <returns>HashTable</returns>
        protected override Hashtable GetHashByEntity(NotifyTemplateInfo obj)
        {
            NotifyTemplateInfo entity = obj;
            Hashtable ht = new Hashtable();
            // Hashtable.Add throws on a duplicate key, so every Constant field name used here must
            // be distinct.
            ht.Add(Constant.FieldEditor, entity.Editor);
            ht.Add(Constant.FieldID, entity.ID);
            // Stored as the enum's integer value, which matches the GetInt32 read and cast in
            // DataReaderToEntity.
            ht.Add(Constant.FieldTemplateType, (int)entity.TemplateType);
            ht.Add(Constant.FieldCategory, entity.Category);

            ht.Add(Constant.FieldTitle, entity.Title);
            ht.Add(Constant.FieldContent, entity.Content);
            ht.Add(Constant.FieldAttachments, entity.Attachments);
            ht.Add(Constant.FieldIsSystem, entity.IsSystem);
            ht.Add(Constant.FieldAddTime, entity.AddTime);
            ht.Add(Constant.FieldDept_ID, entity.Dept_ID);
            ht.Add(Constant.FieldCompany_ID, entity.Company_ID);

            return ht;
        }

        #endregion
        #endregion
    }
}
