using System.Collections.Generic;
namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
    /// <summary>
    /// 代码生成器适配接口
    /// </summary>
    public interface IAdapter
    {
        /// <summary>
        /// 执行
        /// </summary>
        void Execute();
        /// <summary>
        /// 执行并返回值为字符串形式
        /// </summary>
        /// <returns></returns>
        List<FileNameAndCode> ExecuteString();
    }
}
