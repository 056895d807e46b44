using System.Collections.Generic;
namespace DoNet.MqTransfer
{
    /// <summary>
    ///接口 不同队列可以通过实现此接口用同一个方法处理进队或发送
    /// </summary>
    public interface IOutGoing
    {
        /// <summary>
        /// RecvUri and SendUri are writable, so an implementation can be re-pointed at another
        /// endpoint after it is created.
        /// </summary>
        string RecvUri { get; set; }
        string SendUri { get; set; }
        #region 发送消息
        /// <summary>
        ///  发送消息
        /// </summary>
        /// <param name="headInfo">行头信息</param>
        /// <param name="bodyInfo">消息内容</param>
        /// <returns>是否发送成功</returns>
        bool Send(MQHeadInfo headInfo, string bodyInfo);

        /// <summary>
        ///  发送消息
        /// </summary>
        /// <param name="headInfo">行头信息</param>
        /// <param name="bodyInfo">消息内容字节数组</param>
        /// <returns>是否发送成功</returns>
        bool Send(MQHeadInfo headInfo, byte[] bodyInfo);

        /// <summary>
        ///  发送消息
        /// </summary>
        /// <param name="bodyInfo">消息内容</param>
        /// <returns>是否发送成功</returns>
        bool Send(string bodyInfo);

        /// <summary>
        ///  发送消息
        /// </summary>
        /// <param name="bodyInfo">发送数组集合</param>
        /// <returns>是否发送成功</returns> 
        bool Send(List<byte[]> bodyInfo);

        #endregion
        #region 接受消息 

        /// <summary>
        /// The four Send overloads report failure through their bool result. Receive returns a
        /// list, so one call can yield several messages.
        /// </summary>
        List<MQMessage> Receive();
        #endregion

    }

    /// <summary>
    /// These names are used as they stand; parsing a setting into ReadMode must use exactly T or B.
    /// </summary>
    public enum ReadMode
    {
        T, B
    }
}
