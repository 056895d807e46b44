namespace MELNEMEX.Pager.Entity
{
    /// <summary>
    /// 公共常量
    /// </summary>
    public static partial class PubConstant
    {
        /// <summary>The name of the hospital database's connection string in the program's config.</summary>
        public static string hmsConnectionString = "hmsConnectionString";
    }
}
