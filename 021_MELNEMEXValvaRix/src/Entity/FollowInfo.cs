/*
 * Holds one follow-up record as a serializable data object derived from BaseEntity, with a private
 * backing field behind each public virtual property. The accessors only store and return values,
 * with no checks or conversions, so callers must supply valid data.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.Entity
{
    /// <summary>
    /// 随访信息实体
    /// </summary>
    [Serializable]
    public class FollowInfo:BaseEntity
    {
        #region Model
        /// <summary>
        /// ID starts at 0 until a value is assigned.
        /// </summary>
        private int _id = 0;
        /// <summary>
        /// Text fields start as empty strings, so an unset text property reads as "" rather than
        /// null, though a setter can still store null.
        /// </summary>
        private string _patientid = "";
        private string _patientname = "";
        /// <summary>
        /// With no initializer, an unset 随访日期 reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _followdate;
        private string _method = "";
        private string _followstatus = "";
        /// <summary>
        /// Stored as free text rather than a DateTime, so it can hold either a date or progress
        /// notes, and it is never parsed here.
        /// </summary>
        private string _deadorfollowdate = "";
        /// <summary>
        /// Kept as a string rather than a bool, so any text is accepted.
        /// </summary>
        private string _hasimages = "";
        private string _recorder = "";
        /// <summary>
        /// Defaults to 0 and accepts any int, including negatives, because 下次随访期限 does no range
        /// check.
        /// </summary>
        private int _leftday = 0;
        private string _comment = "";
        public virtual int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 住院号
        /// </summary>
        public virtual string 住院号
        {
            set { _patientid = value; }
            get { return _patientid; }
        }
        /// <summary>
        /// 病人姓名
        /// </summary>
        public virtual string 病人姓名
        {
            set { _patientname = value; }
            get { return _patientname; }
        }
        /// <summary>
        /// 随访日期
        /// </summary>
        public virtual DateTime 随访日期
        {
            set { _followdate = value; }
            get { return _followdate; }
        }
        /// <summary>
        /// 回访方式
        /// </summary>
        public virtual string 随访方式
        {
            set { _method = value; }
            get { return _method; }
        }
        /// <summary>
        /// 病人是否死亡
        /// </summary>
        public virtual string 随访状态
        {
            set { _followstatus = value; }
            get { return _followstatus; }
        }
        /// <summary>
        /// 病人死亡时间或随访进展
        /// </summary>
        public virtual string 进展或死亡时间
        {
            set { _deadorfollowdate = value; }
            get { return _deadorfollowdate; }
        }
        /// <summary>
        /// 是否有影像资料
        /// </summary>
        public virtual string 有无影像资料
        {
            set { _hasimages = value; }
            get { return _hasimages; }
        }
        /// <summary>
        /// 随访人
        /// </summary>
        public virtual string 随访者
        {
            set { _recorder = value; }
            get { return _recorder; }
        }
        /// <summary>
        /// 下次随访期限(月)
        /// </summary>
        public virtual int 下次随访期限
        {
            set { _leftday = value; }
            get { return _leftday; }
        }
        /// <summary>
        /// 随访情况
        /// </summary>
        public virtual string 随访备注
        {
            set { _comment = value; }
            get { return _comment; }
        }
        #endregion Model
       
    }
}
