namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
    /// <summary>
    /// 生成过程中写入日志的文字。
    /// </summary>
    public static class Wordings
    {
        public const string OutputFileImplementationClass = "output the file of the implementation class";
    }
}
