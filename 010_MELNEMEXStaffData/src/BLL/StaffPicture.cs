namespace MELNEMEX.StaffData.BLL
{
    using System.Reflection;
    using System.Windows.Forms;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Pager.Entity;
    using MELNEMEX.StaffData.BLL;
    using MELNEMEX.StaffData.Entity;

    /// <summary>
    /// Business-logic class for StaffPictureInfo entities; the constructor's single Init call is
    /// its only logic.
    /// </summary>
    public class StaffPicture : BaseBLL<StaffPictureInfo>
    {
        public StaffPicture()
        {
            string InputString = "<encryption-key>";
            string pwd = "<password>";
            string input = "0Y2WNgpJFcKCZ7tGxJTTNFE3qcAsapjL9jAB4UaUkB3Y4Ax9lix2sA==";
            // GetType gives the runtime type, so a subclass would pass its own name; the last
            // argument is input decrypted with pwd and InputString.
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, (string) BLLFactory.CreateDecryptString(input, pwd, InputString));
        }
    }
}
