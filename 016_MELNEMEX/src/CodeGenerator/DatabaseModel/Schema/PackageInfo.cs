using System.Collections.Generic;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    /// <summary>
    /// 数据包（Oracle package）：名称、包体文本、包内过程名及各过程的参数。
    /// </summary>
    public class PackageInfo
    {
        public PackageInfo()
        {
            ProcedureNameList = new List<string>();
            ParameterList = new Dictionary<string, List<ProcParameterInfo>>();
        }

        public NameElement Name { get; set; }

        public string Text { get; set; }

        public DatabaseInfo ParentDatabase { get; set; }

        public List<string> ProcedureNameList { get; set; }

        public IDictionary<string, List<ProcParameterInfo>> ParameterList { get; set; }

        public override string ToString()
        {
            return Name == null ? string.Empty : Name.ToString();
        }
    }
}
