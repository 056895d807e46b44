using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.EmailPorter.IDAO;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.EmailPorter.DALSQLite
{
    public class MailConfig : BaseDALSQLite<MailConfigInfo>, IMailConfig
    {
        public MailConfig() : base("TB_MailConfig", "ID") { }

        protected override MailConfigInfo DataReaderToEntity(IDataReader dataReader)
        {
            SmartDataReader reader = new SmartDataReader(dataReader);
            MailConfigInfo info = new MailConfigInfo();
            info.ID = reader.GetInt32("ID");
            info.Company_ID = reader.GetInt32("Company_ID");
            info.User_ID = reader.GetInt32("User_ID");
            info.Email = reader.GetString("Email");
            info.LoginId = reader.GetString("LoginId");
            info.Password = reader.GetString("Password");
            info.SmtpServer = reader.GetString("SmtpServer");
            info.SmtpPort = reader.GetInt32("SmtpPort");
            info.Pop3Server = reader.GetString("Pop3Server");
            info.Pop3Port = reader.GetInt32("Pop3Port");
            info.UseSSL = reader.GetBoolean("UseSSL");
            info.IsDefault = reader.GetBoolean("IsDefault");
            info.CheckOut = reader.GetBoolean("CheckOut");
            return info;
        }

        protected override Hashtable GetHashByEntity(MailConfigInfo obj)
        {
            Hashtable hash = new Hashtable();
            hash.Add("Company_ID", obj.Company_ID);
            hash.Add("User_ID", obj.User_ID);
            hash.Add("Email", obj.Email);
            hash.Add("LoginId", obj.LoginId);
            hash.Add("Password", obj.Password);
            hash.Add("SmtpServer", obj.SmtpServer);
            hash.Add("SmtpPort", obj.SmtpPort);
            hash.Add("Pop3Server", obj.Pop3Server);
            hash.Add("Pop3Port", obj.Pop3Port);
            hash.Add("UseSSL", obj.UseSSL);
            hash.Add("IsDefault", obj.IsDefault);
            hash.Add("CheckOut", obj.CheckOut);
            return hash;
        }

        public MailConfigInfo GetDefaultMailConfig(int companyId, int userId)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE Company_ID={1}company AND (User_ID={1}user OR User_ID=0) ORDER BY User_ID DESC, IsDefault DESC, ID LIMIT 1", tableName, parameterPrefix);
            List<MailConfigInfo> list = GetList(sql, new[] { CreateParameter("company", companyId), CreateParameter("user", userId) });
            return list.Count > 0 ? list[0] : null;
        }

        public List<string> GetMyTaskConfig(int userId, string userName)
        {
            List<string> ids = new List<string>();
            string sql = string.Format("SELECT * FROM {0} WHERE User_ID={1}user OR LoginId={1}name ORDER BY ID", tableName, parameterPrefix);
            foreach (MailConfigInfo info in GetList(sql, new[] { CreateParameter("user", userId), CreateParameter("name", userName) }))
                ids.Add(info.ID.ToString());
            return ids;
        }

        public void ResetCheckoutAll()
        {
            SqlExecute(string.Format("UPDATE {0} SET CheckOut=0", tableName));
        }
    }

    public class MailUnifiedConfig : BaseDALSQLite<MailUnifiedConfigInfo>, IMailUnifiedConfig
    {
        public MailUnifiedConfig() : base("TB_MailUnifiedConfig", "ID") { }

        protected override MailUnifiedConfigInfo DataReaderToEntity(IDataReader dataReader)
        {
            SmartDataReader reader = new SmartDataReader(dataReader);
            MailUnifiedConfigInfo info = new MailUnifiedConfigInfo();
            info.ID = reader.GetInt32("ID");
            info.Company_ID = reader.GetInt32("Company_ID");
            info.User_ID = reader.GetInt32("User_ID");
            info.NofityEmail = reader.GetString("NofityEmail");
            info.HtmlAlternateText = reader.GetString("HtmlAlternateText");
            info.EmailTail = reader.GetString("EmailTail");
            info.UnifiedReplyTo = reader.GetString("UnifiedReplyTo");
            info.UnifiedDisplayName = reader.GetString("UnifiedDisplayName");
            return info;
        }

        protected override Hashtable GetHashByEntity(MailUnifiedConfigInfo obj)
        {
            Hashtable hash = new Hashtable();
            hash.Add("Company_ID", obj.Company_ID);
            hash.Add("User_ID", obj.User_ID);
            hash.Add("NofityEmail", obj.NofityEmail);
            hash.Add("HtmlAlternateText", obj.HtmlAlternateText);
            hash.Add("EmailTail", obj.EmailTail);
            hash.Add("UnifiedReplyTo", obj.UnifiedReplyTo);
            hash.Add("UnifiedDisplayName", obj.UnifiedDisplayName);
            return hash;
        }

        public MailUnifiedConfigInfo GetMailUnifiedConfig(int companyId, int userId)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE Company_ID={1}company AND (User_ID={1}user OR User_ID=0) ORDER BY User_ID DESC LIMIT 1", tableName, parameterPrefix);
            List<MailUnifiedConfigInfo> list = GetList(sql, new[] { CreateParameter("company", companyId), CreateParameter("user", userId) });
            return list.Count > 0 ? list[0] : null;
        }
    }

    public class MailSend : BaseDALSQLite<MailSendInfo>, IMailSend
    {
        public MailSend() : base("TB_MailSend", "ID") { }

        protected override MailSendInfo DataReaderToEntity(IDataReader dataReader)
        {
            SmartDataReader reader = new SmartDataReader(dataReader);
            MailSendInfo info = new MailSendInfo();
            info.ID = reader.GetInt32("ID");
            info.Company_ID = reader.GetInt32("Company_ID");
            info.User_ID = reader.GetInt32("User_ID");
            info.MailConfig_ID = reader.GetString("MailConfig_ID");
            info.Title = reader.GetString("Title");
            info.MailBody = reader.GetString("MailBody");
            info.Receivers = reader.GetString("Receivers");
            info.CarbonCopy = reader.GetString("CarbonCopy");
            info.UseMultiSendJob = reader.GetBoolean("UseMultiSendJob");
            info.Status = reader.GetInt32("Status");
            info.ErrorMessage = reader.GetString("ErrorMessage");
            info.CheckOut = reader.GetBoolean("CheckOut");
            info.CreateTime = reader.GetDateTime("CreateTime");
            info.SendTime = reader.GetDateTime("SendTime");
            return info;
        }

        protected override Hashtable GetHashByEntity(MailSendInfo obj)
        {
            Hashtable hash = new Hashtable();
            hash.Add("Company_ID", obj.Company_ID);
            hash.Add("User_ID", obj.User_ID);
            hash.Add("MailConfig_ID", obj.MailConfig_ID);
            hash.Add("Title", obj.Title);
            hash.Add("MailBody", obj.MailBody);
            hash.Add("Receivers", obj.Receivers);
            hash.Add("CarbonCopy", obj.CarbonCopy);
            hash.Add("UseMultiSendJob", obj.UseMultiSendJob);
            hash.Add("Status", obj.Status);
            hash.Add("ErrorMessage", obj.ErrorMessage);
            hash.Add("CheckOut", obj.CheckOut);
            hash.Add("CreateTime", obj.CreateTime);
            return hash;
        }

        public List<MailSendInfo> GetToSendMailList()
        {
            List<MailSendInfo> list = GetList(string.Format("SELECT * FROM {0} WHERE Status=0 AND CheckOut=0 ORDER BY ID", tableName));
            foreach (MailSendInfo info in list)
                UpdateCheckOut(info.ID, true);
            return list;
        }

        public void UpdateCheckOut(int id, bool checkOut)
        {
            SqlExecute(string.Format("UPDATE {0} SET CheckOut={1}checkOut WHERE ID={1}id", tableName, parameterPrefix),
                new[] { CreateParameter("checkOut", checkOut ? 1 : 0), CreateParameter("id", id) });
        }

        public void UpdateStatus(int id, bool success, string error)
        {
            SqlExecute(string.Format("UPDATE {0} SET Status={1}status, ErrorMessage={1}error, SendTime={1}time WHERE ID={1}id", tableName, parameterPrefix),
                new[] { CreateParameter("status", success ? 1 : 2), CreateParameter("error", error ?? ""), CreateParameter("time", DateTime.Now), CreateParameter("id", id) });
        }

        public void ResetCheckoutAll()
        {
            SqlExecute(string.Format("UPDATE {0} SET CheckOut=0", tableName));
        }
    }

    public class MailAttach : BaseDALSQLite<MailAttachInfo>, IMailAttach
    {
        public MailAttach() : base("TB_MailAttach", "ID") { }

        protected override MailAttachInfo DataReaderToEntity(IDataReader dataReader)
        {
            SmartDataReader reader = new SmartDataReader(dataReader);
            MailAttachInfo info = new MailAttachInfo();
            info.ID = reader.GetInt32("ID");
            info.MailSend_ID = reader.GetInt32("MailSend_ID");
            info.RealFilename = reader.GetString("RealFilename");
            info.Filename = reader.GetString("Filename");
            return info;
        }

        protected override Hashtable GetHashByEntity(MailAttachInfo obj)
        {
            Hashtable hash = new Hashtable();
            hash.Add("MailSend_ID", obj.MailSend_ID);
            hash.Add("RealFilename", obj.RealFilename);
            hash.Add("Filename", obj.Filename);
            return hash;
        }

        public List<MailAttachInfo> GetSendMailAttach(int mailSendId)
        {
            return GetList(string.Format("SELECT * FROM {0} WHERE MailSend_ID={1}id ORDER BY ID", tableName, parameterPrefix), new[] { CreateParameter("id", mailSendId) });
        }
    }

    public class MailReceive : BaseDALSQLite<MailReceiveInfo>, IMailReceive
    {
        public MailReceive() : base("TB_MailReceive", "ID") { }

        protected override MailReceiveInfo DataReaderToEntity(IDataReader dataReader)
        {
            SmartDataReader reader = new SmartDataReader(dataReader);
            MailReceiveInfo info = new MailReceiveInfo();
            info.ID = reader.GetInt32("ID");
            info.Company_ID = reader.GetInt32("Company_ID");
            info.User_ID = reader.GetInt32("User_ID");
            info.MailConfig_ID = reader.GetInt32("MailConfig_ID");
            info.Email = reader.GetString("Email");
            info.MailUid = reader.GetString("MailUid");
            info.MailFrom = reader.GetString("MailFrom");
            info.Senders = reader.GetString("Senders");
            info.CarbonCopy = reader.GetString("CarbonCopy");
            info.Title = reader.GetString("Title");
            info.MailBody = reader.GetString("MailBody");
            info.SendDate = reader.GetDateTime("SendDate");
            info.ReceivedDate = reader.GetDateTime("ReceivedDate");
            info.AttachGUID = reader.GetString("AttachGUID");
            info.ToDelete = reader.GetBoolean("ToDelete");
            info.DeleteStatus = reader.GetInt32("DeleteStatus");
            info.CheckOut = reader.GetBoolean("CheckOut");
            return info;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add("Email", "邮箱");
            alias.Add("MailFrom", "发件人");
            alias.Add("Senders", "收件人");
            alias.Add("CarbonCopy", "抄送");
            alias.Add("Title", "标题");
            alias.Add("SendDate", "发送时间");
            alias.Add("ReceivedDate", "接收时间");
            alias.Add("ToDelete", "从服务器删除");
            alias.Add("DeleteStatus", "删除状态");
            return alias;
        }

        protected override Hashtable GetHashByEntity(MailReceiveInfo obj)
        {
            Hashtable hash = new Hashtable();
            hash.Add("Company_ID", obj.Company_ID);
            hash.Add("User_ID", obj.User_ID);
            hash.Add("MailConfig_ID", obj.MailConfig_ID);
            hash.Add("Email", obj.Email);
            hash.Add("MailUid", obj.MailUid);
            hash.Add("MailFrom", obj.MailFrom);
            hash.Add("Senders", obj.Senders);
            hash.Add("CarbonCopy", obj.CarbonCopy);
            hash.Add("Title", obj.Title);
            hash.Add("MailBody", obj.MailBody);
            hash.Add("SendDate", obj.SendDate);
            hash.Add("ReceivedDate", obj.ReceivedDate);
            hash.Add("AttachGUID", obj.AttachGUID);
            hash.Add("ToDelete", obj.ToDelete);
            hash.Add("DeleteStatus", obj.DeleteStatus);
            hash.Add("CheckOut", obj.CheckOut);
            return hash;
        }

        public bool CheckMailExist(string mailUid, int mailConfigId)
        {
            return GetList(string.Format("SELECT * FROM {0} WHERE MailUid={1}uid AND MailConfig_ID={1}configId", tableName, parameterPrefix),
                new[] { CreateParameter("uid", mailUid), CreateParameter("configId", mailConfigId) }).Count > 0;
        }

        public Dictionary<string, List<MailReceiveInfo>> GetToDeleteMailList()
        {
            Dictionary<string, List<MailReceiveInfo>> dict = new Dictionary<string, List<MailReceiveInfo>>();
            List<MailReceiveInfo> list = GetList(string.Format("SELECT * FROM {0} WHERE ToDelete=1 AND DeleteStatus=0 AND CheckOut=0 ORDER BY ID", tableName));
            foreach (MailReceiveInfo info in list)
            {
                string key = info.Email ?? "";
                if (!dict.ContainsKey(key))
                    dict.Add(key, new List<MailReceiveInfo>());
                dict[key].Add(info);
            }
            List<string> uids = list.ConvertAll(i => i.MailUid);
            UpdateCheckOut(uids, true);
            return dict;
        }

        public void UpdateCheckOut(List<string> mailUids, bool checkOut)
        {
            foreach (string uid in mailUids)
            {
                SqlExecute(string.Format("UPDATE {0} SET CheckOut={1}checkOut WHERE MailUid={1}uid", tableName, parameterPrefix),
                    new[] { CreateParameter("checkOut", checkOut ? 1 : 0), CreateParameter("uid", uid) });
            }
        }

        public void UpdateStatus(List<string> reportIds, List<string> deleteIds)
        {
            SetDeleteStatus(deleteIds, 1);
            SetDeleteStatus(reportIds, 2);
        }

        private void SetDeleteStatus(List<string> uids, int status)
        {
            foreach (string uid in uids)
            {
                SqlExecute(string.Format("UPDATE {0} SET DeleteStatus={1}status WHERE MailUid={1}uid", tableName, parameterPrefix),
                    new[] { CreateParameter("status", status), CreateParameter("uid", uid) });
            }
        }

        public void ResetCheckoutAll()
        {
            SqlExecute(string.Format("UPDATE {0} SET CheckOut=0", tableName));
        }
    }
}
