namespace MELNEMEX.Notify.Entity
{
    public partial class NotifyInfo
    {
        private bool isReadByUser;
    }
}
