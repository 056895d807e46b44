namespace MELNEMEX.Framework.Commons
{
    public partial class AppConfig
    {
        /// <summary>The appSettings value of the key ("" when absent).</summary>
        public string this[string keyName]
        {
            get { return AppConfigGet(keyName); }
            set { AppConfigSet(keyName, value); }
        }
    }
}
