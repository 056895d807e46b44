namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 通讯录查询的 SQL 模板: {0} is the address table, the share/owner filter and the group filter are
    /// where-fragments the data layer fills in.
    /// </summary>
    internal static class Sql
    {
        internal static class AddressSql
        {
            /// <summary>{0} table, {1} owner filter.</summary>
            public const string FindByGroupName = "SELECT * FROM {0} WHERE {1}";

            /// <summary>{0} group name: the addresses linked to a group of that name.</summary>
            public const string GroupNameSql = "ID IN (SELECT r.address_id FROM Address_Group_Ref r INNER JOIN T_CRM_AddressGroup g ON g.ID = r.group_id WHERE g.Name = '{0}')";

            /// <summary>{0} table, {1} group filter, {2} owner filter.</summary>
            public const string FindByGroupNameWithShare = "SELECT * FROM {0} WHERE {1} AND {2}";
        }
    }
}
