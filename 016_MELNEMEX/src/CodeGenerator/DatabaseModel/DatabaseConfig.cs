/*
 * Stores database settings in the XML file at Definition.DatabaseFile, reading and writing the
 * whole array through XmlHelper. Add, Modify and Delete each read the full list, change it in
 * memory, rewrite the file and return the new array. Save replaces the file with an array from the
 * caller. Entries are matched by DatabaseType, ignoring case. The file is the only shared state,
 * and every method that reads it throws if the file is missing.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using MELNEMEX.CodeGenerator.Setting;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.DatabaseModel
{
    /// <summary>
    /// 数据库配置文件处理类
    /// </summary>
    public class DatabaseConfig
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DatabaseConfig() { }

        /// <summary>
        /// 获取程序运行配置信息
        /// </summary>
        /// <returns>程序配置信息</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DatabaseSetting[] ReadSettings()
        {
            // Add, Modify and Delete all begin here, so a missing file makes each of them throw
            // before any change is made.
            if (!File.Exists(Definition.DatabaseFile))
            {
                throw new FileNotFoundException("数据库配置文件没有找到。");
            }
            // The 'as' cast returns null instead of throwing when the file holds a different type;
            // Modify and Delete then skip the write.
            return XmlHelper.XmlDeserialize(Definition.DatabaseFile, typeof(DatabaseSetting[])) as DatabaseSetting[];
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="settings">数据库配置列表</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Save(DatabaseSetting[] settings)
        {
            // A null array writes nothing, so the existing file is left unchanged.
            if (settings != null)
            {
                XmlHelper.XmlSerialize(Definition.DatabaseFile, settings, typeof(DatabaseSetting[]));
                return true;
            }
            return false;
        }

        /// <summary>
        /// 增加数据库设置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DatabaseSetting[] Add(DatabaseSetting setting)
        {
            DatabaseSetting[] settings = DatabaseConfig.ReadSettings();
            // The file is still read when setting is null, and the current list is returned
            // without a write.
            if (setting != null)
            {
                var aList = new System.Collections.Generic.List<DatabaseSetting>(settings);
                // Existing DatabaseType values are not checked, so a second entry with the same
                // type is appended.
                aList.Add(setting);
                settings = aList.ToArray();

                XmlHelper.XmlSerialize(Definition.DatabaseFile, settings, typeof(DatabaseSetting[]));
            }

            return settings;
        }

        /// <summary>
        /// 修改指定的数据库配置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DatabaseSetting[] Modify(DatabaseSetting setting)
        {
            DatabaseSetting[] settings = DatabaseConfig.ReadSettings();

            if (settings != null)
            {
                DatabaseSetting currentSetting = null;
                for (int i = 0; i < settings.Length; i++)
                {
                    currentSetting = settings[i];
                    // The loop does not stop at the first match, so every entry with this type is
                    // updated in place.
                    if (setting.DatabaseType.Equals(currentSetting.DatabaseType, StringComparison.OrdinalIgnoreCase))
                    {
                        currentSetting.AssemblyName = setting.AssemblyName;
                        currentSetting.AssemblyType = setting.AssemblyType;
                        currentSetting.ConnectString = setting.ConnectString;
                    }
                }

                // The file is rewritten even when no entry matched.
                XmlHelper.XmlSerialize(Definition.DatabaseFile, settings, typeof(DatabaseSetting[]));
            }

            return settings;
        }

        /// <summary>
        /// 删除指定的数据的配置文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DatabaseSetting[] Delete(string databaseType)
        {
            DatabaseSetting[] settings = DatabaseConfig.ReadSettings();
            if (settings != null)
            {
                var aList = new System.Collections.Generic.List<DatabaseSetting>(settings);
                // The loop walks the original array and removes from the copy, so the collection
                // being enumerated is never changed.
                foreach(var aSetting in settings)
                {
                    // Every matching entry is removed. ToLower is culture-sensitive, unlike the
                    // ordinal comparison in Modify.
                    if (aSetting.DatabaseType.ToLower() == databaseType.ToLower())
                    {
                        aList.Remove(aSetting);
                    }
                }
                settings = aList.ToArray();

                XmlHelper.XmlSerialize(Definition.DatabaseFile, settings, typeof(DatabaseSetting[]));
            }
            return settings;
        }
    }
}
