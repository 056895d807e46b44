using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.IDAL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 用户操作日志
    /// </summary>
    public partial class OperationLog : BaseBLL<OperationLogInfo>
    {
        public OperationLog()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        /// <summary>
        /// 记录操作日志: the handler that business classes attach to their data layer's OnOperationLog, so that each
        /// insert, update and delete leaves one row, written in the caller's transaction.
        /// </summary>
        public static void OnOperationLog(string userId, string tableName, string operationType, string note, DbTransaction trans)
        {
            OperationLogInfo info = new OperationLogInfo();
            info.User_ID = userId;
            info.TableName = tableName;
            info.OperationType = operationType;
            info.Note = note;
            info.Level = "普通";
            info.CreateTime = DateTime.Now;
            info.IPAddress = LocalAddress(out string mac);
            info.MacAddress = mac;
            int id = ToInt(userId, -1);
            if (id >= 0)
            {
                UserInfo user = BLLFactory<User>.Instance.FindByID(id, trans);
                if (user != null)
                {
                    info.LoginName = user.Name;
                    info.FullName = user.FullName;
                    info.Company_ID = user.Company_ID;
                    info.CompanyName = BLLFactory<OU>.Instance.GetName(ToInt(user.Company_ID, 0), trans);
                }
            }
            BLLFactory<OperationLog>.Instance.Insert(info, trans);
        }

        /// <summary>记录程序异常</summary>
        public static void WriteErrorLog(Exception ex)
        {
            LogTextHelper.Error(ex);
            OperationLogInfo info = new OperationLogInfo();
            info.TableName = ex.Source;
            info.OperationType = "异常";
            info.Note = ex.Message;
            info.Level = "重要";
            info.CreateTime = DateTime.Now;
            info.IPAddress = LocalAddress(out string mac);
            info.MacAddress = mac;
            BLLFactory<OperationLog>.Instance.Insert(info);
        }

        private static string LocalAddress(out string mac)
        {
            mac = "";
            foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus != System.Net.NetworkInformation.OperationalStatus.Up || nic.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Loopback)
                    continue;
                foreach (System.Net.NetworkInformation.UnicastIPAddressInformation address in nic.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        mac = nic.GetPhysicalAddress().ToString();
                        return address.Address.ToString();
                    }
                }
            }
            return "127.0.0.1";
        }

        private static int ToInt(string text, int defaultValue)
        {
            int value;
            return int.TryParse(text, out value) ? value : defaultValue;
        }
    }
}
