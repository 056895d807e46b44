using System.Collections.Generic;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.EmailPorter.IDAO
{
    public interface IMailConfig : IBaseDAL<MailConfigInfo>
    {
        /// <summary>The user's default mailbox, else the company's.</summary>
        MailConfigInfo GetDefaultMailConfig(int companyId, int userId);

        /// <summary>The IDs of the mailboxes the user may work on.</summary>
        List<string> GetMyTaskConfig(int userId, string userName);

        void ResetCheckoutAll();
    }

    public interface IMailUnifiedConfig : IBaseDAL<MailUnifiedConfigInfo>
    {
        /// <summary>The user's unified settings, else the company's, else null.</summary>
        MailUnifiedConfigInfo GetMailUnifiedConfig(int companyId, int userId);
    }

    public interface IMailSend : IBaseDAL<MailSendInfo>
    {
        /// <summary>The queued mails that no task holds, now held (checked out) by the caller.</summary>
        List<MailSendInfo> GetToSendMailList();

        void UpdateCheckOut(int id, bool checkOut);

        void UpdateStatus(int id, bool success, string error);

        void ResetCheckoutAll();
    }

    public interface IMailAttach : IBaseDAL<MailAttachInfo>
    {
        List<MailAttachInfo> GetSendMailAttach(int mailSendId);
    }

    public interface IMailReceive : IBaseDAL<MailReceiveInfo>
    {
        bool CheckMailExist(string mailUid, int mailConfigId);

        /// <summary>The mails marked for deletion from their server that no task holds, by mailbox, now held by the caller.</summary>
        Dictionary<string, List<MailReceiveInfo>> GetToDeleteMailList();

        void UpdateCheckOut(List<string> mailUids, bool checkOut);

        /// <summary>Marks the mails that could not be deleted from the server (reportIds) and those that were (deleteIds).</summary>
        void UpdateStatus(List<string> reportIds, List<string> deleteIds);

        void ResetCheckoutAll();
    }
}
