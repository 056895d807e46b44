/*
 * Holds one registration record as a serializable BaseEntity whose properties are all virtual. The
 * constructor gives every string property an empty string, ID and 年龄 zero, and the three date
 * properties the current local time, so a new instance has no null strings and no
 * DateTime.MinValue dates.
 */
using System;

namespace MELNEMEX.ValvaRix.Entity
{
    /// <summary>
    /// RegistrationInfo：实体类
    /// </summary>
    [Serializable]
    public class RegistrationInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
    {
        public virtual int ID { get; set; }
        public virtual string 姓名 { get; set; }
        public virtual string 性别 { get; set; }
        /// <summary>
        /// 年龄 is a double, so it can hold fractional values, and the constructor starts it at 0.
        /// </summary>
        public virtual double 年龄 { get; set; }
        public virtual string ID号 { get; set; }
        public virtual string 住院号 { get; set; }
        public virtual DateTime 入院日期 { get; set; }
        public virtual DateTime 出院日期 { get; set; }
        public virtual string 诊断 { get; set; }
        public virtual string 详细诊断 { get; set; }
        public virtual string 病理诊断 { get; set; }
        public virtual string 病理号 { get; set; }
        public virtual DateTime 手术日期 { get; set; }
        public virtual string 手术名称 { get; set; }
        public virtual string 家庭住址 { get; set; }
        public virtual string 联系人 { get; set; }
        public virtual string 邮编 { get; set; }
        public virtual string 联系电话 { get; set; }
        public virtual string 图像储存 { get; set; }
        public virtual string 手术评价 { get; set; }
        public virtual string 主治医生 { get; set; }
        public virtual string 并发症 { get; set; }
        public virtual string 备注 { get; set; }


        #region Model
        /// <summary>
        /// Callers that leave a property unset get these defaults rather than null, so string
        /// properties can be used without null checks.
        /// </summary>
        public RegistrationInfo()
        {
            this.ID = 0;
            this.姓名 = "";
            this.性别 = "";
            this.年龄 = 0;
            this.ID号 = "";
            this.住院号 = "";
            // DateTime.Now is read once for each of the three dates, so the initial values of
            // 入院日期, 出院日期 and 手术日期 can differ by a few ticks.
            this.入院日期 = DateTime.Now;
            this.出院日期 = DateTime.Now;
            this.诊断 = "";
            this.详细诊断 = "";
            this.病理诊断 = "";
            this.病理号 = "";
            this.手术日期 = DateTime.Now;
            this.手术名称 = "";
            this.家庭住址 = "";
            this.联系人 = "";
            this.邮编 = "";
            this.联系电话 = "";
            this.图像储存 = "";
            this.手术评价 = "";
            this.主治医生 = "";
            this.并发症 = "";
            this.备注 = "";

        }
        #endregion

    }
}
