using System;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.Entity
{
    /// <summary>
    /// 复查信息实体
    /// </summary>
    [Serializable]
    public class ReviewInfo : BaseEntity
    {
        public virtual int ID { get; set; }
        public virtual string 姓名 { get; set; }
        public virtual string 性别 { get; set; }
        public virtual string ID号 { get; set; }
        public virtual string 部位 { get; set; }
        public virtual string 最后诊断 { get; set; }
        public virtual string 汇报医生 { get; set; }
        public virtual string 主管教授 { get; set; }
        public virtual string 是否重点 { get; set; }
        public virtual string 主任主刀 { get; set; }
        public virtual string 缺项 { get; set; }
        public virtual string 备注 { get; set; }

        public ReviewInfo()
        {
            this.ID = 0;
            this.姓名 = "";
            this.性别 = "";
            this.ID号 = "";
            this.部位 = "";
            this.最后诊断 = "";
            this.汇报医生 = "";
            this.主管教授 = "";
            this.是否重点 = "";
            this.主任主刀 = "";
            this.缺项 = "";
            this.备注 = "";
        }
    }
}
