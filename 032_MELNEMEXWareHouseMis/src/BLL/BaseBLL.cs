namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 业务逻辑基类 of the older edition: loads the data layer of the business class at once (the classes of
    /// this edition call no Init of their own).
    /// </summary>
    public class BaseBLL<T> : MELNEMEX.Framework.ControlUtil.BaseBLL<T> where T : class
    {
        public BaseBLL()
        {
            Init(GetType().FullName, GetType().Assembly.GetName().Name);
        }
    }

}
