namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 结账单的状态
    /// </summary>
    public enum CheckStatus
    {
        CheckIn,
        CheckOut,
        Quit,
        Credit,
        Cancel,
        NotChecked,
        UnCheck = NotChecked,
        Checked,
        OnCredit,
        Refunded,
        Cancelled,
        签账
    }
}
