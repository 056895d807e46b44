using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 简单的 ini 文件读写（[节] 键=值）
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        public void Write(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            int start = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int i = start + 1;
                for (; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
                {
                    if (lines[i].Split('=')[0].Trim() == key)
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
                        return;
                    }
                }
                lines.Insert(i, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }
    }
}
