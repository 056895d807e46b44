/*
 * Plain holder for one stored procedure parameter: its name, data type and direction, each a
 * string returned unchanged.
 */
namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
   public class ProcParameterInfo
    {
       private string _parameterName;

       public string ParameterName
       {
           get { return _parameterName; }
           set { _parameterName = value; }
       }
       private string _dataType;

       public string DataType
       {
           get { return _dataType; }
           set { _dataType = value; }
       }
       private string _Direction;

       /// <summary>
       /// Direction is free text; nothing here limits it to particular values.
       /// </summary>
       public string Direction
       {
           get { return _Direction; }
           set { _Direction = value; }
       }
    }
}
