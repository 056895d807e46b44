/*
 * Holds the Windows Forms state of the partial class FrmPatient. The state covers a filter panel
 * made of text boxes, combo boxes, check boxes and paired date pickers, a paged grid, a menu bar,
 * a tool bar, a context menu, a status bar with a progress bar, and a skin engine. Alongside the
 * controls it keeps an application configuration reference, a flag for the brief column layout, a
 * search condition object created with the form, and an advanced search form reference that starts
 * as null. The Dispose override releases the component container only on explicit disposal.
 */
using System.ComponentModel;
using System.Windows.Forms;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using Sunisoft.IrisSkin;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 患者信息管理界面
    /// </summary>
    public partial class FrmPatient : Form
    {
        /// <summary>
        /// Container for components registered with the form; whatever is added to it is disposed
        /// together with the form through Dispose below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox searchGroupBox;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.Label pathologyDiagnosisLabel;
        private System.Windows.Forms.TextBox pathologyNoBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label hospitalNoLabel;
        private System.Windows.Forms.TextBox patientIdBox;
        private System.Windows.Forms.Label patientIdLabel;
        private System.Windows.Forms.Label pathologyNoLabel;
        private System.Windows.Forms.TextBox patientNameBox;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Button exportButton;
        /// <summary>
        /// Paged grid control from the MELNEMEX.Pager.WinControl library, declared here like the
        /// standard controls and owned by the form in the same way.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridViewPager gridPager;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        /// <summary>
        /// Admission dates are represented by a check box plus a from picker and a to picker; the
        /// surgery fields further down repeat the same check box and two-picker trio.
        /// </summary>
        private System.Windows.Forms.CheckBox admissionRangeCheck;
        private System.Windows.Forms.DateTimePicker admissionToPicker;
        private System.Windows.Forms.DateTimePicker admissionFromPicker;
        private System.Windows.Forms.Label admissionRangeLabel;
        private System.Windows.Forms.Label genderLabel;
        private System.Windows.Forms.TextBox admissionDiagnosisBox;
        private System.Windows.Forms.Label remarkLabel;
        private System.Windows.Forms.TextBox hospitalNoBox;
        private System.Windows.Forms.TextBox addressBox;
        private System.Windows.Forms.CheckBox surgeryRangeCheck;
        private System.Windows.Forms.DateTimePicker surgeryToPicker;
        private System.Windows.Forms.DateTimePicker surgeryFromPicker;
        private System.Windows.Forms.Label surgeryRangeLabel;
        private System.Windows.Forms.Label tumorPartLabel;
        private System.Windows.Forms.Label doctorLabel;
        private System.Windows.Forms.ToolStripMenuItem exportMenuItem;
        private System.Windows.Forms.ComboBox doctorComboBox;
        private System.Windows.Forms.ComboBox tumorPartCombo;
        /// <summary>
        /// Skin engine object from the Sunisoft.IrisSkin library; it is a field of the form rather
        /// than a control in the layout.
        /// </summary>
        private Sunisoft.IrisSkin.SkinEngine skinEngine;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileSeparator;
        private System.Windows.Forms.ToolStripMenuItem printMenuItem;
        private System.Windows.Forms.ToolStripSeparator printSeparator;
        private System.Windows.Forms.ToolStripMenuItem remindMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skinMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.ToolStripSeparator helpSeparator;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripSeparator exitSeparator;
        private System.Windows.Forms.CheckBox noHospitalNoCheck;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton addToolButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator;
        private System.Windows.Forms.ToolStripButton editToolButton;
        private System.Windows.Forms.ToolStripMenuItem newMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importExcelMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedSearchMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSearchMenuItem;
        private System.Windows.Forms.ToolStripMenuItem briefColumnsMenuItem;
        private System.Windows.Forms.ToolStripSeparator columnsSeparator;
        private System.Windows.Forms.ToolStripMenuItem exportExcelMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyListMenuItem;
        private System.Windows.Forms.ComboBox genderCombo;
        private System.Windows.Forms.Label pageSizeLabel;
        private System.Windows.Forms.CheckBox hasPreOpCtMriCheck;
        private System.Windows.Forms.CheckBox hasAdmissionsCheck;
        private System.Windows.Forms.TextBox remarkBox;
        private System.Windows.Forms.Label pageJumpLabel;
        private System.Windows.Forms.ToolStripButton printToolButton;
        private System.Windows.Forms.ToolStripButton exportToolButton;
        private System.Windows.Forms.ToolStripMenuItem pictureSearchMenuItem;
        private System.Windows.Forms.CheckBox isArchivedCheck;
        private System.Windows.Forms.ToolStripButton refreshToolButton;
        private System.Windows.Forms.ComboBox tumorTypeCombo;
        private System.Windows.Forms.Label admissionDiagnosisLabel;
        private System.Windows.Forms.CheckBox hasRecurrenceCheck;
        private System.Windows.Forms.ToolStripButton helpToolButton;
        private System.Windows.Forms.ToolStripMenuItem scanMenuItem;

        /// <summary>
        /// 应用程序配置对象
        /// </summary>
        AppConfig appConfig;

        /// <summary>
        /// Starts false, so any check of this flag takes its false branch until some code sets it
        /// to true.
        /// </summary>
        private bool showBriefColumns = false;

        /// <summary>
        /// 查询条件
        /// </summary>
        SearchCondition _sc = new SearchCondition();

        /// <summary>
        /// Null when the form is constructed, so any code that reads it must handle the null case
        /// until an instance has been assigned.
        /// </summary>
        private FrmAdvanceSearch frmAdvanceSearch = null;

        //窗体释放
        protected override void Dispose(bool disposing)
        {
            // Follows the standard dispose pattern. When disposing is false, the call comes from
            // the finalizer path and managed objects such as the container must not be touched, so
            // only the true case releases it. The null check covers a form whose container was
            // never created.
            if (disposing && components != null)
            {
                // Disposing the container in turn disposes each component that was added to it.
                components.Dispose();
            }
            // Runs whichever branch was taken above, so the base Form always releases its window
            // handle and its child controls.
            base.Dispose(disposing);
        }
    }
}
