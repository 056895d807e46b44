using System.Collections.Generic;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 程序内的全局缓存: values shared between screens by key, e.g. "LoginUserInfo".
    /// </summary>
    public partial class Cache
    {
        private static readonly Cache instance = new Cache();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static Cache Instance
        {
            get { return instance; }
        }

        /// <summary>The cached value, or null when the key was never stored.</summary>
        public object this[string key]
        {
            get
            {
                lock (values)
                {
                    object value;
                    return values.TryGetValue(key, out value) ? value : null;
                }
            }
            set
            {
                lock (values)
                    values[key] = value;
            }
        }

        public void Insert(string key, object value)
        {
            this[key] = value;
        }
    }
}
