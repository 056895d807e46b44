using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// 调用者工厂: gives the screens one shared implementation of a service interface. Which one follows the
    /// appSettings key "CallerType": "win" (the default: the WinformCaller classes, in process), "wcf" (the
    /// ServiceCaller classes) or "api" (the WebApiCaller classes). The implementation is the class in that
    /// caller namespace that implements the interface, looked for in the interface's assembly first.
    /// </summary>
    public partial class CallerFactory<T> where T : class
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
                            instance = (T)Activator.CreateInstance(FindCallerType(), true);
                    }
                }
                return instance;
            }
        }

        /// <summary>The caller namespace's last part for the configured caller type.</summary>
        public static string CallerNamespace()
        {
            string callerType = (ConfigurationManager.AppSettings["CallerType"] ?? "win").Trim().ToLowerInvariant();
            switch (callerType)
            {
                case "wcf": return "ServiceCaller";
                case "api": return "WebApiCaller";
                default: return "WinformCaller";
            }
        }

        private static Type FindCallerType()
        {
            string suffix = "." + CallerNamespace();
            List<Assembly> assemblies = new List<Assembly>();
            assemblies.Add(typeof(T).Assembly);
            assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());
            foreach (Assembly assembly in assemblies)
            {
                if (assembly.IsDynamic)
                    continue;
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types;
                }
                foreach (Type type in types)
                {
                    if (type != null && type.IsClass && !type.IsAbstract && type.Namespace != null
                        && type.Namespace.EndsWith(suffix, StringComparison.Ordinal) && typeof(T).IsAssignableFrom(type))
                        return type;
                }
            }
            throw new TypeLoadException(string.Format("No {0} class implements {1}.", CallerNamespace(), typeof(T).FullName));
        }
    }
}
