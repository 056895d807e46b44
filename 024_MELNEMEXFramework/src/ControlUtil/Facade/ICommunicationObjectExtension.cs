using System;
using System.ServiceModel;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// 通讯对象的扩展: runs one call on a channel and then closes it, or aborts it when the call failed.
    /// </summary>
    public static partial class ICommunicationObjectExtension
    {
        public static void Using(this ICommunicationObject client, Action<ICommunicationObject> work)
        {
            try
            {
                work(client);
                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
    }
}
