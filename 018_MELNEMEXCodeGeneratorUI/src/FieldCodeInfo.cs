/*
 * Holds a field's name, type, modifier and remark as settable strings.
 */
namespace MELNEMEX.CodeGenerator.UI
{
    public class FieldCodeInfo
    {
        public string FieldName { get; set; }

        public string FieldType { get; set; }

        public string FieldModifier { get; set; }

        public string Remark { get; set; }

        public FieldCodeInfo()
        {
            // Empty strings rather than null mean a new instance's text properties are never null
            // until a caller assigns null.
            this.FieldName = "";
            this.FieldType = "";
            this.FieldModifier = "";
            this.Remark = "";
        }
    }
}
