/*
 * Static one-line helpers on MainForm that take their receivers and arguments typed as object,
 * cast them to concrete WinForms, docking, security or hotel types, and forward to a single member
 * each. They cover splash status, path and file checks, loading and saving the dock layout,
 * looking up MDI children and dock documents, registration checks on a GlobalControl, message
 * boxes, notify icon text, file dialogs and toolbar setup. No instance state is kept; every value
 * arrives through parameters or comes from static members such as Application, DateTime and Color.
 * A wrong runtime type throws InvalidCastException at the cast, and a null receiver casts to null,
 * so the member access that follows throws NullReferenceException.
 */
using MELNEMEX.OrderWater.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELNEMEX.Hotel.Util;
using MELNEMEX.Security.UI;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.DAL;

namespace MELNEMEX.Hotel.UI
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        internal static void SetSplashStatus(object status)
        {
            // A non-string status throws InvalidCastException here, while a null status passes
            // through as a null string.
            MELNEMEX.Hotel.UI.SplashScreen.Splasher.Status = (string)status;
        }

        internal static void SleepFor(int milliseconds)
        {
            // Blocks the calling thread; on the UI thread no messages are pumped meanwhile, so the
            // window stops repainting. Zero yields the rest of the time slice, and a negative
            // value other than -1 (infinite) throws ArgumentOutOfRangeException.
            System.Threading.Thread.Sleep(milliseconds);
        }

        internal static object GetExecutablePath()
        {
            // Returns the full path including the executable's file name, unlike GetStartupPath,
            // which returns only the folder.
            return Application.ExecutablePath;
        }

        internal static object GetDirectoryName(object path)
        {
            // Strips the last segment, so "dir\app.exe" gives "dir"; a null path or a root such as
            // "C:\" yields null.
            return Path.GetDirectoryName((string)path);
        }

        internal static object CombinePath(object first, object second)
        {
            // If the second part is rooted, the first is dropped, so ("dir", "layout.xml") gives
            // "dir\layout.xml" but ("dir", "C:\x.xml") gives "C:\x.xml". A null part throws
            // ArgumentNullException.
            return Path.Combine((string)first, (string)second);
        }

        internal static bool FileExists(object path)
        {
            // Returns false rather than throwing for a null, empty or invalid path, and also when
            // the caller lacks permission to read it.
            return File.Exists((string)path);
        }

        /// <summary>
        /// Docks the content into the given panel in the requested state, for example as a document
        /// or an auto-hidden side window.
        /// </summary>
        internal static void ShowDockContent(object content, object panel, DockState state)
        {
            ((DockContent)content).Show((DockPanel)panel, state);
        }

        internal static bool HasFunction(object control, object functionId)
        {
            // The function id is cast to string before it is handed to the GlobalControl check.
            return ((GlobalControl)control).HasFunction((string)functionId);
        }

        internal static void ShowDockContentInPanel(object content, object panel)
        {
            ((DockContent)content).Show((DockPanel)panel);
        }

        internal static void CloseSplash()
        {
            MELNEMEX.Hotel.UI.SplashScreen.Splasher.Close();
        }

        internal static bool ReturnTrue()
        {
            return true;
        }

        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// Turns a runtime type handle back into its Type object, the same lookup a typeof
        /// expression performs.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        internal static bool StringEquals(object first, object second)
        {
            // Uses string equality, which is ordinal and case-sensitive: two nulls compare equal,
            // while null and "" do not.
            return (string)first == (string)second;
        }

        internal static DocumentStyle GetDocumentStyle(object panel)
        {
            return ((DockPanel)panel).DocumentStyle;
        }

        internal static object GetMdiChildren(object form)
        {
            // Returns an array of the form's MDI children, which is empty rather than null when
            // there are none.
            return ((Form)form).MdiChildren;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object GetDockHandler(object content)
        {
            return ((DockContent)content).DockHandler;
        }

        internal static object GetTabText(object handler)
        {
            return ((DockContentHandler)handler).TabText;
        }

        internal static bool MoveNext(object enumerator)
        {
            // Advances a non-generic enumerator; false means the end has been passed and Current
            // must not be read.
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        internal static object LoadMdiForm(object mainForm, Type formType)
        {
            // Hands both the parent form and the child form type to ChildWinManagement, which
            // decides how the MDI child is loaded.
            return ChildWinManagement.LoadMdiForm((Form)mainForm, formType);
        }

        internal static void BringControlToFront(object control)
        {
            ((Control)control).BringToFront();
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static object GetDocuments(object panel)
        {
            return ((DockPanel)panel).DocumentsToArray();
        }

        internal static object GetContentDockHandler(object content)
        {
            // Casts to the IDockContent interface rather than to DockContent, so any content type
            // implementing that interface is accepted.
            return ((IDockContent)content).DockHandler;
        }

        internal static void CloseDockHandler(object handler)
        {
            ((DockContentHandler)handler).Close();
        }

        internal static object GetAppConfigValue(object config, object key)
        {
            return ((AppConfig)config).AppConfigGet((string)key);
        }

        internal static object FormatTwo(object format, object arg0, object arg1)
        {
            // Placeholders may only use indexes 0 and 1: "{0} - {1}" with "A" and "B" gives "A -
            // B", while "{2}" throws FormatException.
            return string.Format((string)format, arg0, arg1);
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void SetBalloonTipText(object notifyIcon, object text)
        {
            ((NotifyIcon)notifyIcon).BalloonTipText = (string)text;
        }

        internal static void SetBalloonTipTitle(object notifyIcon, object title)
        {
            ((NotifyIcon)notifyIcon).BalloonTipTitle = (string)title;
        }

        internal static void SetNotifyIconText(object notifyIcon, object text)
        {
            ((NotifyIcon)notifyIcon).Text = (string)text;
        }

        internal static void LoadDockLayout(object panel, object fileName, object deserializeContent)
        {
            ((DockPanel)panel).LoadFromXml((string)fileName, (DeserializeDockContent)deserializeContent);
        }

        internal static void SetRegistered(object control, bool value)
        {
            ((GlobalControl)control).bRegisted = value;
        }

        internal static object GetUserName(object user)
        {
            return ((SimpleUserInfo)user).Name;
        }

        internal static object ToLower(object text)
        {
            // Lower-cases using the current culture, so results can differ between machine
            // locales; a null text throws NullReferenceException.
            return ((string)text).ToLower();
        }

        internal static bool StringNotEquals(object first, object second)
        {
            return (string)first != (string)second;
        }

        internal static void SetItemEnabled(object item, bool enabled)
        {
            ((ToolStripItem)item).Enabled = enabled;
        }

        internal static bool CheckRegister(object control)
        {
            return ((GlobalControl)control).CheckRegister();
        }

        internal static bool IsRegistered(object control)
        {
            return ((GlobalControl)control).bRegisted;
        }

        internal static object GetHardNumber(object control)
        {
            return ((GlobalControl)control).GetHardNumber();
        }

        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object FormatArgs(object format, object args)
        {
            // The args object must be an object array; a string[] also works through array
            // covariance, while any other type throws InvalidCastException.
            return string.Format((string)format, (object[])args);
        }

        internal static void LogInfo(object message)
        {
            LogHelper.Info(message);
        }

        internal static bool CheckTimeString(object control)
        {
            return ((GlobalControl)control).CheckTimeString();
        }

        internal static object GetRegDlg()
        {
            return RegDlg.Instance();
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Modal: control does not return until the form closes, and the result reports how it
            // was closed.
            return ((Form)form).ShowDialog();
        }

        internal static void QuitApplication(object control)
        {
            ((GlobalControl)control).Quit();
        }

        internal static DateTime GetNow()
        {
            // Local wall-clock time, so the value can jump when the system clock or daylight
            // saving changes.
            return DateTime.Now;
        }

        internal static DateTime GetFirstRunTime(object control)
        {
            return ((GlobalControl)control).FirstRunTime;
        }

        internal static int AbsValue(int value)
        {
            // Math.Abs(int.MinValue) has no positive int counterpart and throws OverflowException,
            // so callers should keep differences inside that range.
            return Math.Abs(value);
        }

        internal static object FormatOne(object format, object arg0)
        {
            // Only placeholder {0} is valid; "Room {0}" with 12 gives "Room 12".
            return string.Format((string)format, arg0);
        }

        internal static void HideDockContent(object content)
        {
            ((DockContent)content).Hide();
        }

        internal static DialogResult ShowYesNoAndTips(object message)
        {
            return MessageUtil.ShowYesNoAndTips((string)message);
        }

        internal static void SetShowInTaskbar(object form, bool show)
        {
            ((Form)form).ShowInTaskbar = show;
        }

        internal static void SaveDockLayout(object panel, object fileName)
        {
            ((DockPanel)panel).SaveAsXml((string)fileName);
        }

        internal static void DeleteFile(object path)
        {
            // A missing file is not an error, but a missing directory in the path throws
            // DirectoryNotFoundException, and a file that is in use throws IOException.
            File.Delete((string)path);
        }

        internal static object GetActiveMdiChild(object form)
        {
            // Null when no MDI child is active, so callers must check before using the result.
            return ((Form)form).ActiveMdiChild;
        }

        internal static bool IsDockActivated(object handler)
        {
            // Reports whether this dock content is the active one in its panel.
            return ((DockContentHandler)handler).IsActivated;
        }

        internal static void ShowAbout(object control)
        {
            ((GlobalControl)control).About();
        }

        internal static FormWindowState GetWindowState(object form)
        {
            return ((Form)form).WindowState;
        }

        internal static void SetWindowState(object form, FormWindowState state)
        {
            ((Form)form).WindowState = state;
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static void BringFormToFront(object control)
        {
            ((Control)control).BringToFront();
        }

        internal static void HideControl(object control)
        {
            ((Control)control).Hide();
        }

        internal static void SetCancel(object args, bool cancel)
        {
            ((CancelEventArgs)args).Cancel = cancel;
        }

        internal static object StartProcess(object fileName)
        {
            // May return null when no new process is started, for example when an existing process
            // handles the request; a missing file throws Win32Exception.
            return System.Diagnostics.Process.Start((string)fileName);
        }

        internal static DialogResult ShowWarning(object message)
        {
            return MessageUtil.ShowWarning((string)message);
        }

        internal static void ShowHelp(object control)
        {
            ((GlobalControl)control).Help();
        }

        internal static void ShowRegisterDialog(object control)
        {
            ((GlobalControl)control).ShowRegDlg();
        }

        internal static CCalendar.StructDateFullInfo GetDateInfo(object calendar, DateTime date)
        {
            // The date information comes back as a struct, so the caller holds its own copy.
            return ((CCalendar)calendar).GetDateInfo(date);
        }

        internal static void SetItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        internal static object GetUserFullName(object user)
        {
            return ((SimpleUserInfo)user).FullName;
        }

        internal static void RefreshBaseForm(object form)
        {
            ((BaseForm)form).RefreshForm();
        }

        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        internal static object GetHandlerForm(object handler)
        {
            // Gives the Form that hosts the dock content behind this handler.
            return ((DockContentHandler)handler).Form;
        }

        internal static void UpdateRoomStatus(object roomView)
        {
            ((FrmRoomView)roomView).UpdateStatus();
        }

        internal static void ShowDockContentDefault(object content)
        {
            ((DockContent)content).Show();
        }

        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        internal static void ShowSettingsForm(object settings, GCI.VSP.Framework.Settings.ShowMode mode)
        {
            ((GCI.VSP.Framework.Settings.CustomSettings)settings).ShowForm(mode);
        }

        internal static void SetInitialDirectory(object dialog, object directory)
        {
            ((FileDialog)dialog).InitialDirectory = (string)directory;
        }

        internal static void SetFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        internal static void SetFilterIndex(object dialog, int index)
        {
            ((FileDialog)dialog).FilterIndex = index;
        }

        internal static void SetRestoreDirectory(object dialog, bool restore)
        {
            ((FileDialog)dialog).RestoreDirectory = restore;
        }

        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        internal static DialogResult ShowYesNoAndWarning(object message)
        {
            return MessageUtil.ShowYesNoAndWarning((string)message);
        }

        internal static object GetFileName(object dialog)
        {
            // Read this only after the dialog returns OK; if nothing was chosen it holds the
            // initial value, by default an empty string.
            return ((FileDialog)dialog).FileName;
        }

        internal static void RunSqlScript(object fileName)
        {
            // The chosen file name is passed as a path string to SqlScriptHelper.DoSQL.
            SqlScriptHelper.DoSQL((string)fileName);
        }

        internal static void StartLogin()
        {
            MELNEMEX.Security.UI.Portal.StartLogin();
        }

        internal static void InitDatabase(object room)
        {
            ((MELNEMEX.Hotel.BLL.Room)room).InitDatabase();
        }

        internal static DialogResult ShowTips(object message)
        {
            return MessageUtil.ShowTips((string)message);
        }

        internal static void DisposeForm(object form, bool disposing)
        {
            ((MainForm)form).Dispose(disposing);
        }

        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SuspendLayoutOf(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        internal static void AddToolStripItems(object collection, object items)
        {
            ((ToolStripItemCollection)collection).AddRange((ToolStripItem[])items);
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        internal static object GetDropDownItems(object item)
        {
            // The drop-down item collection can be filled with AddToolStripItems like any other
            // item collection.
            return ((ToolStripDropDownItem)item).DropDownItems;
        }

        internal static void SetItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void AddItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        internal static void SetItemVisible(object item, bool visible)
        {
            ((ToolStripItem)item).Visible = visible;
        }

        internal static void SetImageScalingSize(object toolStrip, Size size)
        {
            ((ToolStrip)toolStrip).ImageScalingSize = size;
        }

        internal static object GetToolbarImage()
        {
            return MELNEMEX.Hotel.UI.Properties.Resources.Toolbar;
        }

        internal static void SetItemImage(object item, object image)
        {
            ((ToolStripItem)item).Image = (Image)image;
        }

        internal static Color GetWhite()
        {
            return Color.White;
        }

        internal static void SetImageTransparentColor(object item, Color color)
        {
            ((ToolStripItem)item).ImageTransparentColor = color;
        }

        internal static object GetResourceObject(object resources, object name)
        {
            // Returns null when the named resource is missing, so the caller must check before
            // casting the result.
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        internal static Color GetMagenta()
        {
            return Color.Magenta;
        }
    }
}
