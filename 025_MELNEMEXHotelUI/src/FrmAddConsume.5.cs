/*
 * Static one-line helpers on the partial form, each forwarding to a single library or framework
 * call: error logging and message boxes, moving a consumer record between rooms through a Room
 * instance, StringBuilder formatting, list-view sub-item access, currency conversion and POS
 * printing. They share no state and need no call order.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI.Report;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 加收金额
    /// </summary>
    public partial class FrmAddConsume : BaseForm
    {
        internal static void LogError(object error)
        {
            LogHelper.Error(error);
        }

        internal static string GetExceptionMessage(Exception ex)
        {
            // Returns only the top-level message, without inner exceptions or stack trace.
            return ex.Message;
        }

        internal static DialogResult ShowError(string message)
        {
            return MessageUtil.ShowError(message);
        }

        /// <summary>
        /// The result is exactly what Room.TransferConsumption reports for the given source, target
        /// and record.
        /// </summary>
        internal static bool TransferConsumption(Room room, string sourceRoom, string targetRoom, ConsumerListInfo info)
        {
            return room.TransferConsumption(sourceRoom, targetRoom, info);
        }

        /// <summary>
        /// With one argument, the format may use only {0}; a higher index throws FormatException.
        /// </summary>
        internal static StringBuilder AppendFormatValue(StringBuilder builder, string format, object arg)
        {
            return builder.AppendFormat(format, arg);
        }

        /// <summary>
        /// Placeholders map to array positions, so "{1}" takes args[1].
        /// </summary>
        internal static StringBuilder AppendFormatValues(StringBuilder builder, string format, object[] args)
        {
            return builder.AppendFormat(format, args);
        }

        internal static ListViewItem.ListViewSubItem GetSubItem(ListViewItem.ListViewSubItemCollection items, int index)
        {
            // An index outside the collection throws ArgumentOutOfRangeException.
            return items[index];
        }

        internal static string GetSubItemText(ListViewItem.ListViewSubItem item)
        {
            return item.Text;
        }

        internal static object ToChineseCurrency(decimal amount)
        {
            return RMBUtil.CmycurD(amount);
        }

        internal static void PosPrint(GlobalControl control, string content)
        {
            control.PosPrint(content);
        }

        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            return e.KeyCode;
        }

        internal static DialogResult ShowYesNoAndTips(string message)
        {
            return MessageUtil.ShowYesNoAndTips(message);
        }

        internal static string Concat(string first, string second)
        {
            // string.Concat treats a null argument as empty, so Concat(null, "x") returns "x".
            return string.Concat(first, second);
        }

        internal static int GetConsumerId(ConsumerListInfo info)
        {
            return info.ID;
        }
    }
}
