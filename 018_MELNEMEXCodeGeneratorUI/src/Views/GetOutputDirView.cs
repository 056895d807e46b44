/*
 * A wizard step that, when the form loads, fills three text boxes from saved settings, lets the
 * user pick the output folder with a folder dialog, and on Next hands the output directory to the
 * controller and saves all three values back. One MainSetting instance is shared by loading and
 * saving. Load and save errors are shown in message boxes rather than thrown, so Next still
 * returns true when saving fails.
 */
using System;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.UIProcess;
using MELNEMEX.CodeGenerator.UI.Controllers;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.Framework.Commons;
using System.IO;

namespace MELNEMEX.CodeGenerator.UI.Views
{
    public partial class GetOutputDirView : WindowsFormView, IWizardViewTransition
    {
        private MainSetting setting;

        public GetOutputDirView()
        {
            setting = new MainSetting();
            InitializeComponent();
            {
                // The tooltips are attached after InitializeComponent because the text boxes must
                // exist first.
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "提示";
                toolTip.IsBalloon = true;
                toolTip.ShowAlways = true;
                string note = "输出命名空间：建议输入目录名中的大写部分，例如：项目的命名空间是：Project.Controllers，则输入：P。";
                toolTip.SetToolTip(this.txtNoPrefixOfTableName, note);
                note = "输出目录：90%情况下，只需要输入当前项目的名称，例如：Project。";
                toolTip.SetToolTip(this.txtRootNameSpace, note);
            }
        }

        private void GetOutputDirView_Load(object sender, EventArgs e)
        {
            LoadSetting();
        }

        #region IWizardViewTransition 成员

        /// <summary>
        /// Cancel is always allowed, but this step cannot finish the wizard; only Next leads on.
        /// </summary>
        public bool SupportsCancel
        {
            get { return true; }
        }

        public bool DoCancel()
        {
            return true;
        }

        public bool SupportsFinish
        {
            get { return false; }
        }

        public bool DoFinish()
        {
            return false;
        }

        public bool DoNext()
        {
            this.Cursor = Cursors.WaitCursor;
            // The text goes to the controller as typed, before it is saved, even if it is empty.
            GetController().OutputDirectory = txtOutputDir.Text;

            SaveSetting();

            // The cursor is reset even after a failed save, because SaveSetting catches its own
            // errors.
            this.Cursor = Cursors.Arrow;
            return true;
        }

        public bool DoBack()
        {
            return true;
        }

        public void WizardActivated()
        {
        }
        #endregion

        private MELNEMEX.CodeGenerator.UI.Controllers.SimpleController GetController()
        {
            // Returns null if the controller is not a SimpleController.
            return base.Controller as SimpleController;
        }

        void LoadSetting()
        {
            try
            {
                setting.Load();
                this.txtOutputDir.Text = setting.OutputDir;
                this.txtRootNameSpace.Text = setting.RootNameSpace;
                this.txtNoPrefixOfTableName.Text = setting.NoPrefixOfTableName;
            }
            catch (System.Exception ex)
            {
                MessageUtil.ShowError("读取配置出错：" + ex.Message);
            }
        }

        #region 保存设置
        private void SaveSetting()
        {
            setting.OutputDir = txtOutputDir.Text;
            setting.RootNameSpace = txtRootNameSpace.Text;
            setting.NoPrefixOfTableName = txtNoPrefixOfTableName.Text;
            try
            {
                setting.Save();
                // Runs only when Save did not throw.
                Portal.gc.RefreshTableAlias();
            }
            catch (System.Exception ex)
            { 
                MessageUtil.ShowError("保存配置出错！" + ex.Message);
            }
        }
        #endregion

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only OK replaces the text; cancelling keeps whatever path was already there.
                this.txtOutputDir.Text = dialog.SelectedPath;
            }
        }
    }
}
