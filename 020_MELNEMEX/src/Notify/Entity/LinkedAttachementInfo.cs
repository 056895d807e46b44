/*
 * Carries an inline attachment's content stream, MIME type and content id, all set once by the
 * constructor. The class is marked for both binary and data-contract serialization, and KnownType
 * lets a MemoryStream stand behind the Stream member during data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using System.IO;


namespace MELNEMEX.Notify.Entity    
{
   /// <summary>
   /// 内联附件。比如图片，嵌在邮件内显示。
   /// </summary>
   [Serializable]
   [DataContractAttribute]
   [KnownType(typeof(MemoryStream))]
   public class LinkedAttachementInfo 
   {
       /// <summary>
       /// Values are fixed at construction because no property has a public setter.
       /// </summary>
       public LinkedAttachementInfo(Stream stream, string mimeType, string contentId)
       {
           // The caller's stream object itself is kept, not copied, so any reads elsewhere move
           // the same position.
           this.stream = stream;
           this.mimeType = mimeType;
           this.contentId = contentId;        
       }

       /// <summary>
       /// Binary serialization under [Serializable] works on fields, so these private fields are
       /// what it writes.
       /// </summary>
       private Stream stream;
       [DataMemberAttribute]
       public  Stream Stream
       {
           get { return stream; }          
           private set { stream = value; }
       }

       private string mimeType;
        [DataMemberAttribute]
       public string MimeType
       {
           get { return mimeType; }      
           private set { mimeType = value; }
       }

       private string contentId;   
        [DataMemberAttribute]
       public string ContentId
       {
           get { return contentId; }         
           private set { contentId = value; }
       }
    }
}
