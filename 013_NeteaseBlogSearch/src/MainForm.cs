/*
 * Static pass-through helpers on the form that each take their inputs as object, cast them to the
 * concrete type and forward to one framework or helper call, returning the result as object or a
 * plain value. NoInlining keeps each as its own call. They cover file dialogs, text writers and
 * StringBuilder, logging and message boxes, the thread pool, page fetching through HttpHelper,
 * regular expressions, string cleanup and Base64, DataTable and DataGridView access, image
 * download, the clipboard and GlobalControl dialogs. They share no state, and a wrong argument
 * type fails at the cast with InvalidCastException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MELNEMEX.NeteaseBlogSearch.Entity;
using MELNEMEX.OrderWater.Commons;

namespace NeteaseBlogSearch
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns the dialog's selected path, which is an empty string when nothing was chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileName(object i) => ((FileDialog)i).FileName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteLine(object i, object o) => ((TextWriter)i).WriteLine((string)o);

        /// <summary>
        /// Passes v as one argument, so only {0} is filled; an array given here is formatted as a
        /// single object, unlike AppendFormatArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AppendFormat(object i, object o, object v) => ((StringBuilder)i).AppendFormat((string)o, v);

        /// <summary>
        /// Appends only the line terminator and returns the same builder so calls can chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AppendEmptyLine(object i) => ((StringBuilder)i).AppendLine();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogError(object i)
        {
            LogHelper.Error(i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object i) => ((Exception)i).Message;

        /// <summary>
        /// MessageBox.Show with one text argument shows only an OK button, so the returned result
        /// is OK once the box is closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object i)
        {
            return MessageBox.Show((string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowTips(object i)
        {
            return MessageUtil.ShowTips((string)i);
        }

        /// <summary>
        /// Returns whether the callback was queued; the callback later runs on a pool thread, so
        /// any form or control it touches must be reached through Invoke.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool QueueWorkItem(object i, object o)
        {
            return ThreadPool.QueueUserWorkItem((WaitCallback)i, o);
        }

        /// <summary>
        /// The encoding returned depends on the runtime and system settings, not on the page being
        /// read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultEncoding()
        {
            return Encoding.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHttpEncoding(object i, object o) => ((HttpHelper)i).Encoding = (Encoding)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearStringDictionary(object i) => ((Dictionary<string, string>)i).Clear();

        /// <summary>
        /// The five arguments are cast in order to string, CookieContainer, string, bool and
        /// string; a null cookie container casts without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHtml(object i, object o, object v, object w, bool x, object y) => ((HttpHelper)i).GetHtml((string)o, (System.Net.CookieContainer)v, (string)w, x, (string)y);

        /// <summary>
        /// Match returns only the first match; test it with IsGroupSuccess before reading values,
        /// because a failed match still yields a Match object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RegexMatch(object i, object o) => ((System.Text.RegularExpressions.Regex)i).Match((string)o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGroupSuccess(object i) => ((System.Text.RegularExpressions.Group)i).Success;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RegexMatches(object i, object o) => ((System.Text.RegularExpressions.Regex)i).Matches((string)o);

        /// <summary>
        /// Use with MoveNext and GetCurrent: MoveNext must return true before Current is read, and
        /// a false return ends the loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMatchEnumerator(object i) => ((System.Text.RegularExpressions.MatchCollection)i).GetEnumerator();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object i) => ((IEnumerator)i).Current;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroups(object i) => ((System.Text.RegularExpressions.Match)i).Groups;

        /// <summary>
        /// Index 0 is the whole match and 1 is the first parenthesized group. An index with no
        /// group returns an unsuccessful group with an empty value instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupByIndex(object i, int o) => ((System.Text.RegularExpressions.GroupCollection)i)[o];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCaptureValue(object i) => ((System.Text.RegularExpressions.Capture)i).Value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object i) => ((IEnumerator)i).MoveNext();

        /// <summary>
        /// Unlike group lookup, an index past Count throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMatchAt(object i, int o) => ((System.Text.RegularExpressions.MatchCollection)i)[o];

        /// <summary>
        /// A name that the pattern does not define returns an unsuccessful group instead of
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupByName(object i, object o) => ((System.Text.RegularExpressions.GroupCollection)i)[(string)o];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ClearTag(object i)
        {
            return CString.ClearTag((string)i);
        }

        /// <summary>
        /// A null or empty search text throws, and a null replacement removes each occurrence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object i, object o, object v) => ((string)i).Replace((string)o, (string)v);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DecodeBase64Text(object i)
        {
            return Base64Decrypt((string)i);
        }

        /// <summary>
        /// A null or empty character array trims whitespace instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimChars(object i, object o) => ((string)i).Trim((char[])o);

        /// <summary>
        /// A null search text throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContainsText(object i, object o) => ((string)i).Contains((string)o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearBlogDictionary(object i) => ((Dictionary<string, BlogData>)i).Clear();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateTable(object i, object o, object v) => ((GlobalControl)i).CreateTable((string)o, (string)v);

        /// <summary>
        /// The new row takes the table's columns but is not part of the table until AddRow puts it
        /// into Rows. The order is NewRow, SetRowValue for each column, then AddRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewRow(object i) => ((System.Data.DataTable)i).NewRow();

        /// <summary>
        /// The column name must exist in the row's table, otherwise ArgumentException is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object i, object o, object v) => ((System.Data.DataRow)i)[(string)o] = v;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object i) => ((System.Data.DataTable)i).Rows;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRow(object i, object o) => ((System.Data.DataRowCollection)i).Add((System.Data.DataRow)o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object i, object o) => ((DataGridView)i).DataSource = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object i) => ((DataGridView)i).Rows;

        /// <summary>
        /// RowIndex is -1 when the header row is clicked, and passing -1 to GetGridRowAt throws, so
        /// callers need to check it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowIndex(object i) => ((DataGridViewCellEventArgs)i).RowIndex;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object i, int o) => ((DataGridViewRowCollection)i)[o];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object i) => ((DataGridViewRow)i).Cells;

        /// <summary>
        /// Looks the cell up by column name; an unknown name throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object i, object o) => ((DataGridViewCellCollection)i)[(string)o];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object i) => ((DataGridViewCell)i).Value;

        /// <summary>
        /// Fills {0}, {1} and {2}. For example "{0}/{1}/{2}" with 1, 2 and 3 gives "1/2/3", and a
        /// {3} in the format throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatText(object i, object o, object v, object w)
        {
            return string.Format((string)i, o, v, w);
        }

        /// <summary>
        /// The request type is picked from the URI scheme, and an invalid address throws
        /// UriFormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateWebRequest(object i)
        {
            return System.Net.WebRequest.Create((string)i);
        }

        /// <summary>
        /// Blocks until the server answers and throws WebException on failure or an error status.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWebResponse(object i) => ((System.Net.WebRequest)i).GetResponse();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResponseStream(object i) => ((System.Net.WebResponse)i).GetResponseStream();

        /// <summary>
        /// GDI+ needs the stream to stay open for as long as the returned Image is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ImageFromStream(object i)
        {
            return Image.FromStream((Stream)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object i) => ((BaseCollection)i).GetEnumerator();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOwningColumn(object i) => ((DataGridViewCell)i).OwningColumn;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object i) => ((DataGridViewColumn)i).Name;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AppendLine(object i, object o) => ((StringBuilder)i).AppendLine((string)o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHeaderCell(object i) => ((DataGridViewRow)i).HeaderCell;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(object i, object o) => ((DataGridViewCell)i).ToolTipText = (string)o;

        /// <summary>
        /// The object[] cast selects the params overload, so each element fills its own
        /// placeholder: "{0}-{1}" with {"a","b"} gives "a-b".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AppendFormatArgs(object i, object o, object v) => ((StringBuilder)i).AppendFormat((string)o, (object[])v);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object i) => ((CheckBox)i).Checked;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AppendText(object i, object o) => ((StringBuilder)i).Append((string)o);

        /// <summary>
        /// Invalid Base64 throws FormatException. Combined with the UTF-8 GetEncodedString, "aGk="
        /// becomes bytes 0x68 0x69 and then "hi".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FromBase64(object i)
        {
            return Convert.FromBase64String((string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUtf8Encoding()
        {
            return Encoding.UTF8;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEncodedString(object i, object o) => ((Encoding)i).GetString((byte[])o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object i) => ((DataGridView)i).SelectedRows;

        /// <summary>
        /// Clipboard access needs an STA thread, and a null or empty text throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClipboardText(object i)
        {
            Clipboard.SetText((string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumerableEnumerator(object i) => ((IEnumerable)i).GetEnumerator();

        /// <summary>
        /// Indexes the current selection, which can be empty and then throws for index 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRowAt(object i, int o) => ((DataGridViewSelectedRowCollection)i)[o];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object i) => ((Control)i).Show();

        /// <summary>
        /// These three helpers hand the call to the shared GlobalControl instance passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowHelp(object i) => ((GlobalControl)i).Help();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowRegisterDialog(object i) => ((GlobalControl)i).ShowRegDlg();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowAbout(object i) => ((GlobalControl)i).About();
    }
}
