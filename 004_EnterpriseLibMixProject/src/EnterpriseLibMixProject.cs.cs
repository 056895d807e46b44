using System;
using MELNEMEX.CodeGenerator.Core;
using MELNEMEX.Framework.Commons;



namespace EnterpriseLibMixProject
{
    /// <summary>
    /// 项目类型
    /// </summary>
    public enum ProjectType
    {
        /// <summary>
        /// Winform
        /// </summary>
        Winform,
        /// <summary>
        /// 服务
        /// </summary>
        WCF,
        /// <summary>
        /// 混合模式
        /// </summary>
        MixWin,
        /// <summary>
        /// Web
        /// </summary>
        Web,
        // The names the Enterprise Library wizard page uses for the same kinds.
        ALL = MixWin,
        COMMON = WCF,
        WEB = Web
    }
}

namespace EnterpriseLibMixProject.AdapterUI
{
    /// <summary>
    /// 界面类型
    /// </summary>
    public enum ControlTypeEnum
    {
        /// <summary>
        /// 文本框
        /// </summary>
        TextBox,
        /// <summary>
        /// 数值文本框
        /// </summary>
        NumericTextBox,
        /// <summary>
        /// 多行文本文本框
        /// </summary>
        TextArea,
        /// <summary>
        /// 日期控件
        /// </summary>
        DateTime,
        /// <summary>
        /// 表格
        /// </summary>
        DataGrid,
        /// <summary>
        /// 下拉列表
        /// </summary>
        DropdownList,
        /// <summary>
        /// 布尔列表
        /// </summary>
        BooleanList
    }
}
