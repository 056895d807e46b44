using System;
using System.Reflection;

namespace MELNEMEX.Framework.ControlUtil
{
    public partial class BaseEntity
    {
        /// <summary>
        /// Gives a new entity its starting values: each writable DateTime property still at its default
        /// (creation and edit times) is set to now.
        /// </summary>
        protected void Init(BaseEntity entity)
        {
            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.PropertyType == typeof(DateTime) && property.CanWrite && property.CanRead
                    && property.GetIndexParameters().Length == 0 && (DateTime)property.GetValue(entity, null) == default(DateTime))
                    property.SetValue(entity, DateTime.Now, null);
            }
        }
    }
}
