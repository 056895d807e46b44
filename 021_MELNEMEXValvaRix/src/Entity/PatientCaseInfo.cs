/*
 * Defines a serializable record for one patient case that holds identity, contact, admission,
 * surgery, specimen, follow-up and chemotherapy data in private fields, each exposed through a
 * virtual get/set property. The constructor is the only place that gives fields a value on its
 * own: strings start as empty, numbers as zero and every DateTime as the local time at
 * construction. After that, callers read and write each value through its property, and no
 * property checks, converts or derives anything, so any rule about the data has to live in the
 * code that uses this class.
 */
using System;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using System.Runtime.CompilerServices;

namespace MELNEMEX.ValvaRix.Entity
{
    [Serializable]
    public partial class PatientCaseInfo : BaseEntity
    {
        /// <summary>
        /// Runs before any property can be read, so every string reads as empty and every date as
        /// the construction time until a caller assigns something else; without these assignments
        /// strings would be null and dates would be DateTime.MinValue. The assignments do not
        /// depend on one another, so their order does not matter, and NoInlining keeps the JIT from
        /// folding the constructor into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PatientCaseInfo()
        {
            // Zero here is the same as the int default, so this line changes nothing at run time
            // beyond making the starting value explicit.
            this._主键ID = 0;
            // Every string field starts as an empty string rather than null, so a caller can call
            // string members on a new object's properties without a null check. A setter can still
            // store null later, because no property guards against it.
            this._姓名 = "";
            this._性别 = "";
            // Each DateTime.Now call reads the clock separately, so the date fields of one object
            // can differ by a few ticks. A date that was never assigned reads as the construction
            // time, not as DateTime.MinValue, so "unset" cannot be told apart from "set to now".
            this._出生日期 = DateTime.Now;
            // The double field starts at 0.0; nothing in this class fills it from 出生日期, so the two
            // values stay independent unless a caller keeps them in step.
            this._发病年龄 = 0;
            this._居住地址 = "";
            this._邮编 = "";
            // Three contact slots follow, each a name, a phone and a mobile string (suffixes 1 to
            // 3); the slots are independent, and no slot has to be filled before another.
            this._联系人1 = "";
            this._电话1 = "";
            this._手机1 = "";
            this._联系人2 = "";
            this._电话2 = "";
            this._手机2 = "";
            this._联系人3 = "";
            this._电话3 = "";
            this._手机3 = "";
            this._病人ID号 = "";
            this._住院号 = "";
            this._肿瘤部位 = "";
            this._入院次数 = "";
            this._首发复发 = "";
            this._入院诊断 = "";
            // 入院日期 and 出院日期 both start at the construction time, so on a new object the later
            // assignment (出院) may be equal to or a few ticks after 入院; no code here keeps them in
            // order after that.
            this._入院日期 = DateTime.Now;
            this._主管医生 = "";
            this._最后诊断 = "";
            this._出院日期 = DateTime.Now;
            this._出院情况 = "";
            this._基本信息备注 = "";
            // The surgery date starts at the construction time like the other dates and is not
            // tied to admission or discharge.
            this._手术日期 = DateTime.Now;
            this._手术名称 = "";
            this._主刀医生 = "";
            this._手术方式 = "";
            this._切除程度 = "";
            this._病理号 = "";
            this._病理诊断 = "";
            this._术前CTMRI = "";
            this._术前患者相片 = "";
            this._术中相片 = "";
            this._术后CTMRI = "";
            this._术后患者相片 = "";
            this._录像编号 = "";
            this._血液标本 = "";
            this._脑脊液标本 = "";
            this._肿瘤标本 = "";
            this._瘤周标本 = "";
            this._药敏结果 = "";
            this._其他标本 = "";
            this._手术备注 = "";
            // The last follow-up date also defaults to now; its status partner 末次随访状态 starts
            // empty, so a new object reports a follow-up "today" with no status text.
            this._末次随访日期 = DateTime.Now;
            this._末次随访状态 = "";
            // Unlike the DateTime fields above, this value is a string, so it defaults to empty
            // and any text, including a non-date, can be stored.
            this._进展或死亡时间 = "";
            this._胶片地址 = "";
            this._有无化疗项目 = "";
            this._第几疗程 = "";
            this._一般状况 = "";
            // Height, weight and 体表面积 are stored as strings; this class does no parsing or
            // arithmetic on them, so 体表面积 is never computed from the other two here.
            this._身高 = "";
            this._体重 = "";
            this._体表面积 = "";
            // Start and end of chemotherapy are set by two separate clock reads, so the end may be
            // a few ticks after the start on a new object; no check keeps end at or after start
            // later.
            this._化疗开始日期 = DateTime.Now;
            this._化疗结束日期 = DateTime.Now;
            this._化疗方案 = "";
            this._化疗不良反应 = "";
            this._疗效评价 = "";
            this._化疗备注 = "";
            // Stored as a string rather than a bool, so any text is accepted and the empty default
            // is one more state besides yes or no.
            this._是否已归档 = "";
        }

