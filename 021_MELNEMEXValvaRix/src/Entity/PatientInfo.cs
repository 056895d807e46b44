/*
 * Holds one patient record as a serializable object derived from BaseEntity. It has 32 private
 * fields, each exposed through a get/set property that stores and returns the value unchanged,
 * with no validation or change tracking. The parameterless constructor gives every field a
 * starting value: 0 for the int, an empty string for each of the 27 strings, and the current local
 * time for the four DateTime values. Because the class is marked Serializable, the private field
 * names and types are part of the serialized state, so renaming or retyping a backing field
 * changes what binary serialization writes and reads.
 */
using MELNEMEX.Framework.ControlUtil;
using System;

namespace MELNEMEX.ValvaRix.Entity
{
    /// <summary>
    /// 肿瘤病人资料
    /// </summary>
    [Serializable]
    public partial class PatientInfo
        : BaseEntity
    {
        

        
        /// <summary>
        /// Integer key of the record, starting at 0 from the constructor; it is separate from the
        /// string property ID号, and nothing here links the two.
        /// </summary>
        private int _ID;
        public virtual int ID 
        {
            get { return _ID; }
            set {  _ID = value; }
        }
        

        
        private string _床号;
        public virtual string 床号 
        {
            get { return _床号; }
            set {  _床号 = value; }
        }
        

        
        private string _留标本;
        public virtual string 留标本 
        {
            get { return _留标本; }
            set {  _留标本 = value; }
        }
        

        
        private string _录像带编号;
        public virtual string 录像带编号 
        {
            get { return _录像带编号; }
            set {  _录像带编号 = value; }
        }
        

        
        private string _姓名;
        public virtual string 姓名 
        {
            get { return _姓名; }
            set {  _姓名 = value; }
        }
        

        
        private string _性别;
        public virtual string 性别 
        {
            get { return _性别; }
            set {  _性别 = value; }
        }
        

        
        /// <summary>
        /// 年龄 is held as text, so no numeric parsing or range check happens here; callers that
        /// compare or compute with it must convert it themselves.
        /// </summary>
        private string _年龄;
        public virtual string 年龄 
        {
            get { return _年龄; }
            set {  _年龄 = value; }
        }
        

        
        private string _住院号;
        public virtual string 住院号 
        {
            get { return _住院号; }
            set {  _住院号 = value; }
        }
        

        
        private string _ID号;
        public virtual string ID号 
        {
            get { return _ID号; }
            set {  _ID号 = value; }
        }
        

        
        /// <summary>
        /// DateTime is a value type and cannot be null, so a record with no real value for this
        /// time still carries whatever the constructor or the last setter assigned.
        /// </summary>
        private DateTime _入院时间;
        public virtual DateTime 入院时间 
        {
            get { return _入院时间; }
            set {  _入院时间 = value; }
        }
        

        
        private string _入院诊断;
        public virtual string 入院诊断 
        {
            get { return _入院诊断; }
            set {  _入院诊断 = value; }
        }
        

        
        private DateTime _手术时间;
        public virtual DateTime 手术时间 
        {
            get { return _手术时间; }
            set {  _手术时间 = value; }
        }
        

        
        private DateTime _出院时间;
        public virtual DateTime 出院时间 
        {
            get { return _出院时间; }
            set {  _出院时间 = value; }
        }
        

        
        private string _肿瘤部位;
        public virtual string 肿瘤部位 
        {
            get { return _肿瘤部位; }
            set {  _肿瘤部位 = value; }
        }
        

        
        private string _最后诊断;
        public virtual string 最后诊断 
        {
            get { return _最后诊断; }
            set {  _最后诊断 = value; }
        }
        

        
        private string _首发复发;
        public virtual string 首发复发 
        {
            get { return _首发复发; }
            set {  _首发复发 = value; }
        }
        

        
        private string _外院胶片;
        public virtual string 外院胶片 
        {
            get { return _外院胶片; }
            set {  _外院胶片 = value; }
        }
        

        
        private string _术前MRI;
        public virtual string 术前MRI 
        {
            get { return _术前MRI; }
            set {  _术前MRI = value; }
        }
        

        
        private string _术前CT;
        public virtual string 术前CT 
        {
            get { return _术前CT; }
            set {  _术前CT = value; }
        }
        

        
        private string _术前影像;
        public virtual string 术前影像 
        {
            get { return _术前影像; }
            set {  _术前影像 = value; }
        }
        

        
        private string _术中病理;
        public virtual string 术中病理 
        {
            get { return _术中病理; }
            set {  _术中病理 = value; }
        }
        

        
        private string _术后CTMRI;
        public virtual string 术后CTMRI 
        {
            get { return _术后CTMRI; }
            set {  _术后CTMRI = value; }
        }
        

        
        private string _术后相片;
        public virtual string 术后相片 
        {
            get { return _术后相片; }
            set {  _术后相片 = value; }
        }
        

        
        private string _出院前相片;
        public virtual string 出院前相片 
        {
            get { return _出院前相片; }
            set {  _出院前相片 = value; }
        }
        

        
        private string _术后影像;
        public virtual string 术后影像 
        {
            get { return _术后影像; }
            set {  _术后影像 = value; }
        }
        

        
        private string _主管医生;
        public virtual string 主管医生 
        {
            get { return _主管医生; }
            set {  _主管医生 = value; }
        }
        

        
        private string _联系地址;
        public virtual string 联系地址 
        {
            get { return _联系地址; }
            set {  _联系地址 = value; }
        }
        

        
        private string _联系电话;
        public virtual string 联系电话 
        {
            get { return _联系电话; }
            set {  _联系电话 = value; }
        }
        

        
        private string _胶片地址;
        /// <summary>
        /// Unlike most properties in this class, 胶片地址 is not virtual, so a derived type cannot
        /// override it and every call runs these accessors.
        /// </summary>
        public string 胶片地址
        {
            get { return _胶片地址; }
            set {  _胶片地址 = value; }
        }
        

        
        private string _备注;
        public virtual string 备注
        {
            get { return _备注; }
            set {  _备注 = value; }
        }
        

        
        private DateTime _复诊时间;
        /// <summary>
        /// 复诊时间 is also non-virtual, and like the other DateTime properties it holds the
        /// construction time until a caller sets it.
        /// </summary>
        public  DateTime 复诊时间
        {
            get { return _复诊时间; }
            set {  _复诊时间 = value; }
        }
        

        
        private string _汇报;
        public virtual string 汇报 
        {
            get { return _汇报; }
            set {  _汇报 = value; }
        }
        

        
        /// <summary>
        /// Seeds every backing field directly rather than through the properties, so an override of
        /// a virtual setter in a derived type does not run during construction.
        /// </summary>
        public PatientInfo()
        {
            _ID = 0;
            // Empty strings make each text property non-null on a fresh instance; the setters
            // accept null, so this holds only until a caller assigns one.
            _床号 = "";
            _留标本 = "";
            _录像带编号 = "";
            _姓名 = "";
            _性别 = "";
            _年龄 = "";
            _住院号 = "";
            _ID号 = "";
            // Each DateTime.Now call reads the clock separately, so 入院时间, 手术时间, 出院时间 and 复诊时间 may
            // differ by a few ticks on a new instance. All of them are the local construction
            // time, which code must not mistake for entered dates.
            _入院时间 = DateTime.Now;
            _入院诊断 = "";
            _手术时间 = DateTime.Now;
            _出院时间 = DateTime.Now;
            _肿瘤部位 = "";
            _最后诊断 = "";
            _首发复发 = "";
            _外院胶片 = "";
            _术前MRI = "";
            _术前CT = "";
            _术前影像 = "";
            _术中病理 = "";
            _术后CTMRI = "";
            _术后相片 = "";
            _出院前相片 = "";
            _术后影像 = "";
            _主管医生 = "";
            _联系地址 = "";
            _联系电话 = "";
            _胶片地址 = "";
            _备注 = "";
            _复诊时间 = DateTime.Now;
            _汇报 = "";
        }
    }
}
