using System;
using System.Collections.Generic;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 业务对象工厂: one shared instance of each business class, made on first use.
    /// </summary>
    public partial class BLLFactory<T> where T : class
    {
        private static readonly object sync = new object();
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (sync)
                    {
                        if (instance == null)
                            instance = (T)Activator.CreateInstance(typeof(T), true);
                    }
                }
                return instance;
            }
        }
    }
}
