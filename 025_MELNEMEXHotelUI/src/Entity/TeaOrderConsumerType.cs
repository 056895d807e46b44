namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 茶楼消费的类别
    /// </summary>
    public enum TeaOrderConsumerType
    {
        Other
    }
}
