namespace MELNEMEX.Framework.ControlUtil
{
    public partial class BaseBLL<T>
    {
        /// <summary>Whether the business object loads its data layer with operation logging; on unless a program turns it off.</summary>
        protected bool EnableLog = true;

        /// <summary>The name of the connection string the business object's group uses; none means the program's default one.</summary>
        protected string GroupName = null;
    }
}
