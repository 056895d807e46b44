using System.Collections.Generic;
using System.Data.Common;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Attachment.IDAL
{
    public partial interface IFileUpload : IBaseDAL<FileUploadInfo>
    {
        List<FileUploadInfo> FindByFields(Dictionary<string, string> fieldValues, PagerInfo pager, DbTransaction trans = null);
    }
}
