using System;

namespace MELNEMEX.ValvaRix.Entity
{
    /// <summary>
    /// 肿瘤病人资料: the fields the edit and reminder screens use beside those of PatientInfo.cs.
    /// The short names are other names of the stored fields.
    /// </summary>
    public partial class PatientInfo
    {
        private string _体重 = "";
        public virtual string 体重
        {
            get { return _体重; }
            set { _体重 = value; }
        }

        private string _籍贯 = "";
        public virtual string 籍贯
        {
            get { return _籍贯; }
            set { _籍贯 = value; }
        }

        private DateTime _出生日期 = DateTime.Now;
        public virtual DateTime 出生日期
        {
            get { return _出生日期; }
            set { _出生日期 = value; }
        }

        private string _联系人 = "";
        public virtual string 联系人
        {
            get { return _联系人; }
            set { _联系人 = value; }
        }

        private string _是否急诊 = "";
        public virtual string 是否急诊
        {
            get { return _是否急诊; }
            set { _是否急诊 = value; }
        }

        private string _学历 = "";
        public virtual string 学历
        {
            get { return _学历; }
            set { _学历 = value; }
        }

        private string _宗教信仰 = "";
        public virtual string 宗教信仰
        {
            get { return _宗教信仰; }
            set { _宗教信仰 = value; }
        }

        private string _婚姻状况 = "";
        public virtual string 婚姻状况
        {
            get { return _婚姻状况; }
            set { _婚姻状况 = value; }
        }

        private string _职业 = "";
        public virtual string 职业
        {
            get { return _职业; }
            set { _职业 = value; }
        }

        private string _血型 = "";
        public virtual string 血型
        {
            get { return _血型; }
            set { _血型 = value; }
        }

        private string _民族 = "";
        public virtual string 民族
        {
            get { return _民族; }
            set { _民族 = value; }
        }

        private string _户籍 = "";
        public virtual string 户籍
        {
            get { return _户籍; }
            set { _户籍 = value; }
        }

        private string _医保类型 = "";
        public virtual string 医保类型
        {
            get { return _医保类型; }
            set { _医保类型 = value; }
        }

        private string _合并标志 = "";
        public virtual string 合并标志
        {
            get { return _合并标志; }
            set { _合并标志 = value; }
        }

