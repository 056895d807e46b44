using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// The edit form's messages to the user that HeartPatientMis's edit forms call.
    /// </summary>
    public partial class BaseEditForm
    {
        /// <summary>A tip, e.g. which field still needs a value.</summary>
        public void ShowTipMessage(string message)
        {
            MessageUtil.ShowTips(message);
        }

        /// <summary>An input that does not pass the form's checks.</summary>
        public void ShowErrTip(string message)
        {
            MessageUtil.ShowWarning(message);
        }
    }
}
