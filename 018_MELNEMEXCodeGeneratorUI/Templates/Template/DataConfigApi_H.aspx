namespace ${settings}
{
    /// <summary>
    /// The tables of this project.
    /// </summary>
    public static class DataConfigApi
    {
#if($Tables)
#foreach($t in $Tables)
        public const string ${t.Name.Alias.ToCapit()} = "$t.Name.Name";
#end
#end
    }
}
