/*
 * Parses a semicolon-separated connection string into a server, user, password, charset and an
 * integrated-security flag, then rebuilds connection strings in several formats from those values.
 * The constructor tries alternate key spellings in order and stops at the first lookup that finds
 * a value. The string-building properties read the current property values, so anything set after
 * construction shows up in their output.
 */
using System;
using System.Text;

namespace MELNEMEX.CodeGenerator.UI
{
    public class ConnectionInfo
    {
        public ConnectionInfo()
        {
        }

        /// <summary>
        /// A fallback key is tried only when the earlier lookup returned null. A key that is
        /// present but empty, such as "pwd=", returns an empty string and so stops the fallback.
        /// </summary>
        public ConnectionInfo(String connectionString)
        {
            Server = GetValue(connectionString, "data source=");
            if (Server == null)
                Server = GetValue(connectionString, "location=");
            UserId = GetValue(connectionString, "user id=");
            if (UserId == null)
                UserId = GetValue(connectionString, "uid=");
            Password = GetValue(connectionString, "password=");
            if (Password == null)
                Password = GetValue(connectionString, "pwd=");
            if (Password == null)
                Password = GetValue(connectionString, "jet oledb:database password=");
            Charset = GetValue(connectionString, "charset=");

            String security = GetValue(connectionString, "integrated security=");
            // Only the value SSPI, in any letter case, sets the flag; values such as "true" leave
            // it false.
            if (!String.IsNullOrEmpty(security) && security.Equals("SSPI", StringComparison.OrdinalIgnoreCase))
            {
                this.IsSSPI = true;
            }
        }

        private String server;
        private String userID;
        private String password;
        private string charset;
        private bool isSSPI;

        public String Server
        {
            get { return server; }
            set { server = value; }
        }

        public String UserId
        {
            get { return userID; }
            set { userID = value; }
        }

        public String Password
        {
            get { return password; }
            set { password = value; }
        }

        public String Charset
        {
            get { return charset; }
            set { charset = value; }
        }


        public bool IsSSPI
        {
            get { return isSSPI; }
            set { isSSPI = value; }
        }


        public String ConnectionString
        {
            get {
                String conn = "";
                // With integrated security, the user id and password are left out entirely.
                if (IsSSPI)
                {
                    conn = string.Format("Data Source={0};Integrated Security=SSPI", Server);
                }
                else
                {
                    conn = string.Format("Data Source={0};User ID={1};Password={2}", Server, UserId, Password);
                }
                return conn;
            }
        }


        public String MySqlConnectionString
        {
            get
            {
                String conn = string.Format("Data Source={0};User ID={1};Password={2}", Server, UserId, Password);
                // For example, "Data Source=h;User ID=u;Password=p" becomes "...;Charset=utf8"
                // when Charset is "utf8".
                if (!String.IsNullOrEmpty(Charset))
                    conn += String.Format(";Charset={0}", Charset);
                return conn;
            }
        }


        public String AccessConnectionString
        {
            get
            {
                String conn;
                conn = string.Format("Provider=Microsoft.Jet.OLEDB.4.0; Data Source={0};User ID={1}", Server, UserId);
                // The password part is added only when it is non-empty, so an empty password
                // leaves just the Data Source and User ID.
                if (!String.IsNullOrEmpty(Password))
                    conn += string.Format(";PassWord={0}", Password);
                return conn; 
            }
        } 


        public String SqliteConnectionString
        {
            get
            {
                String conn;     
                    conn = string.Format("Data Source={0}", Server);                   
                    if (!String.IsNullOrEmpty(Password))
                        conn += string.Format(";PassWord={0}", Password);
               
                return conn;
            }
        }


        /// <summary>
        /// Each segment is matched by a case-insensitive substring, not by an exact key. Because of
        /// this, a "jet oledb:database password=" segment already matches "password=". The returned
        /// value is everything after the segment's first '=', with its case and spaces kept, so
        /// "Password=a=b" yields "a=b". Null is returned when no segment matches.
        /// </summary>
        private String GetValue(String connectionString, String name)
        {
            String[] nameValues = connectionString.Split(';');
            int pos = -1;
            foreach (String nameValue in nameValues)
            {
                pos = nameValue.ToLower().IndexOf(name.ToLower());
                if (pos < 0)
                    continue;
                else
                    return nameValue.Substring(nameValue.IndexOf("=") + 1);

            }
            return null;
        }


        private String ToBase64(String source)
        {
           
            // The string's UTF-8 bytes are encoded as Base64; for example, "ab" becomes "YWI=".
            byte[] bytes = Encoding.UTF8.GetBytes(source);
            return Convert.ToBase64String(bytes, 0, bytes.Length);
        }
    }
}
