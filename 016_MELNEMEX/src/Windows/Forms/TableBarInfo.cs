using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace MELNEMEX.Windows.Forms
{
    /// <summary>
    /// Holds what is being processed: the tables, views, procedures and packages, plus the callback
    /// that reports progress. Views, procedures and packages are keyed by string.
    /// </summary>
    public class TableBarInfo
    {
        #region Fields
        private IProgressCallback _progress;
        private IList<TableInfo> _tableList;
        private IDictionary<string, ViewInfo> _viewList;
        private IDictionary<string, ProcedureInfo> _procedureList;
        private IDictionary<string, PackageInfo> _packageList;

        /// <summary>
        /// Carries any extra object a caller attaches. This class never reads it.
        /// </summary>
        private object _extensableObject;
        #endregion

        #region Properties
        public object ExtensableObject
        {
            get { return this._extensableObject; }
            set { this._extensableObject = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="TableBarInfo" /> class.
        /// </summary>
        /// <param name="tableList">The table list.</param>
        /// <param name="progress">The progress.</param>
        public TableBarInfo(IList<TableInfo> tableList, IProgressCallback progress)
        {
            // These empty collections are replaced straight away by the arguments below. A null
            // tableList therefore leaves TableList null, and the view, procedure and package
            // dictionaries stay empty and non-null.
            this._tableList = new List<TableInfo>();
            this._viewList = new Dictionary<string, ViewInfo>();
            this._procedureList = new Dictionary<string, ProcedureInfo>();
            this._packageList = new Dictionary<string, PackageInfo>();

            // The caller's list is stored as given, not copied, so changes the caller makes later
            // show up here.
            this._tableList = tableList;
            this._progress = progress;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="TableBarInfo" /> class.
        /// </summary>
        /// <param name="tableList">The table list.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="viewList">The view list.</param>
        /// <param name="procedureList">The procedure list.</param>
        /// <param name="packageList">The package list.</param>
        public TableBarInfo(IList<TableInfo> tableList, IProgressCallback progress,
                            IDictionary<string, ViewInfo> viewList, 
                            IDictionary<string, ProcedureInfo> procedureList,
                            IDictionary<string, PackageInfo> packageList)
        {
            // The empty defaults are overwritten by the arguments. Passing null for any dictionary
            // leaves that property null, not empty.
            this._tableList = new List<TableInfo>();
            this._viewList = new Dictionary<string, ViewInfo>();
            this._procedureList = new Dictionary<string, ProcedureInfo>();
            this._packageList = new Dictionary<string, PackageInfo>();

            // All five references are kept as passed in, with no copy and no null check.
            this._tableList = tableList;
            this._progress = progress;
            this._viewList = viewList;
            this._procedureList = procedureList;
            this._packageList = packageList;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the table list.
        /// </summary>
        /// <value>The table list.</value>
        public IList<TableInfo> TableList
        {
            get { return this._tableList; }
            set { this._tableList = value; }
        }
        
        /// <summary>
        /// Gets or sets the view list.
        /// </summary>
        /// <value>The view list.</value>
        public IDictionary<string, ViewInfo> ViewList
        {
            get { return this._viewList; }
            set { this._viewList = value; }
        }
        
        /// <summary>
        /// Gets or sets the procedure list.
        /// </summary>
        /// <value>The procedure list.</value>
        public IDictionary<string, ProcedureInfo> ProcedureList
        {
            get { return this._procedureList; }
            set { this._procedureList = value; }
        }
        
        /// <summary>
        /// Gets or sets the package list.
        /// </summary>
        /// <value>The package list.</value>
        public IDictionary<string, PackageInfo> PackageList
        {
            get { return this._packageList; }
            set { this._packageList = value; }
        }
        
        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        /// <value>The progress.</value>
        public IProgressCallback Progress
        {
            get { return this._progress; }
            set { this._progress = value; }
        }
        #endregion
    }
}
