namespace MELNEMEX.ValvaRix.Entity
{
    public partial class AdminInfo
    {
        /// <summary>
        /// Called last by the constructor, once every field has its default; the account needs nothing more.
        /// </summary>
        private static void OnCreated(AdminInfo info)
        {
        }
    }
}
