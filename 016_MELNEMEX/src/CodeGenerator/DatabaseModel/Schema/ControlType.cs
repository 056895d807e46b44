using System.ComponentModel;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    /// <summary>
    /// Kinds of editing control for a column; each Description attribute gives the display label,
    /// so renaming a member changes generated output, not the label.
    /// </summary>
    public enum ControlType
    {
        /// <summary>
        /// 单行文本
        /// </summary>
        [Description("单行文本")]
        text,
        /// <summary>
        /// 多行文本
        /// </summary>
        [Description("多行文本")]
        memo,
        /// <summary>
        /// 日期类型
        /// </summary>
        [Description("日期类型")]
        datetime,
        /// <summary>
        /// 数值类型
        /// </summary>
        [Description("数值类型")]
        numeric,
        /// <summary>
        /// 下拉列表
        /// </summary>
        [Description("下拉列表")]
        combobox,
        /// <summary>
        /// 复选框
        /// </summary>
        [Description("复选框")]
        checkbox
    }
}
