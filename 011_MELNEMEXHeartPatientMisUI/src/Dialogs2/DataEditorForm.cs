using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;

namespace Dialogs2
{
    /// <summary>
    /// Base of the advanced search's per-field editors: it is given the field (Label), its caption (Hint), the
    /// current value (Filter) and, for list fields, the choices (Items); it hands back the search value (Prefix,
    /// in the form FrmAdvanceSearch parses, e.g. "low~high") and the text shown for it (Suffix).
    /// </summary>
    public class DataEditorForm : XtraForm
    {
        public delegate void FieldClearHandler(string fieldName);

        /// <summary>Raised when the user clears the field's condition from the editor.</summary>
        public event FieldClearHandler FieldClearRequested;

        public string Label { get; set; }
        public string Hint { get; set; }
        public string Filter { get; set; }
        public List<CListItem> Items { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }

        public DataEditorForm()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Accepts the value set in Prefix and Suffix and closes the editor.</summary>
        protected void ProcessDataSearch(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>Asks for the field's condition to be cleared and closes the editor.</summary>
        protected void ProcessDataClear(string fieldName)
        {
            if (FieldClearRequested != null)
                FieldClearRequested(fieldName);
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
