/*
 * Maps one table name to its alias as a serializable entity, read and written by the
 * TableNameAlias logic class, which looks rows up by TableName and updates them by ID.
 */
using System;

using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;
namespace MELNEMEX.CodeGenerator.Entity
{
    /// <summary>
    /// 数据库表的别名
    /// </summary>
    [DataContract]
    public class TableNameAliasInfo :BaseEntity
    {
        #region Constructors

        public TableNameAliasInfo()
        {
            // The constructor-generated GUID becomes the key used when UpdateAlias inserts a new
            // alias row.
            this.ID = System.Guid.NewGuid().ToString();
        }

        #endregion

        #region Private Memebers

        /// <summary>
        /// Each virtual property reads or writes only its own backing field, with no checks on null
        /// or empty values.
        /// </summary>
        private string _ID;
        private string _TableName;
        private string _TableAlias;

        #endregion

        #region Properties

        [DataMember]
        public virtual string ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

        [DataMember]
        public virtual string TableName
        {
            get { return this._TableName; }
            set { this._TableName = value; }
        }

        [DataMember]
        public virtual string TableAlias
        {
            get { return this._TableAlias; }
            set { this._TableAlias = value; }
        }

        #endregion
    }
}