        /// <summary>
        /// 详细地址
        /// </summary>
        public virtual string XXDZ
        {
            get { return 联系地址; }
            set { 联系地址 = value; }
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        public virtual string DHHM
        {
            get { return 联系电话; }
            set { 联系电话 = value; }
        }

        /// <summary>
        /// 体重
        /// </summary>
        public virtual string TZ
        {
            get { return 体重; }
            set { 体重 = value; }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public virtual string LXDH
        {
            get { return 联系电话; }
            set { 联系电话 = value; }
        }

        /// <summary>
        /// 诊断
        /// </summary>
        public virtual string ZD
        {
            get { return 最后诊断; }
            set { 最后诊断 = value; }
        }

        /// <summary>
        /// 部位
        /// </summary>
        public virtual string BW
        {
            get { return 肿瘤部位; }
            set { 肿瘤部位 = value; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        public virtual string BH
        {
            get { return 住院号; }
            set { 住院号 = value; }
        }

        /// <summary>
        /// 籍贯
        /// </summary>
        public virtual string JG
        {
            get { return 籍贯; }
            set { 籍贯 = value; }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        public virtual string NL
        {
            get { return 年龄; }
            set { 年龄 = value; }
        }

        /// <summary>
        /// 出院时间
        /// </summary>
        public virtual DateTime CYSJ
        {
            get { return 出院时间; }
            set { 出院时间 = value; }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        public virtual DateTime CSRQ
        {
            get { return 出生日期; }
            set { 出生日期 = value; }
        }

        /// <summary>
        /// 入院时间
        /// </summary>
        public virtual DateTime RYSJ
        {
            get { return 入院时间; }
            set { 入院时间 = value; }
        }

        /// <summary>
        /// 主治医生
        /// </summary>
        public virtual string ZZYS
        {
            get { return 主管医生; }
            set { 主管医生 = value; }
        }

        /// <summary>
        /// 病理
        /// </summary>
        public virtual string BL
        {
            get { return 术中病理; }
            set { 术中病理 = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public virtual string XB
        {
            get { return 性别; }
            set { 性别 = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Description
        {
            get { return 备注; }
            set { 备注 = value; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public virtual string LXR
        {
            get { return 联系人; }
            set { 联系人 = value; }
        }

        /// <summary>
        /// 手术日期
        /// </summary>
        public virtual DateTime SSRQ
        {
            get { return 手术时间; }
            set { 手术时间 = value; }
        }

        /// <summary>
        /// 是否急诊
        /// </summary>
        public virtual string SFJZ
        {
            get { return 是否急诊; }
            set { 是否急诊 = value; }
        }

        /// <summary>
        /// 学历
        /// </summary>
        public virtual string XL
        {
            get { return 学历; }
            set { 学历 = value; }
        }

        /// <summary>
        /// 术前影像
        /// </summary>
        public virtual string SQYX
        {
            get { return 术前影像; }
            set { 术前影像 = value; }
        }

        /// <summary>
        /// 宗教信仰
        /// </summary>
        public virtual string ZJXY
        {
            get { return 宗教信仰; }
            set { 宗教信仰 = value; }
        }

        /// <summary>
        /// 婚姻状况
        /// </summary>
        public virtual string HYZK
        {
            get { return 婚姻状况; }
            set { 婚姻状况 = value; }
        }

        /// <summary>
        /// 职业
        /// </summary>
        public virtual string ZY
        {
            get { return 职业; }
            set { 职业 = value; }
        }

        /// <summary>
        /// CT/MRI
        /// </summary>
        public virtual string CTMRIJW
        {
            get { return 术后CTMRI; }
            set { 术后CTMRI = value; }
        }

        /// <summary>
        /// 术后照片
        /// </summary>
        public virtual string SHZP
        {
            get { return 术后相片; }
            set { 术后相片 = value; }
        }

        /// <summary>
        /// 血型
        /// </summary>
        public virtual string XX
        {
            get { return 血型; }
            set { 血型 = value; }
        }

        /// <summary>
        /// 民族
        /// </summary>
        public virtual string MZ
        {
            get { return 民族; }
            set { 民族 = value; }
        }

        /// <summary>
        /// 户籍
        /// </summary>
        public virtual string HJ
        {
            get { return 户籍; }
            set { 户籍 = value; }
        }

        /// <summary>
        /// 医保类型
        /// </summary>
        public virtual string YBLX
        {
            get { return 医保类型; }
            set { 医保类型 = value; }
        }

        /// <summary>
        /// 床位号码
        /// </summary>
        public virtual string CWHM
        {
            get { return 床号; }
            set { 床号 = value; }
        }

        /// <summary>
        /// 病人ID号
        /// </summary>
        public virtual string PatientId
        {
            get { return ID号; }
            set { ID号 = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public virtual string PatientName
        {
            get { return 姓名; }
            set { 姓名 = value; }
        }

        /// <summary>
        /// 合并标志
        /// </summary>
        public virtual string MergeFlag
        {
            get { return 合并标志; }
            set { 合并标志 = value; }
        }

        /// <summary>
        /// 住院号
        /// </summary>
        public virtual string CardNo
        {
            get { return 住院号; }
            set { 住院号 = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public virtual string Sex
        {
            get { return 性别; }
            set { 性别 = value; }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        public virtual string Age
        {
            get { return 年龄; }
            set { 年龄 = value; }
        }

        /// <summary>
        /// 复诊时间
        /// </summary>
        public virtual DateTime NextVisitDate
        {
            get { return 复诊时间; }
            set { 复诊时间 = value; }
        }

    }
}
