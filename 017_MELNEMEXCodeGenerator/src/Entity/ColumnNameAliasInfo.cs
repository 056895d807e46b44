/*
 * Carries, as a data contract, the alias, UI control type and description given to one column of a
 * named table. Each property is virtual and reads or writes its own private backing field, and
 * every DataMember-marked property takes part in serialization.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace MELNEMEX.CodeGenerator.Entity
{
    /// <summary>
    /// 数据库表或字段的别名
    /// </summary>
    [DataContract]
    public class ColumnNameAliasInfo : BaseEntity
    {
        #region Constructors

        public ColumnNameAliasInfo()
        {
            // Each new instance gets a fresh GUID string as its ID, so a caller that creates one
            // and inserts it need not assign a key first.
            this.ID = System.Guid.NewGuid().ToString();
        }

        #endregion

        #region Private Memebers

        private string _ID;
        private string _TableName;
        private string _ColumnName;
        private string _ColumnAlias;
        /// <summary>
        /// Stored as free text; nothing in this class checks it against a set of control kinds.
        /// </summary>
        private string _UIControlType;
        private string _Description;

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
        public virtual string ColumnName
        {
            get { return this._ColumnName; }
            set { this._ColumnName = value; }
        }

        [DataMember]
        public virtual string ColumnAlias
        {
            get { return this._ColumnAlias; }
            set { this._ColumnAlias = value; }
        }

        [DataMember]
        public virtual string UIControlType
        {
            get { return this._UIControlType; }
            set { this._UIControlType = value; }
        }

        [DataMember]
        public virtual string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }

        #endregion
    }
}
