using System.Configuration;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 程序配置文件中的数据库连接串
    /// </summary>
    public class ConnectionStringList
    {
        public static string HotelConnection
        {
            get
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["HotelConnection"];
                return setting == null ? string.Empty : setting.ConnectionString;
            }
        }
    }
}
