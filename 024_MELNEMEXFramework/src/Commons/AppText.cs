namespace MELNEMEX.Framework.Resource
{
    /// <summary>
    /// 界面提示文字。
    /// </summary>
    public static partial class AppText
    {
        public const string DatabaseConn = "数据库：{0}\r\n";
        public const string GenerateDirectory = "输出目录：{0}\r\n";
        public const string GenerateCodeHappenError = "生成代码时发生错误：";
        public const string BoostrapCompatAgenetSetup = "代码已生成。Bootstrap 页面需要兼容 IE 时，请在页面中加入 X-UA-Compatible 设置。";
    }
}
