using System.Runtime.Serialization;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 操作结果: whether an operation succeeded, and the error message when it did not.
    /// </summary>
    [DataContract]
    public partial class CommonResult
    {
        public CommonResult()
        {
            ErrorMessage = "";
        }

        public CommonResult(bool success, string errorMessage = "")
        {
            Success = success;
            ErrorMessage = errorMessage;
        }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
