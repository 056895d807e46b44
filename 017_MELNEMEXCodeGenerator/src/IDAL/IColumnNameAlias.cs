using MELNEMEX.CodeGenerator.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CodeGenerator.IDAL
{
    /// <summary>
    /// 字段名别名的数据访问接口
    /// </summary>
    public interface IColumnNameAlias : IBaseDAL<ColumnNameAliasInfo>
    {
    }
}
