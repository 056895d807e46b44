/*
 * Provides business logic for NotifyTemplateInfo records on top of BaseBLL, adding a lookup that
 * builds a condition from a template type and passes it to baseDal.Find.
 */
using System.Collections.Generic;
using MELNEMEX.Notify.Entity;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Notify.IDAL;
using MELNEMEX.Notify;
namespace MELNEMEX.Notify.BLL
{
    public class NotifyTemplate : BaseBLL<NotifyTemplateInfo>
    {
        public NotifyTemplate()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, ResLanguageMng.EBIEx4iDA6a(426364));
        }

        /// <summary>
        /// 获取指定类型的通知模板集合
        /// </summary>
        public List<NotifyTemplateInfo> GetTempalte(TemplateType type)
        {
            // The enum is cast to int, so the format string receives its numeric value rather than
            // its name.
            string sqlTxt = string.Format(ResLanguageMng.EBIEx4iDA6a(426376), (int)type);
            return baseDal.Find(sqlTxt);
        }
    }
}
