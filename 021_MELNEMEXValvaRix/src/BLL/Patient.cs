/*
 * Business logic for patient records, built on the framework's generic BaseBLL for PatientInfo.
 * The constructor passes Init this type's full name, the running assembly's name and a
 * string-table entry. Every query and update method then casts the inherited baseDal to IPatient
 * and forwards its arguments unchanged. Each returns the data layer's result as is.
 */
using System.Collections.Generic;

namespace MELNEMEX.ValvaRix.BLL
{
    using Entity;
    using IDAL;
    /// <summary>
    /// 患者信息业务
    /// </summary>
    public class Patient : MELNEMEX.Framework.ControlUtil.BaseBLL<PatientInfo>
    {
        public Patient() : base()
        {
            // GetType() returns the runtime type, so a subclass would pass its own full name here
            // rather than this class's.
            base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, StringTable.Strings.Fg2QNpJNL4(24916));
        }

        /// <summary>
        /// 查询所有的医生
        /// </summary>
        /// <returns></returns>
        public List<string> GetDoctors()
        {
            // The cast throws InvalidCastException if baseDal does not implement IPatient; the
            // same holds for every method below.
            return ((IPatient)baseDal).GetDoctors();
        }

        /// <summary>
        /// 查询所有的床位
        /// </summary>
        /// <returns></returns>
        public List<string> GetBedNumbers()
        {
            return ((IPatient)baseDal).GetBedNumbers();
        }


        /// <summary>
        /// 查询所有的部位
        /// </summary>
        /// <returns></returns>
        public List<string> GetParts()
        {
            return ((IPatient)baseDal).GetParts();
        }


        /// <summary>
        /// 查询CT/MRI列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetCTMRI()
        {
            return ((IPatient)baseDal).GetCTMRI();
        }

        public List<string> GetSHZP()
        {
            return ((IPatient)baseDal).GetSHZP();
        }


        public List<string> GetSQYX()
        {
            return ((IPatient)baseDal).GetSQYX();
        }



        /// <summary>
        /// 获取未拍过照的病人
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, PatientInfo> GetAllNoPicture()
        {
            return ((IPatient)baseDal).GetAllNoPicture();
        }

        /// <summary>
        /// 更新图片,返回成功或失败
        /// </summary>
        public bool UpdatePicturePath(string username, string idnumber, string picturePath)
        {
            return ((IPatient)baseDal).UpdatePicturePath(username, idnumber, picturePath);
        }


        /// <summary>
        /// 保存病人的影像目录 (found by 姓名 and ID号)
        /// </summary>
        public bool UpdatePatientFile(string name, string idNumber, string picturePath)
        {
            // This calls the same data-layer method as UpdatePicturePath, with the patient's name
            // in the position that method calls username.
            return ((IPatient)baseDal).UpdatePicturePath(name, idNumber, picturePath);
        }

        /// <summary>
        /// 更新复诊标志
        /// </summary>
        public bool UpdateReminding(int ID, bool enable)
        {
            return ((IPatient)baseDal).UpdateReminding(ID, enable);
        }

        public bool GetReminding(int ID)
        {
            return ((IPatient)baseDal).GetReminding(ID);
        }

        /// <summary>
        /// reviewDays reaches the data layer unchanged, and the rule for which patients it selects
        /// is decided there.
        /// </summary>
        public List<PatientInfo> GetRemindingPatient(int reviewDays)
        {
            return ((IPatient)baseDal).GetRemindingPatient(reviewDays);
        }

        /// <summary>
        /// The boolean result, success or failure of the update, comes straight from the data
        /// layer.
        /// </summary>
        public bool UpdateReported(int ID, bool reported)
        {
            return ((IPatient)baseDal).UpdateReported(ID, reported);
        }
    }
}
