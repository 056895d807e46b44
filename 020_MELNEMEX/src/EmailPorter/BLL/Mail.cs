using System.Collections.Generic;
using System.Reflection;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.EmailPorter.IDAO;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.EmailPorter.BLL
{
    public class MailConfig : BaseBLL<MailConfigInfo>
    {
        public MailConfig()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        public MailConfigInfo GetDefaultMailConfig(int companyId, int userId)
        {
            return ((IMailConfig)baseDal).GetDefaultMailConfig(companyId, userId);
        }

        public List<string> GetMyTaskConfig(int userId, string userName)
        {
            return ((IMailConfig)baseDal).GetMyTaskConfig(userId, userName);
        }

        public void ResetCheckoutAll()
        {
            ((IMailConfig)baseDal).ResetCheckoutAll();
        }
    }

    public class MailUnifiedConfig : BaseBLL<MailUnifiedConfigInfo>
    {
        public MailUnifiedConfig()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        public MailUnifiedConfigInfo GetMailUnifiedConfig(int companyId, int userId)
        {
            return ((IMailUnifiedConfig)baseDal).GetMailUnifiedConfig(companyId, userId);
        }
    }

    public class MailSend : BaseBLL<MailSendInfo>
    {
        public MailSend()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        public List<MailSendInfo> GetToSendMailList()
        {
            return ((IMailSend)baseDal).GetToSendMailList();
        }

        public void UpdateCheckOut(int id, bool checkOut)
        {
            ((IMailSend)baseDal).UpdateCheckOut(id, checkOut);
        }

        public void UpdateStatus(int id, bool success, string error)
        {
            ((IMailSend)baseDal).UpdateStatus(id, success, error);
        }

        public void ResetCheckoutAll()
        {
            ((IMailSend)baseDal).ResetCheckoutAll();
        }
    }

    public class MailAttach : BaseBLL<MailAttachInfo>
    {
        public MailAttach()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        public IList<MailAttachInfo> GetSendMailAttach(int mailSendId)
        {
            return ((IMailAttach)baseDal).GetSendMailAttach(mailSendId);
        }
    }

    public class MailReceive : BaseBLL<MailReceiveInfo>
    {
        public MailReceive()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        public bool CheckMailExist(string mailUid, int mailConfigId)
        {
            return ((IMailReceive)baseDal).CheckMailExist(mailUid, mailConfigId);
        }

        public Dictionary<string, List<MailReceiveInfo>> GetToDeleteMailList()
        {
            return ((IMailReceive)baseDal).GetToDeleteMailList();
        }

        public void UpdateCheckOut(List<string> mailUids, bool checkOut)
        {
            ((IMailReceive)baseDal).UpdateCheckOut(mailUids, checkOut);
        }

        public void UpdateStatus(List<string> reportIds, List<string> deleteIds)
        {
            ((IMailReceive)baseDal).UpdateStatus(reportIds, deleteIds);
        }

        public void ResetCheckoutAll()
        {
            ((IMailReceive)baseDal).ResetCheckoutAll();
        }
    }
}
