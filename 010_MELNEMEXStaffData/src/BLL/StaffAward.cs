/*
 * Business-logic class for StaffAwardInfo records; its only setup is one base Init call in the
 * constructor.
 */
namespace MELNEMEX.StaffData.BLL
{
    using System.Reflection;
    using System.Windows.Forms;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Pager.Entity;
    using MELNEMEX.StaffData.BLL;
    using MELNEMEX.StaffData.Entity;

    public class StaffAward : BaseBLL<StaffAwardInfo>
    {
        public StaffAward()
        {
            string InputString = "<encryption-key>";
            string pwd = "<password>";
            string input = "KeFRFKcW3Nq2xj3DcuvXd9adY9YYp7romrFfiMWLnGq6fQ+nC2wN0Q==";
            // Init gets the runtime type's full name, this assembly's name, null, and input
            // decrypted with pwd and InputString.
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, (string) BLLFactory.CreateDecryptString(input, pwd, InputString));
        }
    }
}
