/*
 * Stores the connection settings for one mail server type: SSL on or off, port number, and whether
 * the login name includes the domain. They are data-contract members on top of BaseEntity. The
 * constructors pick the starting port, but the properties can still be set to any value
 * afterwards.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace MELNEMEX.Notify.Entity
{
    /// <summary>
    /// 服务器类型
    /// </summary>
    [DataContract]
    public class MailTypeInfo : BaseEntity
    {
        #region Constructor
        public MailTypeInfo()
        {
            Port = 25;
            Ssl = false;
            UsernameWithDomain = false;
        }

        public MailTypeInfo(bool ssl, bool usernameWithDomain)
        {
            // The port follows the SSL flag: MailTypeInfo(true, false) gets 465 and
            // MailTypeInfo(false, true) gets 25. Changing Ssl later does not update Port.
            Port = ssl ? 465 : 25;
            Ssl = ssl;
            UsernameWithDomain = usernameWithDomain;
        }
        #endregion

        #region Serializable Fields

        private bool _ssl;
        private int _port;
        private bool _usernameWithDomain;

        /// <summary>
        /// useSsl
        /// </summary>
        [DataMember]
        public bool Ssl
        {
            get { return _ssl; }
            set { _ssl = value; }
        }

        /// <summary>
        /// port
        /// </summary>
        [DataMember]
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// useFullUserName
        /// </summary>
        [DataMember]
        public bool UsernameWithDomain
        {
            get { return _usernameWithDomain; }
            set { _usernameWithDomain = value; }
        }
        #endregion
    }
}
