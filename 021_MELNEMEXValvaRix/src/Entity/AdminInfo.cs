/*
 * Holds one administrator account record: login name, password, personal and contact details,
 * password hint question and answer, a note and a last-updated time. Each value lives in a private
 * field and is reached through a virtual get/set property with no checks, so a derived type can
 * override any accessor. The constructor gives every field a default and then calls OnCreated with
 * the new instance.
 */
using MELNEMEX.Framework.ControlUtil;
using System;

namespace MELNEMEX.ValvaRix.Entity
{
    /// <summary>
    /// 系统_管理员。
    /// </summary>
    public partial class AdminInfo : BaseEntity
    {

        /// <summary>
        /// Backing fields are read and written only by the matching properties and the constructor
        /// below.
        /// </summary>
        private int id;
        private string loginName;
        private string password;
        private string realName;
        private DateTime birthDay;
        private string telephone1;
        private string telephone2;
        private string mobile;
        private string address;
        private string email;
        private string pwdQuestion;
        private string pwdAnswer;
        private string note;
        private DateTime lastUpdated;
		/// <summary>
		/// 管理员ID。
		/// </summary>
        public virtual int ID
        {
            // Plain pass-through, so any int, including zero or a negative number, is kept as
            // given.
            get { return id; }
            set { id = value;  }
        }


		/// <summary>
		/// 登录名。
		/// </summary>
        public virtual string LoginName
        {
            get { return loginName; }
            set { loginName = value;  }
        }


		/// <summary>
		/// 登录密码。
		/// </summary>
        public virtual string Password
        {
            // The value is kept exactly as set; nothing in this class changes it.
            get { return password; }
            set { password = value;  }
        }


		/// <summary>
		/// 真实姓名。
		/// </summary>
        public virtual string RealName
        {
            get { return realName; }
            set { realName = value;  }
        }


		/// <summary>
		/// 生日。
		/// </summary>
        public virtual DateTime BirthDay
        {
            get { return birthDay; }
            set { birthDay = value;  }
        }


		/// <summary>
		/// 联系电话1。
		/// </summary>
        public virtual string Telephone1
        {
            get { return telephone1; }
            set { telephone1 = value;  }
        }


		/// <summary>
		/// 联系电话2。
		/// </summary>
        public virtual string Telephone2
        {
            get { return telephone2; }
            set { telephone2 = value;  }
        }


		/// <summary>
		/// 手机。
		/// </summary>
        public virtual string Mobile
        {
            get { return mobile; }
            set { mobile = value;  }
        }


		/// <summary>
		/// 联系地址。
		/// </summary>
        public virtual string Address
        {
            get { return address; }
            set { address = value;  }
        }


		/// <summary>
		/// 电子邮件。
		/// </summary>
        public virtual string Email
        {
            get { return email; }
            set { email = value;  }
        }


		/// <summary>
		/// 提示问题。
		/// </summary>
        public virtual string PwdQuestion
        {
            get { return pwdQuestion; }
            set { pwdQuestion = value;  }
        }


		/// <summary>
		/// 提示问题答案。
		/// </summary>
        public virtual string PwdAnswer
        {
            get { return pwdAnswer; }
            set { pwdAnswer = value;  }
        }


		/// <summary>
		/// 备注。
		/// </summary>
        public virtual string Note
        {
            get { return note; }
            set { note = value;  }
        }


		/// <summary>
		/// 最后更新时间。
		/// </summary>
        public virtual DateTime LastUpdated
        {
            // Setting any other property does not update this value; only the constructor and this
            // setter change it.
            get { return lastUpdated; }
            set { lastUpdated = value;  }
        }


        public AdminInfo()
        {
            id = 0;
            // Every string starts as "" rather than null, but the setters still accept null.
            realName = "";
            loginName = "";
            password = "";
            telephone1 = "";
            telephone2 = "";
            mobile = "";
            address = "";
            email = "";
            pwdQuestion = "";
            pwdAnswer = "";
            note = "";
            // Both dates use DateTime.Now, which is local time. They come from separate calls, so
            // they can differ by a few ticks. BirthDay needs an explicit value to mean anything.
            birthDay = DateTime.Now;
            lastUpdated = DateTime.Now;
            // Runs after all defaults are set, so it sees initialized fields and nothing it
            // assigns is overwritten here.
            OnCreated(this);
        }
    }
}
