using System;
using System.IO;
using MELNEMEX.Framework.Commons;

namespace EFMixProject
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
    /// 项目设置: the layer names, kept in an XML file beside the program (one file per generator).
    /// </summary>
    [Serializable]
    public abstract class MixProjectData
    {
        protected MixProjectData()
        {
            ProjectNameList = new ProjectName();
        }

        public ProjectName ProjectNameList { get; set; }

        /// <summary>The settings file beside the program.</summary>
        protected abstract string FileName { get; }

        public void Load()
        {
            if (!File.Exists(FileName))
            {
                return;
            }
            try
            {
                MixProjectData data = XmlHelper.XmlDeserialize(FileName, GetType()) as MixProjectData;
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
            XmlHelper.XmlSerialize(FileName, this, GetType());
        }
    }

    /// <summary>
    /// 项目设置，保存在程序目录下的 EFMixProject.xml。
    /// </summary>
    [Serializable]
    public class ProjectData : MixProjectData
    {
        protected override string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EFMixProject.xml"); }
        }
    }
}
