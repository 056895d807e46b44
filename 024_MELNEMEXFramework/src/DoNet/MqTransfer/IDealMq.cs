/*
 * Handler contract: take a receiver with one message, or a sender.
 */
namespace DoNet.MqTransfer
{
    public interface IDealMq
    {
        void Receive(MQReceiver mQReceiver, MQMessage ms);
        void Send(MQSender mqSender);
    }
}
