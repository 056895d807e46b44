/*
 * Reads and writes string values under one subkey of the current user's registry hive. The subkey
 * path is resolved once in the static constructor and shared by both methods. ReadValue opens the
 * subkey read-only and turns any failure into an empty string. WriteValue opens it writable,
 * creates it if absent, then stores the value.
 */
using System;
using System.Runtime.CompilerServices;

namespace RegistrySettings
{
    /// <summary>
    /// 当前用户注册表中配置值的读写操作
    /// </summary>
    sealed class RegistryStore
    {
        static string subKeyPath;

        static RegistryStore()
        {
            subKeyPath = TextResources.StringDecoder.sPj22bXWnM(34);
        }

        /// <summary>
        /// 获取配置参数 <paramref name="key"/>
        /// </summary>
        /// <param name="key">配置参数名称</param>
        /// <returns>配置参数 <paramref name="key"/> 对应的值，读取失败时为空字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadValue(string key)
        {
            // Checked before the try, so a null key throws instead of yielding an empty string.
            if (null == key)
                throw new ArgumentNullException("key");
            string result = string.Empty;
            try
            {
                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKeyPath);
                // A missing subkey or value gives null here, and the resulting exception is caught
                // below, producing "".
                result = registryKey.GetValue(key).ToString();
            }
            catch
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// 保存配置值到注册表
        /// </summary>
        /// <param name="key">配置参数</param>
        /// <param name="value">配置参数的值</param>
        /// <returns>总是返回 false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WriteValue(string key, string value)
        {
            bool result = false;
            Microsoft.Win32.RegistryKey registryKey = null;
            if (null == key)
                throw new ArgumentNullException("key");
            if (null == value)
                throw new ArgumentNullException("value");
            //打开子键
            result = false;
            // Passing true requests write access, which SetValue needs.
            registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKeyPath, true);

            if (null == registryKey)
            {
                registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(subKeyPath);
            }

            //写入参数
            registryKey.SetValue(key, value);
            // Returns false whatever happens; write errors surface as exceptions instead.
            return result;
        }
    }
}
