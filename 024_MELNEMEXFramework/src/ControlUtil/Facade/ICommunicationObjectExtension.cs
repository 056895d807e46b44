using System;
using System.ServiceModel;
using System.Threading;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// 通讯对象的扩展: runs one call on a channel and then closes it, or aborts it when the call failed. The call
    /// runs without the thread's synchronization context: Mono's HTTP client posts the call's completion to it,
    /// and a window's thread, waiting in the call, never ran it (the call timed out after a minute).
    /// </summary>
    public static partial class ICommunicationObjectExtension
    {
        public static void Using(this ICommunicationObject client, Action<ICommunicationObject> work)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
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
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
