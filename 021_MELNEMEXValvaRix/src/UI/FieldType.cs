/*
 * Lists the kinds of field editing; the explicit values 0 to 3 keep stored numbers stable if
 * members are reordered.
 */
using System;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 字段编辑类型
    /// </summary>
    [Serializable]
    public enum FieldType
    {
        Text = 0,
        Numeric = 1,
        DateTime = 2,
        DropdownList = 3
    }
}
