/*
 * Hosts a DevExpress rich-text editor with toolbar buttons for starting a new document, opening a
 * file and inserting a screen capture at the caret. Each document the editor creates gets its
 * whole text set to one font through the DocumentCreated handler, which the constructor attaches
 * before creating the first document so that one is covered too. The capture button hides the host
 * form and its parent, shows a fresh cutter form, and OnCaptureCompleted inserts the captured
 * image and shows the forms again. The many small static methods at the end each cast an object
 * target to a WinForms or DevExpress type and read or set one member.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.Notify.UI
{
	public partial class MyRichEdit : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Constructor order matters: the designer setup runs first so richEditControl1 and the
		/// bars exist before the DocumentCreated handler is attached.
		/// </summary>
		public MyRichEdit()
		{
			StartUpInstance();
			// Defaults to visible and is set before the designer setup; MyRichEdit_Load hides
			// fontBar1 only if a host has set this to false before Load runs.
			ShowFontBar = true;
			InitializeComponent();
			AddDocumentCreated(richEditControl1, new EventHandler(richEditControl1_DocumentCreated));
			CreateNewDocument(richEditControl1);
		}

		static MyRichEdit()
		{
			StartUpType();
		}

		private void richEditControl1_DocumentCreated(object sender, EventArgs e)
		{
			// The range spans the whole document, so the font applies to all text present when the
			// document is created.
			DevExpress.XtraRichEdit.API.Native.DocumentRange range = (DevExpress.XtraRichEdit.API.Native.DocumentRange)GetDocumentRange(GetDocument(richEditControl1));
			// BeginUpdateCharacters and EndUpdateCharacters must stay paired on the same document;
			// the changed properties are applied when the update ends.
			DevExpress.XtraRichEdit.API.Native.CharacterProperties properties = (DevExpress.XtraRichEdit.API.Native.CharacterProperties)BeginUpdateCharacters(GetDocument(richEditControl1), range);
			SetFontName(properties, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(345320));
			EndUpdateCharacters(GetDocument(richEditControl1), properties);
		}

		private void MyRichEdit_Load(object sender, EventArgs e)
		{
			// Returning early leaves fontBar1 as the designer set it.
			if (ShowFontBar)
			{
				return;
			}
			SetBarVisible(fontBar1, false);
		}

		private void btnCapture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The parent form, when there is one, is hidden along with the host form so both are
			// out of view while the cutter form is on screen.
			if (GetParentForm(FindHostForm(this)) != null)
			{
				HideControl(GetParentForm(FindHostForm(this)));
			}
			HideControl(FindHostForm(this));

			// Any earlier cutter form is unsubscribed before it is disposed so it cannot call
			// OnCaptureCompleted again, and each click starts with a new form.
			if (cutterForm != null)
			{
				RemoveCaptureFinished(cutterForm, new EventHandler(OnCaptureCompleted));
				DisposeCutterForm(cutterForm);
				cutterForm = null;
			}

			// After the block above the field is always null here, so a new form is created and
			// subscribed exactly once per click.
			if (cutterForm == null)
			{
				cutterForm = new MELNEMEX.CRM.UI.ScreenCutterForm();
				AddCaptureFinished(cutterForm, new EventHandler(OnCaptureCompleted));
			}

			ShowControl(cutterForm);
			// Setting TopMost on and then off brings the cutter form to the front without leaving
			// it pinned above other windows.
			SetTopMost(cutterForm, true);
			SetTopMost(cutterForm, false);
		}

		private void OnCaptureCompleted(object sender, EventArgs e)
		{
			// The finally block shows the hidden forms again even if reading the capture or
			// inserting the image throws.
			try
			{
				// Equal start and end points mean no area was selected, so nothing is inserted;
				// for example a click without a drag gives the same point twice.
				if (PointsDiffer(GetStartPoint(cutterForm), GetEndPoint(cutterForm)))
				{
					DevExpress.XtraRichEdit.RichEditControl control = richEditControl1;
					// The image goes in at the current caret position of richEditControl1's
					// document.
					InsertImage(GetDocument(control), GetCaretPosition(GetDocument(control)), ImageSourceFromImage(GetScreenImage(cutterForm)));
				}
			}
			finally
			{
				if (GetParentForm(FindHostForm(this)) != null)
				{
					ShowControl(GetParentForm(FindHostForm(this)));
				}
				ShowControl(FindHostForm(this));
			}
		}

		private void btnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string filter = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(345330);
			string fileName = (string)AskOpenFileName(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(345568), filter);
			// An empty or null name, as from a cancelled dialog, leaves the current document
			// untouched.
			if (IsNullOrEmpty(fileName))
			{
				return;
			}

			// The file's folder is passed to LoadDocument as the base for resolving relative
			// references in the loaded content.
			string sourceUri = (string)GetDirectoryName(fileName);
			string extension = (string)GetExtension(fileName);
			// Lower-casing makes the match case-insensitive, so an upper-case extension maps to
			// the same format as its lower-case form.
			string lowerExtension = (string)ToLower(extension);

			DevExpress.XtraRichEdit.DocumentFormat format;
			// A null extension, like any extension matched by none of the branches below, loads as
			// plain text.
			if (lowerExtension == null)
			{
				format = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
			}
			else if (StringEquals(lowerExtension, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(345580))
				|| StringEquals(lowerExtension, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(345592)))
			{
				format = DevExpress.XtraRichEdit.DocumentFormat.Html;
			}
			else if (StringEquals(lowerExtension, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(345606)))
			{
				format = DevExpress.XtraRichEdit.DocumentFormat.Doc;
			}
			else if (StringEquals(lowerExtension, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(345618)))
			{
				format = DevExpress.XtraRichEdit.DocumentFormat.OpenXml;
			}
			else if (StringEquals(lowerExtension, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(345632)))
			{
				format = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
			}
			else
			{
				format = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
			}

			LoadDocument(GetDocument(richEditControl1), fileName, format, sourceUri);
		}

		private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// An empty editor is replaced without asking; otherwise only a No answer keeps the
			// current text, and any other result creates the new document.
			if (GetLength(GetText(richEditControl1)) <= 0
				|| AskYesNo(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(345644)) != DialogResult.No)
			{
				CreateNewDocument(richEditControl1);
			}
		}

		/// <summary>
		/// Throws InvalidCastException if target does not implement IDisposable.
		/// </summary>
		internal static void DisposeObject(object target)
		{
			((IDisposable)target).Dispose();
		}

		internal static void DisposeUserControl(object target, bool disposing)
		{
			((MyRichEdit)target).Dispose(disposing);
		}

		/// <summary>
		/// Pairs with GetTypeFromHandle: the handle returned for a numeric token is turned into a
		/// Type there.
		/// </summary>
		internal static RuntimeTypeHandle GetRuntimeTypeHandle(int token)
		{
			return LUZ4VbK9kAWjFbOeSd.mhds19o5cvpoLZbjRg.EW7REcapQ4rIH(token);
		}

		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Must be matched by an EndInit call on the same object once setup is done.
		/// </summary>
		internal static void BeginInitialize(object target)
		{
			((ISupportInitialize)target).BeginInit();
		}

		/// <summary>
		/// Layout stays suspended until ResumeLayout is called on the same control.
		/// </summary>
		internal static void SuspendControlLayout(object target)
		{
			((Control)target).SuspendLayout();
		}

		internal static void SetActiveViewType(object target, DevExpress.XtraRichEdit.RichEditViewType value)
		{
			((DevExpress.XtraRichEdit.RichEditControl)target).ActiveViewType = value;
		}

		internal static object GetAppearance(object target)
		{
			return ((DevExpress.XtraRichEdit.RichEditControl)target).Appearance;
		}

		internal static object GetTextAppearance(object target)
		{
			return ((DevExpress.XtraRichEdit.RichEditAppearance)target).Text;
		}

		/// <summary>
		/// The DevExpress appearance uses this font only when UseFont is set, which SetUseFont
		/// does.
		/// </summary>
		internal static void SetAppearanceFont(object target, object value)
		{
			((DevExpress.Utils.AppearanceObject)target).Font = (Font)value;
		}

		internal static object GetAppearanceOptions(object target)
		{
			return ((DevExpress.Utils.AppearanceObject)target).Options;
		}

		internal static void SetUseFont(object target, bool value)
		{
			((DevExpress.Utils.AppearanceOptions)target).UseFont = value;
		}

		internal static void SetDock(object target, DockStyle value)
		{
			((Control)target).Dock = value;
		}

		internal static void SetImeMode(object target, ImeMode value)
		{
			((Control)target).ImeMode = value;
		}

		internal static void SetLocation(object target, Point value)
		{
			((Control)target).Location = value;
		}

		internal static void SetMenuManager(object target, object value)
		{
			((DevExpress.XtraRichEdit.RichEditControl)target).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)value;
		}

		internal static void SetName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		internal static object GetRichEditOptions(object target)
		{
			return ((DevExpress.XtraRichEdit.RichEditControl)target).Options;
		}

		internal static object GetHorizontalScrollbar(object target)
		{
			return ((DevExpress.XtraRichEdit.RichEditControlOptions)target).HorizontalScrollbar;
		}

		internal static void SetScrollbarVisibility(object target, DevExpress.XtraRichEdit.RichEditScrollbarVisibility value)
		{
			((DevExpress.XtraRichEdit.ScrollbarOptions)target).Visibility = value;
		}

		internal static void SetSize(object target, Size value)
		{
			((Control)target).Size = value;
		}

		internal static void SetTabIndex(object target, int value)
		{
			((Control)target).TabIndex = value;
		}

		internal static object GetBars(object target)
		{
			return ((DevExpress.XtraBars.BarManager)target).Bars;
		}

		/// <summary>
		/// The value must be a Bar array; any other array type fails the cast with
		/// InvalidCastException, as in the other AddRange wrappers.
		/// </summary>
		internal static void AddBars(object target, object value)
		{
			((DevExpress.XtraBars.Bars)target).AddRange((DevExpress.XtraBars.Bar[])value);
		}

		internal static object GetDockControls(object target)
		{
			return ((DevExpress.XtraBars.BarManager)target).DockControls;
		}

		/// <summary>
		/// Returns the index at which the dock control was added.
		/// </summary>
		internal static int AddDockControl(object target, object value)
		{
			return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)target).Add((DevExpress.XtraBars.BarDockControl)value);
		}

		internal static void SetBarManagerForm(object target, object value)
		{
			((DevExpress.XtraBars.BarManager)target).Form = (Control)value;
		}

		internal static void SetBarManagerImages(object target, object value)
		{
			((DevExpress.XtraBars.BarManager)target).Images = value;
		}

		internal static object GetBarItems(object target)
		{
			return ((DevExpress.XtraBars.BarManager)target).Items;
		}

		internal static void AddBarItems(object target, object value)
		{
			((DevExpress.XtraBars.BarItems)target).AddRange((DevExpress.XtraBars.BarItem[])value);
		}

		/// <summary>
		/// Kept above every Id given through SetItemId so that ids the bar manager assigns to later
		/// items do not collide.
		/// </summary>
		internal static void SetMaxItemId(object target, int value)
		{
			((DevExpress.XtraBars.BarManager)target).MaxItemId = value;
		}

		internal static object GetRepositoryItems(object target)
		{
			return ((DevExpress.XtraEditors.Container.ComponentEditorContainer)target).RepositoryItems;
		}

		internal static void AddRepositoryItems(object target, object value)
		{
			((DevExpress.XtraEditors.Repository.RepositoryItemCollection)target).AddRange((DevExpress.XtraEditors.Repository.RepositoryItem[])value);
		}

		internal static void SetCanDockStyle(object target, DevExpress.XtraBars.BarCanDockStyle value)
		{
			((DevExpress.XtraBars.Bar)target).CanDockStyle = value;
		}

		/// <summary>
		/// DockCol and DockRow place the bar among other bars docked on the same side.
		/// </summary>
		internal static void SetDockCol(object target, int value)
		{
			((DevExpress.XtraBars.Bar)target).DockCol = value;
		}

		internal static void SetDockRow(object target, int value)
		{
			((DevExpress.XtraBars.Bar)target).DockRow = value;
		}

		internal static void SetBarDockStyle(object target, DevExpress.XtraBars.BarDockStyle value)
		{
			((DevExpress.XtraBars.Bar)target).DockStyle = value;
		}

		internal static void SetFloatLocation(object target, Point value)
		{
			((DevExpress.XtraBars.Bar)target).FloatLocation = value;
		}

		internal static object GetLinksPersistInfo(object target)
		{
			return ((DevExpress.XtraBars.Bar)target).LinksPersistInfo;
		}

		internal static void AddLinksPersistInfo(object target, object value)
		{
			((DevExpress.XtraBars.LinksInfo)target).AddRange((DevExpress.XtraBars.LinkPersistInfo[])value);
		}

		internal static void SetOffset(object target, int value)
		{
			((DevExpress.XtraBars.Bar)target).Offset = value;
		}

		internal static void SetEdit(object target, object value)
		{
			((DevExpress.XtraBars.BarEditItem)target).Edit = (DevExpress.XtraEditors.Repository.RepositoryItem)value;
		}

		internal static void SetEditValue(object target, object value)
		{
			((DevExpress.XtraBars.BarEditItem)target).EditValue = value;
		}

		/// <summary>
		/// Each bar item id should be unique within its bar manager and below MaxItemId.
		/// </summary>
		internal static void SetItemId(object target, int value)
		{
			((DevExpress.XtraBars.BarItem)target).Id = value;
		}
	}
}
