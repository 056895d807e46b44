/*
 * Business layer for patient records, built on the generic BaseBLL over PatientInfo. It works out
 * the next yearly case number from a max query, and copies a patient into a backup table before
 * deleting them. The remaining patient-specific operations (pictures, reminders, reported flag,
 * age report, year list) are passed straight to the data-access object, cast to IPatient.
 */
using System;
using System.Collections.Generic;

using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;


namespace MELNEMEX.HeartPatientMis.BLL
{
    public class Patient:BaseBLL<PatientInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Patient()
        {
            this.Init(this.GetType().FullName,
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "placeholder");
        }

        /// <summary>
        /// 获取下一个病案号，当前年份+当前年份的下一个序号
        /// </summary>
        /// <returns></returns>
        public string GetNextHandNo()
        {
            // The pattern matches case numbers that start with the current four-digit year, and
            // max is taken on strings. That matches numeric order only while every number has the
            // same length.
            string sql = string.Format("select max(HandNo) as MaxHandNo from t_Patient where HandNo like '{0}'",DateTime.Now.ToString("yyyy")+"%");
            string maxHandNo = (string)baseDal.SqlValueList(sql);

            // No case number exists yet for this year, so the sequence starts at 0001.
            if(string.IsNullOrEmpty(maxHandNo))
                return DateTime.Now.ToString("yyyy")+"0001";

            // The whole number is parsed and incremented, so a maximum of YYYY0041 gives YYYY0042.
            // Convert.ToInt64 throws FormatException if the stored value is not numeric.
            return (Convert.ToInt64(maxHandNo) + 1).ToString();
        }

        /// <summary>
        /// 删除病人: the record is kept in the backup table t_PatientBackup, then removed from the register.
        /// </summary>
        public bool PatientBackup(string ID)
        {
            PatientInfo info = FindByID(ID);
            if (info == null)
                return false;
            // A second instance of the same DAL runtime type is created so the backup keeps the
            // same mapping, but writes to another table over the same database configuration.
            AbstractBaseDAL<PatientInfo> backup = (AbstractBaseDAL<PatientInfo>)Activator.CreateInstance(baseDal.GetType());
            backup.TableName = "t_PatientBackup";
            backup.DbConfigName = ((AbstractBaseDAL<PatientInfo>)baseDal).DbConfigName;
            // Any earlier backup row with this ID is removed first, so inserting the same key
            // again does not collide.
            if (backup.IsExistKey("ID", ID))
                backup.Delete(ID);
            // Because && short-circuits, the patient is deleted from the register only when the
            // backup insert succeeds.
            return backup.Insert(info) && Delete(ID);
        }

        /// <summary>
        /// 按条件导出: the records that meet the condition, as a table.
        /// </summary>
        public DataTable SelectForCondition(string condition)
        {
            return FindToDataTable(condition);
        }

        public Dictionary<string, PatientInfo> GetAllNoPicture()
        {
            // If the DAL does not implement IPatient, `as` yields null and the call throws
            // NullReferenceException. The same holds for every method below.
            IPatient ip = baseDal as IPatient;

            return ip.GetAllNoPicture();
        }

        public bool UpdatePicturePath(string username, string idnumber, string picturePath)
        {
            IPatient ip = baseDal as IPatient;

            return ip.UpdatePicturePath(username, idnumber, picturePath);
        }
        public bool UpdateReminding(string ID, bool enable)
        {
            IPatient ip = baseDal as IPatient;

            return ip.UpdateReminding(ID, enable);
        }

        public bool GetReminding(string ID)
        {
            IPatient ip = baseDal as IPatient;

            return ip.GetReminding(ID);
        }

        public List<PatientInfo> GetRemindingPatient(int reviewDays)
        {
            IPatient ip = baseDal as IPatient;

            return ip.GetRemindingPatient(reviewDays);
        }


        public bool UpdateReported(string ID, bool reported)
        {
            IPatient ip = baseDal as IPatient;

            return ip.UpdateReported(ID, reported);
        }

        public DataTable GetAgeReport(string condition, List<int> ageList)
        {
            IPatient ip = baseDal as IPatient;

            return ip.GetAgeReport(condition, ageList);
        }

        public List<string> GetYearList(string fieldName)
        {
            IPatient ip = baseDal as IPatient;

            return ip.GetYearList(fieldName);
        }
    }
}
