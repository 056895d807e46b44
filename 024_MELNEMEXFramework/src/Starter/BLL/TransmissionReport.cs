/*
 * Business-layer class for transmission report records. Its behaviour comes from the generic base,
 * which the constructor sets up with this type's full name and this assembly's name.
 */
using MELNEMEX.Framework.Starter.Entity;
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Framework.Starter.BLL
{
    ///<summary>
    ///数据文件传输报告表  
    ///</summary>
    public class TransmissionReport : BaseBLL<TransmissionReportInfo>
    {
        #region 构造函数
        public TransmissionReport()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "BLL.");
        }
        #endregion
    }
}
