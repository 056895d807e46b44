/*
 * Describes one stored procedure: its name, text, owning database and parameters keyed by string.
 * The constructor gives each new instance an empty parameter dictionary, so callers can add
 * parameters right away.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    public class ProcedureInfo
    {
        private IDictionary<string, ProcParameterInfo> _ParameterList;
        private NameElement _Name;

        public NameElement Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Text;

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private DatabaseInfo _ParentDatabase;

        public DatabaseInfo ParentDatabase
        {
            get { return _ParentDatabase; }
            set { _ParentDatabase = value; }
        }

        /// <summary>
        /// The setter keeps the caller's dictionary itself, so passing null leaves this property
        /// null, and later changes made through either reference show in both places.
        /// </summary>
        public IDictionary<string, ProcParameterInfo> ParameterList
        {
            get
            {

                return _ParameterList;

            }
            set
            {
                _ParameterList = value;
            }
        }
        
        public override string ToString()
        {
            return StringUtil.ToString(this);
        }
        public ProcedureInfo()
        {
            _ParameterList = new Dictionary<string, ProcParameterInfo>();
        }

    }
}
