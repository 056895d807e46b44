namespace ${settings}.EntityModal
{
    /// <summary>
    /// ${tableName}
    /// </summary>
    public partial class ${classNameCapit}
    {
#foreach($c in $meta)
        public $c.NetType.Alias $c.Name.Alias.ToCapit() { get; set; }
#end
    }
}