        /// <summary>
        /// [Serializable] runtime serialization writes these private fields by name, so renaming,
        /// retyping or removing a field changes the serialized form and can break reading data
        /// written earlier.
        /// </summary>
        private int _主键ID;
        private string _姓名;
        private string _性别;
        private DateTime _出生日期;
        /// <summary>
        /// The only floating-point field; it holds fractional values such as 45.5 without rounding.
        /// </summary>
        private double _发病年龄;
        private string _居住地址;
        private string _邮编;
        private string _联系人1;
        private string _电话1;
        private string _手机1;
        private string _联系人2;
        private string _电话2;
        private string _手机2;
        private string _联系人3;
        private string _电话3;
        private string _手机3;
        private string _病人ID号;
        private string _住院号;
        private string _肿瘤部位;
        private string _入院次数;
        private string _首发复发;
        private string _入院诊断;
        /// <summary>
        /// The four DateTime fields in the admission and surgery block are 入院日期, 出院日期 and 手术日期 here
        /// plus 出生日期 above; all others in this block are strings.
        /// </summary>
        private DateTime _入院日期;
        private string _主管医生;
        private string _最后诊断;
        private DateTime _出院日期;
        private string _出院情况;
        private string _基本信息备注;
        private DateTime _手术日期;
        private string _手术名称;
        private string _主刀医生;
        private string _手术方式;
        private string _切除程度;
        private string _病理号;
        private string _病理诊断;
        private string _术前CTMRI;
        private string _术前患者相片;
        private string _术中相片;
        private string _术后CTMRI;
        private string _术后患者相片;
        private string _录像编号;
        private string _血液标本;
        private string _脑脊液标本;
        private string _肿瘤标本;
        private string _药敏结果;
        /// <summary>
        /// Declared after 药敏结果 while the constructor assigns it before; the difference has no
        /// effect because nothing reads one field to set another.
        /// </summary>
        private string _瘤周标本;
        private string _其他标本;
        private string _手术备注;
        private DateTime _末次随访日期;
        private string _末次随访状态;
        /// <summary>
        /// A string among date-like fields, so it carries no DateTime default and no calendar
        /// checks.
        /// </summary>
        private string _进展或死亡时间;
        private string _胶片地址;
        private string _有无化疗项目;
        private string _第几疗程;
        private string _一般状况;
        private string _身高;
        private string _体重;
        private string _体表面积;
        private DateTime _化疗开始日期;
        private DateTime _化疗结束日期;
        private string _化疗方案;
        private string _化疗不良反应;
        private string _疗效评价;
        private string _化疗备注;
        /// <summary>
        /// The last field; it is set only by the constructor and by its property setter.
        /// </summary>
        private string _是否已归档;

        /// <summary>
        /// The public name ID differs from the backing field _主键ID, so code that reflects over
        /// fields and code that reflects over properties see different names for the same value.
        /// </summary>
        public virtual int ID
        {
            // NoInlining makes every get and set a real call; together with virtual this lets a
            // derived class replace the accessor without callers seeing inlined field access.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._主键ID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stores the value as given; zero, negative or repeated IDs are all accepted here.
                this._主键ID = value;
            }
        }

