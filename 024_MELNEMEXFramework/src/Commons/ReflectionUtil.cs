using System;
using System.Reflection;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 反射工具: reads and writes a public property of an object by its name; the value is converted to the
    /// property's type.
    /// </summary>
    public static partial class ReflectionUtil
    {
        private const BindingFlags PropertyFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

        public static object GetProperty(object obj, string propertyName)
        {
            PropertyInfo property = obj.GetType().GetProperty(propertyName, PropertyFlags);
            return property == null ? null : property.GetValue(obj, null);
        }

        public static void SetProperty(object obj, string propertyName, object value)
        {
            PropertyInfo property = obj.GetType().GetProperty(propertyName, PropertyFlags);
            if (property == null)
                throw new ArgumentException(string.Format("{0} has no property {1}.", obj.GetType().Name, propertyName));
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            property.SetValue(obj, value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type), null);
        }
    }
}
