using System;
using System.Collections;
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
    /// 系统_管理员数据访问 (SQLite, table Admin)
    /// </summary>
    public class Admin : BaseDALSQLite<AdminInfo>, IAdmin
    {
        public static Admin Instance
        {
            get { return new Admin(); }
        }

        public Admin() : base("Admin", "ID")
        {
        }

        /// <summary>
        /// 将IDataReader转换为实体对象
        /// </summary>
        protected override AdminInfo DataReaderToEntity(IDataReader dataReader)
        {
            AdminInfo entity = new AdminInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetInt32("ID");
            entity.LoginName = sdr.GetString("LoginName");
            entity.Password = sdr.GetString("Password");
            entity.RealName = sdr.GetString("RealName");
            entity.BirthDay = sdr.GetDateTime("BirthDay");
            entity.Telephone1 = sdr.GetString("Telephone1");
            entity.Telephone2 = sdr.GetString("Telephone2");
            entity.Mobile = sdr.GetString("Mobile");
            entity.Address = sdr.GetString("Address");
            entity.Email = sdr.GetString("Email");
            entity.PwdQuestion = sdr.GetString("PwdQuestion");
            entity.PwdAnswer = sdr.GetString("PwdAnswer");
            entity.Note = sdr.GetString("Note");
            entity.LastUpdated = sdr.GetDateTime("LastUpdated");
            return entity;
        }

        /// <summary>
        /// 将实体对象转换为键值对列表
        /// </summary>
        protected override Hashtable GetHashByEntity(AdminInfo info)
        {
            Hashtable hash = new Hashtable();
            hash.Add("LoginName", info.LoginName);
            hash.Add("Password", info.Password);
            hash.Add("RealName", info.RealName);
            hash.Add("BirthDay", info.BirthDay);
            hash.Add("Telephone1", info.Telephone1);
            hash.Add("Telephone2", info.Telephone2);
            hash.Add("Mobile", info.Mobile);
            hash.Add("Address", info.Address);
            hash.Add("Email", info.Email);
            hash.Add("PwdQuestion", info.PwdQuestion);
            hash.Add("PwdAnswer", info.PwdAnswer);
            hash.Add("Note", info.Note);
            hash.Add("LastUpdated", info.LastUpdated);
            return hash;
        }

        /// <summary>
        /// 用户登录: the account whose login name and password both match, else null.
        /// </summary>
        public AdminInfo VeryfyLogin(string loginID, string passowrd)
        {
            string sql = string.Format("select * from {0} where LoginName=@login and Password=@password", tableName);
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "login", DbType.String, loginID ?? "");
            db.AddInParameter(command, "password", DbType.String, passowrd ?? "");
            using (IDataReader dataReader = db.ExecuteReader(command))
            {
                if (dataReader.Read())
                {
                    return DataReaderToEntity(dataReader);
                }
            }
            return null;
        }

        /// <summary>
        /// 修改用户口令: only when the old password matches.
        /// </summary>
        public bool ModifyPassword(string loginID, string oldPassword, string newPassword)
        {
            string sql = string.Format("update {0} set Password=@new, LastUpdated=@now where LoginName=@login and Password=@old", tableName);
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "new", DbType.String, newPassword ?? "");
            db.AddInParameter(command, "now", DbType.DateTime, DateTime.Now);
            db.AddInParameter(command, "login", DbType.String, loginID ?? "");
            db.AddInParameter(command, "old", DbType.String, oldPassword ?? "");
            return db.ExecuteNonQuery(command) > 0;
        }

        /// <summary>
        /// 重置用户口令 (to an empty password)
        /// </summary>
        public bool ResetPassword(string loginID)
        {
            string sql = string.Format("update {0} set Password='', LastUpdated=@now where LoginName=@login", tableName);
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "now", DbType.DateTime, DateTime.Now);
            db.AddInParameter(command, "login", DbType.String, loginID ?? "");
            return db.ExecuteNonQuery(command) > 0;
        }
    }
}
