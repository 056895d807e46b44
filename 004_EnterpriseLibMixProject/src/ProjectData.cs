using System;
using System.IO;

namespace EnterpriseLibMixProject
{
    /// <summary>
    /// 项目设置，保存在程序目录下的 EnterpriseLibMixProject.xml。
    /// </summary>
    [Serializable]
    public class ProjectData : EFMixProject.MixProjectData
    {
        protected override string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EnterpriseLibMixProject.xml"); }
        }
    }
}
