/*
 * Business-logic layer for patient case records, built on the generic base class for
 * PatientCaseInfo. The constructor must run Init so that baseDal exists; most methods then cast
 * baseDal to IPatientCase and pass the call straight through. FindByHospitalNoAndDate is the
 * exception: it builds its own SQL filter and sends it to the base data layer. Update is
 * overridden so that the contact data is written before the record itself.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.ValvaRix.IDAL;
using MELNEMEX.ValvaRix.Entity;
using System.Reflection;

namespace MELNEMEX.ValvaRix.BLL
{
    /// <summary>
    /// PatientCaseBLL    
    /// </summary>
    public class PatientCase : MELNEMEX.Framework.ControlUtil.BaseBLL<PatientCaseInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PatientCase()
        {
            // Passes this class's full type name, the executing assembly's name and a display
            // label to the base Init. Every later baseDal access depends on this call.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "病例");
        }

        #region 基本方法

        /// <summary>
        /// 获取所有医师
        /// </summary>
        /// <returns></returns>
        public List<string> GetDoctors()
        {
            // Requires the data layer created by Init to implement IPatientCase. If it does not,
            // "as" yields null and the next call throws a NullReferenceException. The same holds
            // for each pass-through method below.
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.GetDoctors();
        }

        public List<string> GetSurgeonDoctors()
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.GetSurgeonDoctors();
        }
        /// <summary>
        /// 获取所有部位
        /// </summary>
        /// <returns>List<string></returns>
        public List<string> GetParts()
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.GetParts();
        }

        /// <summary>
        /// 获取术前CT/MRI 所有值
        /// </summary>
        /// <returns></returns>
        public List<string> GetBeforeCTMRI()
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.GetBeforeCTMRI();
        }

        /// <summary>
        /// 获取术后CT/MRI 所有值
        /// </summary>
        /// <returns></returns>
        public List<string> GetAfterCTMRI()
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.GetAfterCTMRI();
        }

        /// <summary>
        /// 获取术后“病理诊断”  所有值
        /// </summary>
        /// <returns></returns>
        public List<string> GetSHZP()
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.GetSHZP();
        }

        /// <summary>
        ///获取术前“病理诊断”  所有值
        /// </summary>
        /// <returns></returns>
        public List<string> GetSQYX()
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            // Returns the data layer's GetSQZP result, whatever the method name suggests.
            return dal.GetSQZP();
        }

        /// <summary>
        /// 获取术后“术后影像”  所有值
        /// </summary>
        /// <returns></returns>
        public List<string> GetYMJG()
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.GetYMJG();
        }

        public Dictionary<string, PatientCaseInfo> GetAllNoPicture()
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.GetAllNoPicture();
        }

        public bool UpdatePicturePath(string username, string idnumber, string picturePath)
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.UpdatePicturePath(username, idnumber, picturePath);
        }

        public bool UpdateLastSFData(string HospitalNo, string sfDate, string sfStatus, string sfProgress)
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.UpdateLastSFData(HospitalNo, sfDate, sfStatus, sfProgress);
              
        }
        /// <summary>
        /// 主动联系消息弹窗 根据住院号
        /// </summary>
        /// <param name="hospitalNo">住院号</param>
        /// <returns></returns>
        public PatientCaseInfo FindByHospitalNo(string hospitalNo)
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            // If the data layer returns an object that is not a PatientCaseInfo, "as" turns it
            // into null rather than throwing.
            return dal.FindByHospitalNo(hospitalNo) as PatientCaseInfo;
        }

        public PatientCaseInfo FindByHospitalNoAndDate(string hospitalNo, DateTime InDate)
        {
            // A null hospitalNo is treated as "", and single quotes are doubled, so O'B is written
            // as O''B. Both sides are compared as yyyy-MM-dd text, so the time of day in InDate is
            // ignored. The ORDER BY is appended inside the filter string so that matches come back
            // earliest InDate first.
            string where = string.Format(" HospitalNo='{0}' and convert(nvarchar(10),InDate,120)>=convert(nvarchar(10),'{1}',120) order by InDate ", (hospitalNo ?? "").Replace("'", "''"), InDate.ToString("yyyy-MM-dd"));
            //获取符合条件的最近一个病人
            return baseDal.FindSingle(where) as PatientCaseInfo;
        }

        public bool UpdateReleatedContact(PatientCaseInfo info)
        {
            IPatientCase dal = this.baseDal as IPatientCase;
            return dal.UpdateReleatedContact(info);
        }

        public override bool Update(PatientCaseInfo obj, object primaryKeyValue, System.Data.Common.DbTransaction trans = null)
        {
            // Runs before the main update, and its bool result is discarded. It is not given
            // trans, so it does not take part in that transaction.
            UpdateReleatedContact(obj);
            return base.Update(obj, primaryKeyValue, trans);
        }

        #endregion
    }
}
