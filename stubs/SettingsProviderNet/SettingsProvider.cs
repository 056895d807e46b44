// Stand-in for SettingsProviderNet (replaces the SettingsProviderNet library): the members the suite calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace SettingsProviderNet
{
    /// <summary>Where the settings are kept: one set of name/value pairs per settings class.</summary>
    public interface ISettingsStorage
    {
        void Save(string key, Dictionary<string, string> settings);

        IReadOnlyDictionary<string, string> Load(string key);
    }

    /// <summary>One setting: a public read/write property of a settings class.</summary>
    public interface ISettingDescriptor
    {
        string Key { get; }
        string DisplayName { get; }
        string Description { get; }
        object DefaultValue { get; }
        PropertyInfo Property { get; }
    }

    public class SettingDescriptor : ISettingDescriptor
    {
        public SettingDescriptor(PropertyInfo property)
        {
            Property = property;
            DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(property, typeof(DescriptionAttribute));
            DisplayNameAttribute displayName = (DisplayNameAttribute)Attribute.GetCustomAttribute(property, typeof(DisplayNameAttribute));
            DefaultValueAttribute defaultValue = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute));
            Description = description == null ? property.Name : description.Description;
            DisplayName = displayName == null ? property.Name : displayName.DisplayName;
            DefaultValue = defaultValue == null ? null : defaultValue.Value;
        }

        public string Key { get { return Property.Name; } }
        public string DisplayName { get; private set; }
        public string Description { get; private set; }
        public object DefaultValue { get; private set; }
        public PropertyInfo Property { get; private set; }
    }

    /// <summary>
    /// Reads a settings class from the storage (values not saved yet take their [DefaultValue]) and saves it back.
    /// </summary>
    public class SettingsProvider
    {
        private readonly ISettingsStorage storage;
        private readonly Dictionary<Type, object> cache = new Dictionary<Type, object>();

        public SettingsProvider(ISettingsStorage settingsStorage = null, object secretKey = null)
        {
            storage = settingsStorage;
        }

        public IEnumerable<ISettingDescriptor> ReadSettingMetadata<T>()
        {
            return ReadSettingMetadata(typeof(T));
        }

        public IEnumerable<ISettingDescriptor> ReadSettingMetadata(Type settingsType)
        {
            List<ISettingDescriptor> list = new List<ISettingDescriptor>();
            foreach (PropertyInfo property in settingsType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    list.Add(new SettingDescriptor(property));
            }
            return list;
        }

        /// <summary>The settings; a fresh copy is read from the storage unless a cached one may be returned.</summary>
        public T GetSettings<T>(bool freshCopy = false) where T : new()
        {
            object cached;
            if (!freshCopy && cache.TryGetValue(typeof(T), out cached))
                return (T)cached;
            T settings = new T();
            IReadOnlyDictionary<string, string> saved = storage == null ? null : storage.Load(Key(typeof(T)));
            foreach (ISettingDescriptor descriptor in ReadSettingMetadata<T>())
            {
                string text;
                if (saved != null && saved.TryGetValue(descriptor.Key, out text))
                    descriptor.Property.SetValue(settings, Convert(text, descriptor.Property.PropertyType), null);
                else if (descriptor.DefaultValue != null)
                    descriptor.Property.SetValue(settings, Convert(descriptor.DefaultValue, descriptor.Property.PropertyType), null);
            }
            cache[typeof(T)] = settings;
            return settings;
        }

        public void SaveSettings<T>(T settings)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (ISettingDescriptor descriptor in ReadSettingMetadata<T>())
            {
                object value = descriptor.Property.GetValue(settings, null);
                values[descriptor.Key] = value == null ? null : System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (storage != null)
                storage.Save(Key(typeof(T)), values);
            cache[typeof(T)] = settings;
        }

        private static string Key(Type type)
        {
            return type.Name;
        }

        private static object Convert(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || target.IsInstanceOfType(value))
                return value;
            string text = value.ToString();
            if (text.Length == 0 && target != typeof(string))
                return null;
            if (target.IsEnum)
                return Enum.Parse(target, text);
            return System.Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
        }
    }
}
