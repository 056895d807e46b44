/*
 * Carries one generated result, pairing a file name with the final code string and a table name,
 * all plain strings with no checks or defaults.
 */
namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
   public class FileNameAndCode
    {
       private string _FileName;

       public string FileName
       {
           get { return _FileName; }
           set { _FileName = value; }
       }
       private string _Code;
       /// <summary>
       /// 融合代码最终字符串
       /// </summary>
       public string Code
       {
           get { return _Code; }
           set { _Code = value; }
       }

       private string _TableName;

       public string TableName
       {
           get { return _TableName; }
           set { _TableName = value; }
       }
    }
}
