using System;
using System.Collections.Generic;

namespace ${settings}.${ProjectNameList.Entity}
{
    /// <summary>
    /// ${TableName}
    /// </summary>
    [Serializable]
    public class ${TablePOClassName}
    {
#foreach($p in $Propertys)
        private $p.NetType $p.FieldName#if($p.DefaultValue && $p.DefaultValue != "") = $p.DefaultValue#end;
#end

#foreach($p in $Propertys)
        /// <summary>
        /// $!p.Description
        /// </summary>
        public virtual $p.NetType $p.PropertyName
        {
            get { return this.$p.FieldName; }
            set { this.$p.FieldName = value; }
        }

#end
    }
}
