using System;
using System.Runtime.Serialization;

namespace ${settings}.DTO
{
    /// <summary>
    /// ${TableName}
    /// </summary>
    [DataContract]
    public class ${TablePOClassName}DTO
    {
#foreach($c in $Fields)
        [DataMember]
        public $c.NetType.Alias $c.Name.Alias.ToCapit() { get; set; }

#end
    }
}
