/*
 * Shows a wizard step that lists the databases of the shared database instance in a drop-down and
 * stores the chosen name on the controller. Activating the step refills the list, then asks the
 * main dialog for a previously selected name and reselects it. Moving forward copies the combo
 * text to the controller. Next, back and cancel always succeed, and finish is not offered.
 */
namespace MELNEMEX.CodeGenerator.UI.Views
{
    using System;
    using MELNEMEX.CodeGenerator.UI.Controllers;
    using System.Windows.Forms;
    using Microsoft.ApplicationBlocks.UIProcess;
    using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
    using System.Drawing;
    using System.ComponentModel;
    using MELNEMEX.CodeGenerator.Model;

    public class SelectDatabaseView : WindowsFormView, IWizardViewTransition
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInfo_SelectDb;
        private System.Windows.Forms.ComboBox cbSelectDb;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SelectDatabaseView));
            this.cbSelectDb = new ComboBox();
            this.lblInfo_SelectDb = new Label();
            base.SuspendLayout();
            this.cbSelectDb.AccessibleDescription = null;
            this.cbSelectDb.AccessibleName = null;
            manager.ApplyResources(this.cbSelectDb, "cbSelectDb");
            this.cbSelectDb.BackgroundImage = null;
            this.cbSelectDb.DropDownHeight = 200;
            this.cbSelectDb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSelectDb.Font = null;
            this.cbSelectDb.FormattingEnabled = true;
            this.cbSelectDb.Name = "cbSelectDb";
            this.lblInfo_SelectDb.AccessibleDescription = null;
            this.lblInfo_SelectDb.AccessibleName = null;
            manager.ApplyResources(this.lblInfo_SelectDb, "lblInfo_SelectDb");
            this.lblInfo_SelectDb.Font = null;
            this.lblInfo_SelectDb.Name = "lblInfo_SelectDb";
            base.AccessibleDescription = null;
            base.AccessibleName = null;
            manager.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            base.Controls.Add(this.cbSelectDb);
            base.Controls.Add(this.lblInfo_SelectDb);
            this.Font = null;
            base.Icon = null;
            base.Name = "SelectDatabaseView";
            base.Load += new EventHandler(this.SelectDatabaseView_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public SelectDatabaseView()
        {
            this.InitializeComponent();
        }

        public bool DoFinish()
        {
            return false;
        }

        public bool SupportsFinish
        {
            get
            {
                return false;
            }
        }

        public bool SupportsCancel
        {
            get
            {
                return true;
            }
        }

        public bool DoCancel()
        {
            return true;
        }

        public bool DoNext()
        {
            // The combo is a drop-down list, so its text is the name of the selected item.
            this.Controller.SelectedDatabaseName = cbSelectDb.Text;
            return true;
        }

        public bool DoBack()
        {
            return true;
        }

        public void WizardActivated()
        {
            this.Init();
            // Runs after Init so the search below works on the freshly filled list; it replaces
            // any name already held by the controller.
            this.Controller.SelectedDatabaseName = ((MainUIForm)Portal.gc.MainDialog).GetSelectedDatabaseName();
            if (this.Controller.SelectedDatabaseName != null)
            {
                int index = cbSelectDb.FindStringExact(this.Controller.SelectedDatabaseName);
                // FindStringExact gives -1 when the name is absent, which clears the selection
                // rather than keeping the first item Init chose.
                cbSelectDb.SelectedIndex = index;
            }
        }

        /// <summary>
        /// The cast throws if the base controller is not a SimpleController.
        /// </summary>
        private new SimpleController Controller
        {
            get
            {
                return (SimpleController)base.Controller;
            }
        }


        public void Init()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            MELNEMEX.CodeGenerator.DatabaseModel.Schema.DbInstanceInfo dbInstance = Portal.gc.DbInstance;
            cbSelectDb.Items.Clear();
            // Items appear in the enumeration order of the dictionary's values.
            foreach (DatabaseInfo database in dbInstance.DatabaseList.Values)
            {
                cbSelectDb.Items.Add(database.Name.Name);
            }
            // Preselecting the first entry gives Next a name before the user picks one; an empty
            // list leaves nothing selected.
            if (cbSelectDb.Items.Count > 0)
            {
                cbSelectDb.SelectedIndex = 0;
            }
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        private void SelectDatabaseView_Load(object sender, EventArgs e)
        {
        }
    }
}
