namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 付款方式
    /// </summary>
    public enum PaymentType
    {
        Money
    }
}
