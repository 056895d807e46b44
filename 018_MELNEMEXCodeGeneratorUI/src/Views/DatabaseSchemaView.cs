/*
 * Wizard page that lists the tables of the selected database in a checked list box and records
 * which ones the user picks. When the form loads, IndexChanged fills the list from
 * Portal.gc.GetDatabase and checks every entry. DoNext writes the checked names into the
 * controller's shared State under "CurrentDatabaseSchemaTable". WizardActivated reads that same
 * key to restore the checks when the page is shown again. Cancel and back are always accepted,
 * while finish is refused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.UIProcess;
using MELNEMEX.CodeGenerator.UI.Controllers;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.UI.Views
{
    public class DatabaseSchemaView : WindowsFormView, IWizardViewTransition {
        private IContainer components = null;
        private CheckedListBox checkedListBoxDatabaseTable;

        /// <summary>
        /// Only the designer's components container is disposed here, and only on an explicit
        /// dispose; the base class releases everything else.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load event is wired to IndexChanged, so the list is filled each time the form loads
        /// rather than in the constructor.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DatabaseSchemaView));
            this.checkedListBoxDatabaseTable = new CheckedListBox();
            this.SuspendLayout();
            // 
            // checkedListBoxDatabaseTable
            // 
            this.checkedListBoxDatabaseTable.AccessibleDescription = null;
            this.checkedListBoxDatabaseTable.AccessibleName = null;
            resources.ApplyResources(this.checkedListBoxDatabaseTable, "checkedListBoxDatabaseTable");
            this.checkedListBoxDatabaseTable.BackgroundImage = null;
            this.checkedListBoxDatabaseTable.Font = null;
            this.checkedListBoxDatabaseTable.FormattingEnabled = true;
            this.checkedListBoxDatabaseTable.Name = "checkedListBoxDatabaseTable";
            // 
            // DatabaseSchemaView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.checkedListBoxDatabaseTable);
            this.Font = null;
            this.Icon = null;
            this.Name = "DatabaseSchemaView";
            this.Load += new EventHandler(this.IndexChanged);
            this.ResumeLayout(false);
        }

        public DatabaseSchemaView() {
            InitializeComponent();
        }

        #region Public Properties

        /// <summary>
        /// Gets a value indicating whether [supports cancel].
        /// </summary>
        /// <value><c>true</c> if [supports cancel]; otherwise, <c>false</c>.</value>
        public bool SupportsCancel {
            get {
                return true;
            }
        }

        /// <summary>
        /// Do cancel operation. All page.
        /// </summary>
        /// <returns></returns>
        public bool DoCancel() {
            return true;
        }

        /// <summary>
        /// Gets a value indicating whether [supports finish].
        /// </summary>
        /// <value><c>true</c> if [supports finish]; otherwise, <c>false</c>.</value>
        public bool SupportsFinish {
            get {
                return false;
            }
        }

        /// <summary>
        /// Finish is not supported on this page.
        /// </summary>
        /// <returns></returns>
        public bool DoFinish() {
            return false;
        }

        /// <summary>
        /// Goto previous step.
        /// </summary>
        /// <returns></returns>
        public bool DoBack() {
            return true;
        }

        /// <summary>
        /// Goto next step. Store the user input of current page for future using.
        /// </summary>
        /// <returns></returns>
        public bool DoNext() {
            // With nothing checked the step is refused and State is left untouched, so any earlier
            // selection survives.
            if (checkedListBoxDatabaseTable.CheckedItems.Count == 0) {
                return false;
            }
            Cursor = Cursors.WaitCursor;
            List<string> currentResult = new List<string>();
            // Entries that are not CListItem are skipped, and each stored entry is its Value
            // string, kept in list order. For example, checking Orders and Customers stores the
            // list Orders, Customers.
            foreach (object checkedItem in checkedListBoxDatabaseTable.CheckedItems) {
                var item = checkedItem as CListItem;
                if (item != null) {
                    currentResult.Add((string)item.Value);
                }
            }
            // Any earlier list under this key is replaced outright.
            Controller.State[@"CurrentDatabaseSchemaTable"] = currentResult;
            Cursor = Cursors.Arrow;
            return true;
        }

        #endregion

        /// <summary>
        /// Wizards the activated.
        /// </summary>

        public void WizardActivated() {
            // Before the first DoNext nothing is stored, so the checks set at load time stay as
            // they are.
            var schema = Controller.State[@"CurrentDatabaseSchemaTable"] as List<string>;
            if (schema == null) {
                return;
            }
            for (int i = 0; i < checkedListBoxDatabaseTable.Items.Count; i++) {
                var item = checkedListBoxDatabaseTable.Items[i] as CListItem;

                if (item != null) {
                    // An item is checked exactly when its Value is in the stored list. A stored
                    // list holding only Orders therefore unchecks Customers.
                    checkedListBoxDatabaseTable.SetItemChecked(i, schema.Contains((string)item.Value));
                }
            }
        }

        private SimpleController Controller
        {
            get
            {
                // If the base controller is not a SimpleController, the cast throws
                // InvalidCastException.
                return (SimpleController)base.Controller;
            }
        }
        /// <summary>
        /// Fills the schema list when the view loads.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void IndexChanged(object sender, EventArgs e) {
            // Clearing first keeps a repeated load from adding duplicate entries.
            checkedListBoxDatabaseTable.Items.Clear();
            DatabaseInfo database = Portal.gc.GetDatabase(Controller.SelectedDatabaseName);
            // An unknown database leaves the list empty, so DoNext then returns false.
            if (database == null) {
                return;
            }
            foreach (ITableInfo table in database.TableViewList) {
                string name = table.Name.Name.ToString();
                // The name serves as both text and value, and the true argument means every table
                // starts out checked.
                checkedListBoxDatabaseTable.Items.Add(new CListItem(name, name), true);
            }
        }
    }
}
