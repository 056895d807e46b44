/*
 * Adds to the partial NotifyInfo class a plain read/write property over isReadByUser, with no
 * checks on set.
 */
namespace MELNEMEX.Notify.Entity
{
    public partial class NotifyInfo
    {
        /// <summary>
        /// 获取或者设置消息是否已被用户阅读。该属性无需提供接口给OA 消息系统调用，不能从该值设置查询条件！
        /// </summary>
        public bool IsReadByUser
        {
            get { return this.isReadByUser; }
            set { this.isReadByUser = value; }
        }
    }
}
