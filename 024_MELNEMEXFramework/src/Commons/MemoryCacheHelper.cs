using System;
using System.Collections.Generic;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 内存缓存: keeps the value a function made under a key, until it expires.
    /// </summary>
    public static class MemoryCacheHelper
    {
        private static readonly Dictionary<string, KeyValuePair<DateTime, object>> items = new Dictionary<string, KeyValuePair<DateTime, object>>();

        /// <summary>
        /// The value cached under the key; when there is none, or it is older than the given time, the function
        /// makes it and it is kept for that time.
        /// </summary>
        public static T GetCacheItem<T>(string key, Func<T> cachePopulate, TimeSpan? slidingExpiration = null, DateTime? absoluteExpiration = null)
        {
            lock (items)
            {
                KeyValuePair<DateTime, object> item;
                if (items.TryGetValue(key, out item) && item.Key > DateTime.Now && item.Value is T)
                    return (T)item.Value;
            }
            T value = cachePopulate();
            DateTime expires = absoluteExpiration ?? DateTime.Now + (slidingExpiration ?? TimeSpan.FromMinutes(30));
            lock (items)
                items[key] = new KeyValuePair<DateTime, object>(expires, value);
            return value;
        }

        public static void RemoveCacheItem(string key)
        {
            lock (items)
                items.Remove(key);
        }
    }
}
