/*
 * Holds small static adapters for the user editing form. Each takes its targets as object, casts
 * them to a concrete type and reads, writes or calls a single member, so an argument of the wrong
 * type fails with InvalidCastException at the cast. Several work in chains, where the object one
 * returns is the input of the next: tree node collections, list box items, DevExpress editor
 * properties and layout appearance settings. None keeps state between calls, so the paired Begin
 * and End update calls depend on the caller invoking them in order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Framework.Starter
{
	/// <summary>
	/// 主要功能：编辑用户信息
	/// </summary>
	public partial class FrmEditUser : BaseEditForm
	{
        /// <summary>
        /// Returns the TreeView's node collection as object, so that ClearTreeNodes and AddTreeNode
        /// can take it as their first argument.
        /// </summary>
        internal static object GetTreeNodes(object e) => ((TreeView)e).Nodes;
        internal static void ClearTreeNodes(object e) => ((TreeNodeCollection)e).Clear();
        /// <summary>
        /// A null string and an empty string both give true; a non-string argument throws at the
        /// cast rather than returning false.
        /// </summary>
        internal static bool IsTextEmpty(object e) { return string.IsNullOrEmpty((string)e); }
        internal static int GetSimpleUserId(object e) => ((SimpleUserInfo)e).ID;
        internal static int GetUserParentId(object e) => ((UserInfo)e).PID;
        /// <summary>
        /// Looks up a full name by numeric ID through the User business object, which is passed in
        /// as e.
        /// </summary>
        internal static object GetUserFullNameById(object e, int o) => ((User)e).GetFullNameByID(o);
        internal static void SetControlText(object e, object o) => ((Control)e).Text = (string)o;
        internal static object GetUserCompanyId(object e) => ((UserInfo)e).Company_ID;
        /// <summary>
        /// Hands o to the ToInt32 extension as its argument. A null e passes the cast, so any null
        /// handling is left to that extension.
        /// </summary>
        internal static int ParseIntWithDefault(object e, int o) { return ((string)e).ToInt32(o); }
        /// <summary>
        /// The third argument is cast to DbTransaction, so the name lookup can take part in a
        /// transaction that is already open. A null y passes the cast unchanged.
        /// </summary>
        internal static object GetOuName(object e, int o, object y) => ((OU)e).GetName(o, (System.Data.Common.DbTransaction)y);
        internal static object GetUserDeptId(object e) => ((UserInfo)e).Dept_ID;
        internal static object GetSimpleUserHandNo(object e) => ((SimpleUserInfo)e).HandNo;
        internal static object GetSimpleUserName(object e) => ((SimpleUserInfo)e).Name;
        internal static object GetSimpleUserFullName(object e) => ((SimpleUserInfo)e).FullName;
        internal static object GetUserNickname(object e) => ((UserInfo)e).Nickname;
        internal static object GetUserTitle(object e) => ((UserInfo)e).Title;
        internal static object GetUserIdentityCard(object e) => ((UserInfo)e).IdentityCard;
        internal static object GetSimpleUserMobilePhone(object e) => ((SimpleUserInfo)e).MobilePhone;
        internal static object GetUserOfficePhone(object e) => ((UserInfo)e).OfficePhone;
        internal static object GetUserHomePhone(object e) => ((UserInfo)e).HomePhone;
        internal static object GetSimpleUserEmail(object e) => ((SimpleUserInfo)e).Email;
        internal static object GetUserAddress(object e) => ((UserInfo)e).Address;
        internal static object GetUserWorkAddress(object e) => ((UserInfo)e).WorkAddr;
        /// <summary>
        /// The getters in this group box value-type properties into object, so callers must cast or
        /// unbox them back to the property's type.
        /// </summary>
        internal static object GetUserGender(object e) => ((UserInfo)e).Gender;
        internal static DateTime GetUserBirthday(object e) => ((UserInfo)e).Birthday;
        /// <summary>
        /// Uses the editor's SetDateTime method, while SetDateEditDate assigns the DateTime
        /// property directly.
        /// </summary>
        internal static void SetDateEditValue(object e, DateTime o) {((DateEdit)e).SetDateTime(o);}
        internal static object GetUserQq(object e) => ((UserInfo)e).QQ;
        internal static object GetUserSignature(object e) => ((UserInfo)e).Signature;
        internal static object GetUserAuditStatus(object e) => ((UserInfo)e).AuditStatus;
        internal static object GetUserNote(object e) => ((UserInfo)e).Note;
        internal static object GetUserCustomField(object e) => ((UserInfo)e).CustomField;
        internal static object GetUserSortCode(object e) => ((UserInfo)e).SortCode;
        internal static object GetUserCreator(object e) => ((UserInfo)e).Creator;
        internal static DateTime GetUserCreateTime(object e) => ((UserInfo)e).CreateTime;
        /// <summary>
        /// Gives local time, not UTC, so any stamps set through SetUserEditTime or
        /// SetUserCreateTime from it are local.
        /// </summary>
        internal static DateTime GetCurrentDateTime() { return DateTime.Now; }
        internal static void SetDateEditDate(object e, DateTime o) => ((DateEdit)e).DateTime = o;
        /// <summary>
        /// Casts to BaseEditForm, so it also works when this form itself is passed as e.
        /// </summary>
        internal static void ClearEditScreen(object e)=>((BaseEditForm)e).ClearScreen();
        internal static object GetControlText(object e) => ((Control)e).Text;
        /// <summary>
        /// Each setter below casts o with (string), so null is stored as null, while a non-string
        /// value throws before the property is touched.
        /// </summary>
        internal static void SetSimpleUserHandNo(object e, object o) => ((SimpleUserInfo)e).HandNo = (string)o;
        internal static void SetSimpleUserFullName(object e, object o) => ((SimpleUserInfo)e).FullName = (string)o;
        internal static void SetUserNickname(object e, object o) => ((UserInfo)e).Nickname = (string)o;
        internal static void SetUserIdentityCard(object e, object o) => ((UserInfo)e).IdentityCard = (string)o;
        internal static void SetSimpleUserMobilePhone(object e, object o) => ((SimpleUserInfo)e).MobilePhone = (string)o;
        internal static void SetUserOfficePhone(object e, object o) => ((UserInfo)e).OfficePhone = (string)o;
        internal static void SetUserHomePhone(object e, object o) => ((UserInfo)e).HomePhone = (string)o;
        internal static void SetSimpleUserEmail(object e, object o) => ((SimpleUserInfo)e).Email = (string)o;
        internal static void SetUserAddress(object e, object o) => ((UserInfo)e).Address = (string)o;
        internal static void SetUserWorkAddress(object e, object o) => ((UserInfo)e).WorkAddr = (string)o;
        internal static void SetUserGender(object e, object o) => ((UserInfo)e).Gender = (string)o;
        internal static DateTime GetDateEditValue(object e) => ((DateEdit)e).DateTime;
        internal static void SetUserBirthday(object e, DateTime o) => ((UserInfo)e).Birthday = o;
        internal static void SetUserQq(object e, object o) => ((UserInfo)e).QQ = (string)o;
        internal static void SetUserSignature(object e, object o) => ((UserInfo)e).Signature = (string)o;
        internal static void SetUserNote(object e, object o) => ((UserInfo)e).Note = (string)o;
        internal static void SetUserCustomField(object e, object o) => ((UserInfo)e).CustomField = (string)o;
        internal static void SetUserEditor(object e, object o) => ((UserInfo)e).Editor = (string)o;
        internal static void SetUserEditorId(object e, object o) => ((UserInfo)e).Editor_ID = (string)o;
        internal static void SetUserEditTime(object e, DateTime o) => ((UserInfo)e).EditTime = o;
        /// <summary>
        /// Goes through BaseEntity, so it accepts any entity derived from it, not only UserInfo.
        /// </summary>
        internal static void SetEntityCurrentLoginUserId(object e, object o) => ((BaseEntity)e).CurrentLoginUserId = (string)o;
        internal static void SetUserCreator(object e, object o) => ((UserInfo)e).Creator = (string)o;
        internal static void SetUserCreatorId(object e, object o) => ((UserInfo)e).Creator_ID = (string)o;
        internal static void SetUserCreateTime(object e, DateTime o) => ((UserInfo)e).CreateTime = o;
        internal static void LogError(object e) {LogTextHelper.Error(e);}
        internal static object GetExceptionMessage(object e) => ((Exception)e).Message;
        /// <summary>
        /// Returns the DialogResult of the error box; a non-string message throws at the cast
        /// before any box is shown.
        /// </summary>
        internal static DialogResult ShowErrorMessage(object e) { return MessageDxUtil.ShowError((string)e); }
        /// <summary>
        /// A null e throws NullReferenceException on the Trim call. For example, "  abc " gives
        /// "abc", whose GetStringLength is 3.
        /// </summary>
        internal static object TrimString(object e) => ((string)e).Trim();
        internal static int GetStringLength(object e) => ((string)e).Length;
        internal static object ValidateIdCard(object e) { return IDCardHelper.Validate((string)e); }
        internal static DialogResult ShowTipMessage(object e) { return MessageDxUtil.ShowTips((string)e); }
        /// <summary>
        /// Returns Control.Focus's result, which is false when the control cannot take focus, for
        /// example while it is hidden.
        /// </summary>
        internal static bool FocusControl(object e) => ((Control)e).Focus();
        internal static DateTime GetBirthdayFromIdCard(object e) { return IDCardHelper.GetBirthday((string)e); }
        internal static object GetSexNameFromIdCard(object e) { return IDCardHelper.GetSexName((string)e); }
        /// <summary>
        /// BeginUpdate stops the ListBox from repainting until EndListBoxUpdate, so a batch of
        /// clears and adds draws once; the two calls must be paired.
        /// </summary>
        internal static void BeginListBoxUpdate(object e) => ((ListBox)e).BeginUpdate();
        internal static object GetListBoxItems(object e) => ((ListBox)e).Items;
        internal static void ClearListBoxItems(object e) => ((ListBox.ObjectCollection)e).Clear();
        internal static object GetOuInfoName(object e) => ((OUInfo)e).Name;
        /// <summary>
        /// Returns the zero-based index of the new item: adding to an empty collection gives 0.
        /// </summary>
        internal static int AddListBoxItem(object e, object o) => ((ListBox.ObjectCollection)e).Add(o);
        internal static void EndListBoxUpdate(object e) => ((ListBox)e).EndUpdate();
        internal static object GetRoleName(object e) => ((RoleInfo)e).Name;
        /// <summary>
        /// Suspends TreeView painting until EndTreeViewUpdate, which must follow once the nodes are
        /// added and expanded.
        /// </summary>
        internal static void BeginTreeViewUpdate(object e) => ((TreeView)e).BeginUpdate();
        internal static object GetSystemTypeOid(object e) => ((SystemTypeInfo)e).OID;
        internal static object GetSystemTypeName(object e) => ((SystemTypeInfo)e).Name;
        /// <summary>
        /// Uses the TreeNodeCollection.Add(key, text, imageIndex, selectedImageIndex) overload: o
        /// is the node key, y the display text, z the image index and aa the image index shown
        /// while the node is selected. The new TreeNode is returned as object, so its Nodes can be
        /// reached for child nodes.
        /// </summary>
        internal static object AddTreeNode(object e, object o, object y, int z, int aa) => ((TreeNodeCollection)e).Add((string)o, (string)y, z, aa);
        internal static void ExpandAllTreeNodes(object e)=>((TreeView)e).ExpandAll();
        internal static void EndTreeViewUpdate(object e) => ((TreeView)e).EndUpdate();
        /// <summary>
        /// Works on any IDisposable; a null e throws NullReferenceException.
        /// </summary>
        internal static void DisposeResource(object e) => ((IDisposable)e).Dispose();
        /// <summary>
        /// Calls the form's Dispose(bool). With true, managed resources are released as well as
        /// unmanaged ones.
        /// </summary>
        internal static void DisposeForm(object e, bool o) => ((FrmEditUser)e).Dispose(o);
        internal static Type GetTypeFromHandle(RuntimeTypeHandle e) { return Type.GetTypeFromHandle(e); }
        /// <summary>
        /// ISupportInitialize.BeginInit defers a control's initialization until the matching
        /// EndInit call.
        /// </summary>
        internal static void BeginInitControl(object e) => ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        internal static void SuspendControlLayout(object e) => ((Control)e).SuspendLayout();
        internal static object GetTextEditProperties(object e) => ((TextEdit)e).Properties;
        internal static object GetDateEditProperties(object e) => ((DateEdit)e).Properties;
        /// <summary>
        /// Expects the RepositoryItemDateEdit returned by GetDateEditProperties, not the DateEdit
        /// itself.
        /// </summary>
        internal static object GetCalendarTimeProperties(object e) => ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)e).CalendarTimeProperties;
        internal static object GetMemoEditProperties(object e) => ((MemoEdit)e).Properties;
        internal static object GetComboBoxEditProperties(object e) => ((ComboBoxEdit)e).Properties;
        internal static void SuspendFormLayout(object e) => ((DevExpress.XtraEditors.XtraForm)e).SuspendLayout();
        internal static void SetControlLocation(object e, Point o) => ((Control)e).Location = o;
        internal static void SetControlVisible(object e, bool o) => ((Control)e).Visible = o;
        internal static void SetControlAnchor(object e, AnchorStyles o) => ((Control)e).Anchor = o;
        /// <summary>
        /// Starts the chain for read-only styling: Appearance, then ControlReadOnly, then BackColor
        /// and Options.
        /// </summary>
        internal static object GetLayoutAppearance(object e) => ((DevExpress.XtraLayout.LayoutControl)e).Appearance;
        internal static object GetLayoutControlReadOnly(object e) => ((DevExpress.XtraLayout.LayoutAppearanceCollection)e).ControlReadOnly;
        internal static System.Drawing.Color GetSeaShellColor() {return System.Drawing.Color.SeaShell;}
        internal static void SetAppearanceBackColor(object e, System.Drawing.Color o) => ((DevExpress.Utils.AppearanceObject)e).BackColor = o;
        internal static object GetAppearanceOptions(object e) => ((DevExpress.Utils.AppearanceObject)e).Options;
        /// <summary>
        /// DevExpress applies an AppearanceObject's BackColor only when Options.UseBackColor is
        /// true, so this is set together with SetAppearanceBackColor.
        /// </summary>
        internal static void SetAppearanceUseBackColor(object e, bool o) => ((DevExpress.Utils.AppearanceOptions)e).UseBackColor = o;
        internal static object GetControlControls(object e) => ((Control)e).Controls;
        /// <summary>
        /// Expects the collection from GetControlControls; the child must be a Control, or the cast
        /// throws.
        /// </summary>
        internal static void AddControlToCollection(object e, object o) => ((Control.ControlCollection)e).Add((Control)o);
        internal static void SetControlName(object e, object o) => ((Control)e).Name = (string)o;
        /// <summary>
        /// Replaces the LayoutControl's root group, the group that holds all of its layout items.
        /// </summary>
        internal static void SetLayoutRoot(object e, object o) => ((DevExpress.XtraLayout.LayoutControl)e).Root = (DevExpress.XtraLayout.LayoutControlGroup)o;
        internal static void SetControlSize(object e, System.Drawing.Size o) => ((Control)e).Size = o;
        internal static void SetControlTabIndex(object e, int o) => ((Control)e).TabIndex = o;
	}
}
