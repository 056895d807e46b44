using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.ValvaRix.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.ValvaRix.DALSQLite
{
    /// <summary>
    /// 病例数据访问 (SQLite): one row of table PatientCase per case, its columns named as the entity's properties.
    /// </summary>
    public class PatientCase : BaseDALSQLite<PatientCaseInfo>, IPatientCase
    {
        public static PatientCase Instance
        {
            get { return new PatientCase(); }
        }

        public PatientCase() : base("PatientCase", "ID")
        {
        }

        /// <summary>
        /// 将IDataReader转换为实体对象
        /// </summary>
        protected override PatientCaseInfo DataReaderToEntity(IDataReader dataReader)
        {
            PatientCaseInfo entity = new PatientCaseInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetInt32("ID");
            entity.姓名 = sdr.GetString("姓名");
            entity.性别 = sdr.GetString("性别");
            entity.出生日期 = sdr.GetDateTime("出生日期");
            entity.发病年龄 = sdr.GetDouble("发病年龄");
            entity.居住地址 = sdr.GetString("居住地址");
            entity.邮编 = sdr.GetString("邮编");
            entity.联系人1 = sdr.GetString("联系人1");
            entity.电话1 = sdr.GetString("电话1");
            entity.手机1 = sdr.GetString("手机1");
            entity.联系人2 = sdr.GetString("联系人2");
            entity.电话2 = sdr.GetString("电话2");
            entity.手机2 = sdr.GetString("手机2");
            entity.联系人3 = sdr.GetString("联系人3");
            entity.电话3 = sdr.GetString("电话3");
            entity.手机3 = sdr.GetString("手机3");
            entity.病人ID号 = sdr.GetString("病人ID号");
            entity.住院号 = sdr.GetString("住院号");
            entity.肿瘤部位 = sdr.GetString("肿瘤部位");
            entity.入院次数 = sdr.GetString("入院次数");
            entity.首发复发 = sdr.GetString("首发复发");
            entity.入院诊断 = sdr.GetString("入院诊断");
            entity.入院日期 = sdr.GetDateTime("入院日期");
            entity.主管医生 = sdr.GetString("主管医生");
            entity.最后诊断 = sdr.GetString("最后诊断");
            entity.出院日期 = sdr.GetDateTime("出院日期");
            entity.出院情况 = sdr.GetString("出院情况");
            entity.基本信息备注 = sdr.GetString("基本信息备注");
            entity.手术日期 = sdr.GetDateTime("手术日期");
            entity.手术名称 = sdr.GetString("手术名称");
            entity.主刀医生 = sdr.GetString("主刀医生");
            entity.手术方式 = sdr.GetString("手术方式");
            entity.切除程度 = sdr.GetString("切除程度");
            entity.病理号 = sdr.GetString("病理号");
            entity.病理诊断 = sdr.GetString("病理诊断");
            entity.术前CTMRI = sdr.GetString("术前CTMRI");
            entity.术前患者相片 = sdr.GetString("术前患者相片");
            entity.术中相片 = sdr.GetString("术中相片");
            entity.术后CTMRI = sdr.GetString("术后CTMRI");
            entity.术后患者相片 = sdr.GetString("术后患者相片");
            entity.录像编号 = sdr.GetString("录像编号");
            entity.血液标本 = sdr.GetString("血液标本");
            entity.脑脊液标本 = sdr.GetString("脑脊液标本");
            entity.肿瘤标本 = sdr.GetString("肿瘤标本");
            entity.药敏结果 = sdr.GetString("药敏结果");
            entity.瘤周标本 = sdr.GetString("瘤周标本");
            entity.其他标本 = sdr.GetString("其他标本");
            entity.手术备注 = sdr.GetString("手术备注");
            entity.末次随访日期 = sdr.GetDateTime("末次随访日期");
            entity.末次随访状态 = sdr.GetString("末次随访状态");
            entity.进展或死亡时间 = sdr.GetString("进展或死亡时间");
            entity.胶片地址 = sdr.GetString("胶片地址");
            entity.有无化疗项目 = sdr.GetString("有无化疗项目");
            entity.第几疗程 = sdr.GetString("第几疗程");
            entity.一般状况 = sdr.GetString("一般状况");
            entity.身高 = sdr.GetString("身高");
            entity.体重 = sdr.GetString("体重");
            entity.体表面积 = sdr.GetString("体表面积");
            entity.化疗开始日期 = sdr.GetDateTime("化疗开始日期");
            entity.化疗结束日期 = sdr.GetDateTime("化疗结束日期");
            entity.化疗方案 = sdr.GetString("化疗方案");
            entity.化疗不良反应 = sdr.GetString("化疗不良反应");
            entity.疗效评价 = sdr.GetString("疗效评价");
            entity.化疗备注 = sdr.GetString("化疗备注");
            entity.是否已归档 = sdr.GetString("是否已归档");
            return entity;
        }

        /// <summary>
        /// 将实体对象转换为键值对列表
        /// </summary>
        protected override Hashtable GetHashByEntity(PatientCaseInfo info)
        {
            Hashtable hash = new Hashtable();
            hash.Add("姓名", info.姓名);
            hash.Add("性别", info.性别);
            hash.Add("出生日期", info.出生日期);
            hash.Add("发病年龄", info.发病年龄);
            hash.Add("居住地址", info.居住地址);
            hash.Add("邮编", info.邮编);
            hash.Add("联系人1", info.联系人1);
            hash.Add("电话1", info.电话1);
            hash.Add("手机1", info.手机1);
            hash.Add("联系人2", info.联系人2);
            hash.Add("电话2", info.电话2);
            hash.Add("手机2", info.手机2);
            hash.Add("联系人3", info.联系人3);
            hash.Add("电话3", info.电话3);
            hash.Add("手机3", info.手机3);
            hash.Add("病人ID号", info.病人ID号);
            hash.Add("住院号", info.住院号);
            hash.Add("肿瘤部位", info.肿瘤部位);
            hash.Add("入院次数", info.入院次数);
            hash.Add("首发复发", info.首发复发);
            hash.Add("入院诊断", info.入院诊断);
            hash.Add("入院日期", info.入院日期);
            hash.Add("主管医生", info.主管医生);
            hash.Add("最后诊断", info.最后诊断);
            hash.Add("出院日期", info.出院日期);
            hash.Add("出院情况", info.出院情况);
            hash.Add("基本信息备注", info.基本信息备注);
            hash.Add("手术日期", info.手术日期);
            hash.Add("手术名称", info.手术名称);
            hash.Add("主刀医生", info.主刀医生);
            hash.Add("手术方式", info.手术方式);
            hash.Add("切除程度", info.切除程度);
            hash.Add("病理号", info.病理号);
            hash.Add("病理诊断", info.病理诊断);
            hash.Add("术前CTMRI", info.术前CTMRI);
            hash.Add("术前患者相片", info.术前患者相片);
            hash.Add("术中相片", info.术中相片);
            hash.Add("术后CTMRI", info.术后CTMRI);
            hash.Add("术后患者相片", info.术后患者相片);
            hash.Add("录像编号", info.录像编号);
            hash.Add("血液标本", info.血液标本);
            hash.Add("脑脊液标本", info.脑脊液标本);
            hash.Add("肿瘤标本", info.肿瘤标本);
            hash.Add("药敏结果", info.药敏结果);
            hash.Add("瘤周标本", info.瘤周标本);
            hash.Add("其他标本", info.其他标本);
            hash.Add("手术备注", info.手术备注);
            hash.Add("末次随访日期", info.末次随访日期);
            hash.Add("末次随访状态", info.末次随访状态);
            hash.Add("进展或死亡时间", info.进展或死亡时间);
            hash.Add("胶片地址", info.胶片地址);
            hash.Add("有无化疗项目", info.有无化疗项目);
            hash.Add("第几疗程", info.第几疗程);
            hash.Add("一般状况", info.一般状况);
            hash.Add("身高", info.身高);
            hash.Add("体重", info.体重);
            hash.Add("体表面积", info.体表面积);
            hash.Add("化疗开始日期", info.化疗开始日期);
            hash.Add("化疗结束日期", info.化疗结束日期);
            hash.Add("化疗方案", info.化疗方案);
            hash.Add("化疗不良反应", info.化疗不良反应);
            hash.Add("疗效评价", info.疗效评价);
            hash.Add("化疗备注", info.化疗备注);
            hash.Add("是否已归档", info.是否已归档);
            return hash;
        }

        #region 自定义方法
        /// <summary>
        /// 某列的不重复取值 (the pick-lists of the forms)
        /// </summary>
        private List<string> GetColumnList(string columnName)
        {
            string sql = string.Format("select distinct \"{0}\" from {1} order by \"{0}\"", columnName, tableName);
            List<string> list = new List<string>();
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            using (IDataReader dataReader = db.ExecuteReader(command))
            {
                while (dataReader.Read())
                {
                    string value = dataReader[0].ToString();
                    if (!string.IsNullOrEmpty(value))
                    {
                        list.Add(value);
                    }
                }
            }
            return list;
        }

        public List<string> GetDoctors()
        {
            return GetColumnList("主管医生");
        }

        public List<string> GetSurgeonDoctors()
        {
            return GetColumnList("主刀医生");
        }

        public List<string> GetParts()
        {
            return GetColumnList("肿瘤部位");
        }

        public List<string> GetBeforeCTMRI()
        {
            return GetColumnList("术前CTMRI");
        }

        public List<string> GetAfterCTMRI()
        {
            return GetColumnList("术后CTMRI");
        }

        public List<string> GetSHZP()
        {
            return GetColumnList("术后患者相片");
        }

        public List<string> GetSQZP()
        {
            return GetColumnList("术前患者相片");
        }

        public List<string> GetYMJG()
        {
            return GetColumnList("药敏结果");
        }

        /// <summary>
        /// 没有影像记录的病例, keyed by 姓名-住院号
        /// </summary>
        public Dictionary<string, PatientCaseInfo> GetAllNoPicture()
        {
            Dictionary<string, PatientCaseInfo> dict = new Dictionary<string, PatientCaseInfo>();
            foreach (PatientCaseInfo info in Find("ifnull(胶片地址,'') = ''"))
            {
                dict[info.姓名 + "-" + info.住院号] = info;
            }
            return dict;
        }

        /// <summary>
        /// 保存病例的影像目录 (the case is found by 姓名 and 住院号)
        /// </summary>
        public bool UpdatePicturePath(string username, string idnumber, string picturePath)
        {
            string sql = string.Format("update {0} set 胶片地址=@path where 姓名=@name and 住院号=@no", tableName);
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "path", DbType.String, picturePath);
            db.AddInParameter(command, "name", DbType.String, username);
            db.AddInParameter(command, "no", DbType.String, idnumber);
            return db.ExecuteNonQuery(command) > 0;
        }

        /// <summary>
        /// 更新末次随访的日期、状态和进展
        /// </summary>
        public bool UpdateLastSFData(string HospitalNo, string sfDate, string sfStatus, string sfProgress)
        {
            string sql = string.Format("update {0} set 末次随访日期=@date, 末次随访状态=@status, 进展或死亡时间=@progress where 住院号=@no", tableName);
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            DateTime date;
            db.AddInParameter(command, "date", DbType.DateTime, DateTime.TryParse(sfDate, out date) ? (object)date : DBNull.Value);
            db.AddInParameter(command, "status", DbType.String, sfStatus);
            db.AddInParameter(command, "progress", DbType.String, sfProgress);
            db.AddInParameter(command, "no", DbType.String, HospitalNo);
            return db.ExecuteNonQuery(command) > 0;
        }

        public PatientCaseInfo FindByHospitalNo(string hospitalNo)
        {
            string condition = string.Format("住院号='{0}'", (hospitalNo ?? "").Replace("'", "''"));
            return FindSingle(condition);
        }

        /// <summary>
        /// 同一住院号的各条病例共用联系人: the contacts of this case are written to the others.
        /// </summary>
        public bool UpdateReleatedContact(PatientCaseInfo info)
        {
            string sql = string.Format("update {0} set 联系人1=@c1, 电话1=@p1, 手机1=@m1, 联系人2=@c2, 电话2=@p2, 手机2=@m2, 联系人3=@c3, 电话3=@p3, 手机3=@m3, 居住地址=@addr where 住院号=@no and ID<>@id", tableName);
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "c1", DbType.String, info.联系人1);
            db.AddInParameter(command, "p1", DbType.String, info.电话1);
            db.AddInParameter(command, "m1", DbType.String, info.手机1);
            db.AddInParameter(command, "c2", DbType.String, info.联系人2);
            db.AddInParameter(command, "p2", DbType.String, info.电话2);
            db.AddInParameter(command, "m2", DbType.String, info.手机2);
            db.AddInParameter(command, "c3", DbType.String, info.联系人3);
            db.AddInParameter(command, "p3", DbType.String, info.电话3);
            db.AddInParameter(command, "m3", DbType.String, info.手机3);
            db.AddInParameter(command, "addr", DbType.String, info.居住地址);
            db.AddInParameter(command, "no", DbType.String, info.住院号);
            db.AddInParameter(command, "id", DbType.Int32, info.ID);
            return db.ExecuteNonQuery(command) > 0;
        }
        #endregion
    }
}
