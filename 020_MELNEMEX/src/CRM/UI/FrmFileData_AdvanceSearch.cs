/*
 * Connects the advanced-search dialog to the grid. It records the columns gridView2 displays and
 * passes them, with the field types from bllFile, to frmAdvanceSearch. It then subscribes Search,
 * so a change of conditions reloads the grid.
 */
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 组合条件查询
    /// </summary>
    public partial class FrmFileData : BaseDock
    {
        #region 代码块
        /// <summary>
        /// 组合条件查询
        /// </summary>
        private void SetControlProperty()
        {
            _displayColumns = GridControlHelper.GetDisplayColumns(this.gridView2);

            frmAdvanceSearch.DisplayColumns = _displayColumns;
            frmAdvanceSearch.FieldTypeTable = bllFile.GetFieldTypeList();
            frmAdvanceSearch.ConditionChanged +=
                new FrmAdvanceSearch.ConditionChangedEventHandler(Search);
        }
        #endregion
    }
}
