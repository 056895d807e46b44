using System;
using System.IO;
using MELNEMEX.Framework.Commons;

namespace EnterpriseLibMixProject
{
    /// <summary>
    /// 生成项目的各层名称（也是各层的输出目录名）。
    /// </summary>
    [Serializable]
    public class ProjectName
    {
        public ProjectName()
        {
            Entity = "Entity";
            DTO = "DTO";
            Mapping = "Mapping";
            IDAL = "IDAL";
            DAL = "DAL";
            IBLL = "IBLL";
            BLL = "BLL";
            WCFService = "WCFService";
        }

        public string Entity { get; set; }
        public string DTO { get; set; }
        public string Mapping { get; set; }
        public string IDAL { get; set; }
        public string DAL { get; set; }
        public string IBLL { get; set; }
        public string BLL { get; set; }
        public string WCFService { get; set; }
    }

    /// <summary>
    /// 项目设置，保存在程序目录下的 EnterpriseLibMixProject.xml。
    /// </summary>
    [Serializable]
    public class ProjectData
    {
        public ProjectData()
        {
            ProjectNameList = new ProjectName();
        }

        public ProjectName ProjectNameList { get; set; }

        private static string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EnterpriseLibMixProject.xml"); }
        }

        public void Load()
        {
            if (!File.Exists(FileName))
            {
                return;
            }
            try
            {
                ProjectData data = XmlHelper.XmlDeserialize(FileName, typeof(ProjectData)) as ProjectData;
                if (data != null && data.ProjectNameList != null)
                {
                    ProjectNameList = data.ProjectNameList;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
        }

        public void Save()
        {
            XmlHelper.XmlSerialize(FileName, this, typeof(ProjectData));
        }
    }
}
