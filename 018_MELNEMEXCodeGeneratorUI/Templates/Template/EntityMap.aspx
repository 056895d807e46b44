using System.Data.Entity.ModelConfiguration;
using ${settings}.${ProjectNameList.Entity};

namespace ${settings}.${ProjectNameList.Mapping}.${MapType}
{
    /// <summary>
    /// ${TableName}: ${MapType}
    /// </summary>
    public class ${TablePOClassName} : EntityTypeConfiguration<${Table.Name.Alias.ToCapit()}>
    {
        public ${TablePOClassName}()
        {
            this.ToTable("${TableName}");
            this.HasKey(t => t.${PK_Type});
#foreach($c in $Fields)
            this.Property(t => t.$c.Name.Alias.ToCapit()).HasColumnName("$c.Name.Name");
#end
        }
    }
}