        /// <summary>
        /// The setter accepts null, which replaces the empty-string default the constructor gave.
        /// </summary>
        public virtual string 姓名
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._姓名;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._姓名 = value;
            }
        }

        public virtual string 性别
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._性别;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._性别 = value;
            }
        }

        /// <summary>
        /// The birth date is a DateTime and has no link to 发病年龄; setting one does not update the
        /// other.
        /// </summary>
        public virtual DateTime 出生日期
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._出生日期;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._出生日期 = value;
            }
        }

        /// <summary>
        /// Any double is accepted, including negative values or NaN, because the setter only copies
        /// the value.
        /// </summary>
        public virtual double 发病年龄
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._发病年龄;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._发病年龄 = value;
            }
        }

        public virtual string 居住地址
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._居住地址;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._居住地址 = value;
            }
        }

        public virtual string 邮编
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._邮编;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._邮编 = value;
            }
        }

        /// <summary>
        /// The first contact triplet; the phone and mobile properties below are plain strings with
        /// no format or length check.
        /// </summary>
        public virtual string 联系人1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._联系人1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._联系人1 = value;
            }
        }

        public virtual string 电话1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._电话1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._电话1 = value;
            }
        }

        public virtual string 手机1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._手机1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._手机1 = value;
            }
        }

        /// <summary>
        /// The second contact triplet mirrors the first and is read and written on its own.
        /// </summary>
        public virtual string 联系人2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._联系人2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._联系人2 = value;
            }
        }

        public virtual string 电话2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._电话2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._电话2 = value;
            }
        }

        public virtual string 手机2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._手机2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._手机2 = value;
            }
        }

        /// <summary>
        /// The third contact triplet, the last of the three slots this class holds.
        /// </summary>
        public virtual string 联系人3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._联系人3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._联系人3 = value;
            }
        }

        public virtual string 电话3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._电话3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._电话3 = value;
            }
        }

        public virtual string 手机3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._手机3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._手机3 = value;
            }
        }

        /// <summary>
        /// This string identifier is separate from the int ID property; the two are never compared
        /// or synchronized here.
        /// </summary>
        public virtual string 病人ID号
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._病人ID号;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._病人ID号 = value;
            }
        }

        public virtual string 住院号
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._住院号;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._住院号 = value;
            }
        }

        public virtual string 肿瘤部位
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._肿瘤部位;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._肿瘤部位 = value;
            }
        }

        /// <summary>
        /// Admission count is a string, so a value like "3" is not parsed and arithmetic on it
        /// needs a conversion by the caller.
        /// </summary>
        public virtual string 入院次数
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._入院次数;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._入院次数 = value;
            }
        }

        public virtual string 首发复发
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._首发复发;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._首发复发 = value;
            }
        }

        public virtual string 入院诊断
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._入院诊断;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._入院诊断 = value;
            }
        }

        /// <summary>
        /// Returns whatever was last assigned, or the construction time if nothing was.
        /// </summary>
        public virtual DateTime 入院日期
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._入院日期;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._入院日期 = value;
            }
        }

        public virtual string 主管医生
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._主管医生;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._主管医生 = value;
            }
        }

        public virtual string 最后诊断
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._最后诊断;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._最后诊断 = value;
            }
        }

        /// <summary>
        /// No check ties this date to 入院日期; a caller may assign a discharge earlier than the
        /// admission.
        /// </summary>
        public virtual DateTime 出院日期
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._出院日期;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._出院日期 = value;
            }
        }

        public virtual string 出院情况
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._出院情况;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._出院情况 = value;
            }
        }

        public virtual string 基本信息备注
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._基本信息备注;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._基本信息备注 = value;
            }
        }

        /// <summary>
        /// The surgery date getter returns the stored DateTime unchanged, including its Kind.
        /// </summary>
        public virtual DateTime 手术日期
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._手术日期;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._手术日期 = value;
            }
        }

        public virtual string 手术名称
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._手术名称;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._手术名称 = value;
            }
        }

        public virtual string 主刀医生
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._主刀医生;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._主刀医生 = value;
            }
        }

        public virtual string 手术方式
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._手术方式;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._手术方式 = value;
            }
        }

        public virtual string 切除程度
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._切除程度;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._切除程度 = value;
            }
        }

        public virtual string 病理号
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._病理号;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._病理号 = value;
            }
        }

        public virtual string 病理诊断
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._病理诊断;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._病理诊断 = value;
            }
        }

        /// <summary>
        /// Imaging, photo and video entries (术前CTMRI through 录像编号) are all strings; this class
        /// stores them as text and does not open or check anything they refer to.
        /// </summary>
        public virtual string 术前CTMRI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._术前CTMRI;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._术前CTMRI = value;
            }
        }

        public virtual string 术前患者相片
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._术前患者相片;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._术前患者相片 = value;
            }
        }

        public virtual string 术中相片
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._术中相片;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._术中相片 = value;
            }
        }

        public virtual string 术后CTMRI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._术后CTMRI;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._术后CTMRI = value;
            }
        }

        public virtual string 术后患者相片
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._术后患者相片;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._术后患者相片 = value;
            }
        }

        public virtual string 录像编号
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._录像编号;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._录像编号 = value;
            }
        }

        /// <summary>
        /// The specimen properties (血液标本 through 其他标本) are independent strings with empty defaults.
        /// </summary>
        public virtual string 血液标本
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._血液标本;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._血液标本 = value;
            }
        }

        public virtual string 脑脊液标本
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._脑脊液标本;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._脑脊液标本 = value;
            }
        }

        public virtual string 肿瘤标本
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._肿瘤标本;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._肿瘤标本 = value;
            }
        }

        /// <summary>
        /// 药敏结果 sits between the specimen properties but is also a plain string with no link to
        /// them.
        /// </summary>
        public virtual string 药敏结果
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._药敏结果;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._药敏结果 = value;
            }
        }

        public virtual string 瘤周标本
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._瘤周标本;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._瘤周标本 = value;
            }
        }

        public virtual string 其他标本
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._其他标本;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._其他标本 = value;
            }
        }

        public virtual string 手术备注
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._手术备注;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._手术备注 = value;
            }
        }

        /// <summary>
        /// Returns the follow-up date, which on an untouched object equals the construction time.
        /// </summary>
        public virtual DateTime 末次随访日期
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._末次随访日期;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._末次随访日期 = value;
            }
        }

        public virtual string 末次随访状态
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._末次随访状态;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._末次随访状态 = value;
            }
        }

        /// <summary>
        /// Reads and writes text only; a caller wanting a date must parse it and handle empty or
        /// malformed values.
        /// </summary>
        public virtual string 进展或死亡时间
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._进展或死亡时间;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._进展或死亡时间 = value;
            }
        }

        /// <summary>
        /// 胶片地址 is stored as given, with no check on its format.
        /// </summary>
        public virtual string 胶片地址
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._胶片地址;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._胶片地址 = value;
            }
        }

        /// <summary>
        /// Like 是否已归档, this yes/no-style value is a string, so the empty default and arbitrary text
        /// are possible states.
        /// </summary>
        public virtual string 有无化疗项目
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._有无化疗项目;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._有无化疗项目 = value;
            }
        }

        /// <summary>
        /// Course number kept as a string; "2" and "02" are different values to this class.
        /// </summary>
        public virtual string 第几疗程
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._第几疗程;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._第几疗程 = value;
            }
        }

        public virtual string 一般状况
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._一般状况;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._一般状况 = value;
            }
        }

        public virtual string 身高
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._身高;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._身高 = value;
            }
        }

        public virtual string 体重
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._体重;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._体重 = value;
            }
        }

        /// <summary>
        /// The setter stores the given text and does not recompute or verify it against 身高 and 体重.
        /// </summary>
        public virtual string 体表面积
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._体表面积;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._体表面积 = value;
            }
        }

        /// <summary>
        /// Start and end dates are independent properties; assigning one leaves the other
        /// untouched.
        /// </summary>
        public virtual DateTime 化疗开始日期
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._化疗开始日期;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._化疗开始日期 = value;
            }
        }

        /// <summary>
        /// The end date may be set earlier than the start; nothing here rejects it.
        /// </summary>
        public virtual DateTime 化疗结束日期
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._化疗结束日期;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._化疗结束日期 = value;
            }
        }

        public virtual string 化疗方案
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._化疗方案;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._化疗方案 = value;
            }
        }

        public virtual string 化疗不良反应
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._化疗不良反应;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._化疗不良反应 = value;
            }
        }

        /// <summary>
        /// 疗效评价 stores the evaluation as text only.
        /// </summary>
        public virtual string 疗效评价
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._疗效评价;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._疗效评价 = value;
            }
        }

        public virtual string 化疗备注
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._化疗备注;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._化疗备注 = value;
            }
        }

        /// <summary>
        /// The getter returns the stored text; the constructor default is empty rather than a yes
        /// or no value.
        /// </summary>
        public virtual string 是否已归档
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._是否已归档;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The last setter; like all the others it copies the value with no validation,
                // event or side effect.
                this._是否已归档 = value;
            }
        }
    }
}
