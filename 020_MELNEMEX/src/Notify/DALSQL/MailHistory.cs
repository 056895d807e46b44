/*
 * Maps mail history records between database rows and MailHistoryInfo entities for the generic SQL
 * data-access base class, which is bound here to table TB_MailHistory with key column ID.
 * DataReaderToEntity turns one row into an entity, and GetHashByEntity turns an entity back into a
 * column-to-value table. Both use the same fifteen column names, two of which come from
 * PermissionFieldNames.
 */
using System.Collections;
using System.Text;
using System.Data;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Notify.Entity;
using MELNEMEX.Notify.IDAL;

namespace MELNEMEX.Notify.DALSQL
{
    /// <summary> 数据访问SQL实现：MailHistory。 </summary>
    public class MailHistory : MELNEMEX.Framework.ControlUtil.BaseDALSQL<MailHistoryInfo >, IMailHistory
    {
        /// <summary>
        /// Hands the table name and primary key column to the base class.
        /// </summary>
        public MailHistory() : base("TB_MailHistory", "ID")
        {
        }

        /// <summary>
        /// Each read of Instance builds a new object, so no instance is cached or shared between
        /// callers.
        /// </summary>
        public static MailHistory Instance { get { return new MailHistory(); } }

        #region 数据转换

        protected override MailHistoryInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Reads only the reader's current row, so the caller must already have advanced the
            // reader onto a row.
            SmartDataReader sdr = new SmartDataReader(dataReader);
            MailHistoryInfo obj = new MailHistoryInfo();
            obj.ID = sdr.GetString(MailHistoryInfo.FieldID);
            obj.Title = sdr.GetString(MailHistoryInfo.FieldTitle);
            obj.Content = sdr.GetString(MailHistoryInfo.FieldContent);
            obj.ToEmail = sdr.GetString(MailHistoryInfo.FieldToEmail);
            obj.BCC = sdr.GetString(MailHistoryInfo.FieldBCC);
            obj.CC = sdr.GetString(MailHistoryInfo.FieldCC);
            obj.Attachments = sdr.GetString(MailHistoryInfo.FieldAttachments);
            obj.IntStatus = sdr.GetInt32(MailHistoryInfo.FieldIntStatus);
            obj.Status = sdr.GetString(MailHistoryInfo.FieldStatus);
            obj.ErrorMsg = sdr.GetString(MailHistoryInfo.FieldErrorMsg);
            obj.IsSystem = sdr.GetInt32(MailHistoryInfo.FieldIsSystem);
            obj.Editor = sdr.GetString(MailHistoryInfo.FieldEditor);
            obj.AddTime = sdr.GetDateTime(MailHistoryInfo.FieldAddTime);
            // The department and company column names come from PermissionFieldNames, not
            // MailHistoryInfo, so the table must also carry these permission columns.
            obj.Dept_ID = sdr.GetString(MELNEMEX.Pager.Entity.PermissionFieldNames.Dept_ID);
            obj.Company_ID = sdr.GetString(MELNEMEX.Pager.Entity.PermissionFieldNames.Company_ID);
            return obj;
        }

        protected override Hashtable GetHashByEntity(MailHistoryInfo obj)
        {
            // Hashtable.Add throws on a duplicate key, so every column name added below must be
            // distinct.
            Hashtable hash = new Hashtable();
            hash.Add(MailHistoryInfo.FieldID, obj.ID);
            hash.Add(MailHistoryInfo.FieldTitle, obj.Title);
            hash.Add(MailHistoryInfo.FieldContent, obj.Content);
            hash.Add(MailHistoryInfo.FieldToEmail, obj.ToEmail);
            hash.Add(MailHistoryInfo.FieldBCC, obj.BCC);
            hash.Add(MailHistoryInfo.FieldCC, obj.CC);
            hash.Add(MailHistoryInfo.FieldAttachments, obj.Attachments);
            hash.Add(MailHistoryInfo.FieldIntStatus, obj.IntStatus);
            hash.Add(MailHistoryInfo.FieldStatus, obj.Status);
            hash.Add(MailHistoryInfo.FieldErrorMsg, obj.ErrorMsg);
            hash.Add(MailHistoryInfo.FieldIsSystem, obj.IsSystem);
            hash.Add(MailHistoryInfo.FieldEditor, obj.Editor);
            hash.Add(MailHistoryInfo.FieldAddTime, obj.AddTime);
            hash.Add(MELNEMEX.Pager.Entity.PermissionFieldNames.Dept_ID, obj.Dept_ID);
            hash.Add(MELNEMEX.Pager.Entity.PermissionFieldNames.Company_ID, obj.Company_ID);
            return hash;
        }
        #endregion
    }
}
