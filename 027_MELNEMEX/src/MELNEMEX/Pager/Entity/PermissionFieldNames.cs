namespace MELNEMEX.Pager.Entity
{
    /// <summary>
    /// The columns that hold a record's company and department, by which data permissions filter.
    /// </summary>
    public static class PermissionFieldNames
    {
        public const string Company_ID = "Company_ID";
        public const string Dept_ID = "Dept_ID";
    }
}
