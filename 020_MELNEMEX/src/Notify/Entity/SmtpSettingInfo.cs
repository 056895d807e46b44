/*
 * Holds one set of SMTP settings as a plain serializable object. Each public property reads and
 * writes its own private field with no checks, and each is marked as a data member, so
 * data-contract serialization goes through the properties. The parameterless constructor gives
 * every field a default: empty strings, port 25, false flags and the Network delivery method. The
 * five-argument constructor sets the same defaults, then overwrites server, port, user, password
 * and sender through the property setters.
 */
using System;

namespace MELNEMEX.Notify.Entity
{
    /// <summary>
    /// SMTP配置项数据实体。
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class SmtpSettingInfo
    {
        #region 字段

        private string _smtpServer;
        /// <summary>
        /// Backs the property spelled SmptPort, which is also the default serialized member name,
        /// so callers and stored data must keep that spelling.
        /// </summary>
        private int _smtpPort;
        private string _smtpUser;
        private string _smtpPass;
        private bool _smtpSSL;
        private string _mailFrom;
        private bool _defaultCredentials;
        /// <summary>
        /// Kept as a string rather than an enum value, so any text is accepted; both constructors
        /// start it from DeliveryMethodEnum.Network.
        /// </summary>
        private string _deliveryMethod;
        private bool _disable;
        private bool _esmtp;

        #endregion

        #region 属性

        /// <summary>
        /// SMTP地址。
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string SmtpServer
        {
            get { return _smtpServer; }
            set { _smtpServer = value; }
        }

        /// <summary>
        /// SMTP端口。
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int SmptPort
        {
            get { return _smtpPort; }
            set { _smtpPort = value; }
        }

        /// <summary>
        /// SMTP用户。
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string SmtpUser
        {
            get { return _smtpUser; }
            set { _smtpUser = value; }
        }

        /// <summary>
        /// SMTP密码。
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string SmtpPass
        {
            get { return _smtpPass; }
            set { _smtpPass = value; }
        }

        /// <summary>
        /// 采用ssl传输？
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual bool SmtpSSL
        {
            get { return _smtpSSL; }
            set { _smtpSSL = value; }
        }

        /// <summary>
        /// 发件人地址。
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string MailFrom
        {
            get { return _mailFrom; }
            set { _mailFrom = value; }
        }

        /// <summary>
        /// 使用默认的凭据？
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual bool DefaultCredentials
        {
            get { return _defaultCredentials; }
            set { _defaultCredentials = value; }
        }

        /// <summary>
        /// 发送方式。
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string DeliveryMethod
        {
            get { return _deliveryMethod; }
            set { _deliveryMethod = value; }
        }

        /// <summary>
        /// 禁用此配置？
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual bool Disable
        {
            get { return _disable; }
            set { _disable = value; }
        }

        /// <summary>
        /// 加密连接？
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual bool ESMTP
        {
            get { return _esmtp; }
            set { _esmtp = value; }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数。
        /// </summary>
        public SmtpSettingInfo()
        {
            // Strings start empty rather than null, so a fresh instance returns "" for server,
            // user, password and sender.
            _smtpServer = "";
            // 25 is the standard SMTP port and stays in place unless a caller sets SmptPort.
            _smtpPort = 25;
            _smtpUser = "";
            _smtpPass = "";
            _smtpSSL = false;
            _mailFrom = "";
            _defaultCredentials = false;
            _deliveryMethod = DeliveryMethodEnum.Network;
            _disable = false;
            _esmtp = false;
        }

        /// <summary>
        /// Arguments are stored as given; null strings or a port such as 0 are not checked and
        /// replace the defaults.
        /// </summary>
        public SmtpSettingInfo(string server, int port, string username, string password, string mailFrom)
        {
            // Repeats the parameterless defaults so the five fields not covered by arguments (SSL,
            // default credentials, delivery method, disable, ESMTP) still start at false or
            // Network.
            this._smtpServer = "";
            this._smtpPort = 25;
            this._smtpUser = "";
            this._smtpPass = "";
            this._smtpSSL = false;
            this._mailFrom = "";
            this._defaultCredentials = false;
            this._deliveryMethod = DeliveryMethodEnum.Network;
            this._disable = false;
            this._esmtp = false;

            // Assigns through the virtual properties rather than the fields, so a derived class
            // that overrides a setter runs that override while the object is still being
            // constructed.
            this.SmtpServer = server;
            this.SmptPort = port;
            this.SmtpUser = username;
            this.SmtpPass = password;
            this.MailFrom = mailFrom;
        }

        #endregion

    }
}
