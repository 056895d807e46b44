/*
 * A dialog that shows a hint label and a checked combo box filled from the inherited Items, with
 * OK, Clear and Cancel buttons that each close it with a DialogResult. On load it copies Hint,
 * Items and Filter into the controls. OK hands the combo text on as Prefix and Suffix before
 * calling ProcessDataSearch, and Clear calls ProcessDataClear with Label.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;

namespace InputDialogs
{
    internal class SelectionDialog : Dialogs2.DataEditorForm
    {
        // Summary:
        //     Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbItems;

        public SelectionDialog()
        {
            InitializeComponent();
        }

        // Summary:
        //     Releases the unmanaged resources used by the System.Windows.Forms.Form and
        //     optionally releases the managed resources.
        //
        // Parameters:
        //   disposing:
        //     true to release both managed and unmanaged resources; false to release only
        //     unmanaged resources.
        protected override void Dispose(bool disposing)
        {
            if ((disposing && components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnClear = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            lblItem = new DevExpress.XtraEditors.LabelControl();
            cmbItems = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(cmbItems.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(145, 127);
            btnOK.Name = StringResources.StringResources.rDSaDvQdkg(54256);
            btnOK.Size = new System.Drawing.Size(87, 34);
            btnOK.TabIndex = 0;
            btnOK.Text = StringResources.StringResources.rDSaDvQdkg(54270);
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnClear
            // 
            btnClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnClear.DialogResult = DialogResult.Cancel;
            btnClear.Location = new System.Drawing.Point(245, 127);
            btnClear.Name = StringResources.StringResources.rDSaDvQdkg(54278);
            btnClear.Size = new System.Drawing.Size(87, 34);
            btnClear.TabIndex = 0;
            btnClear.Text = StringResources.StringResources.rDSaDvQdkg(54298);
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(345, 127);
            btnCancel.Name = StringResources.StringResources.rDSaDvQdkg(54306);
            btnCancel.Size = new System.Drawing.Size(87, 34);
            btnCancel.TabIndex = 0;
            btnCancel.Text = StringResources.StringResources.rDSaDvQdkg(54328);
            // 
            // lblItem
            // 
            lblItem.Appearance.Font = new System.Drawing.Font(StringResources.StringResources.rDSaDvQdkg(54336), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblItem.Location = new System.Drawing.Point(15, 15);
            lblItem.Name = StringResources.StringResources.rDSaDvQdkg(54344);
            lblItem.Size = new System.Drawing.Size(68, 16);
            lblItem.TabIndex = 1;
            lblItem.Text = StringResources.StringResources.rDSaDvQdkg(54372);
            // 
            // cmbItems
            // 
            cmbItems.Location = new System.Drawing.Point(85, 65);
            cmbItems.Name = StringResources.StringResources.rDSaDvQdkg(54384);
            cmbItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cmbItems.Size = new System.Drawing.Size(347, 20);
            cmbItems.TabIndex = 3;
            // 
            // SelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 194);
            this.Controls.Add(lblItem);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnClear);
            this.Controls.Add(btnOK);
            this.Controls.Add(cmbItems);
            this.Name = StringResources.StringResources.rDSaDvQdkg(54408);
            this.Text = StringResources.StringResources.rDSaDvQdkg(54452);
            this.Load += new System.EventHandler(SelectionDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(cmbItems.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Only Return acts: it sets the result to OK and runs the OK path with null sender and
        /// arguments.
        /// </summary>
        private void SelectionDialog_KeyUp(object sender, KeyEventArgs e)
        {
            if (!(e.KeyCode == Keys.Return))
                return;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK_Click(null, null);
        }

        /// <summary>
        /// The Clear button's DialogResult is Cancel, so after clearing, the dialog closes with the
        /// same result as Cancel.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ProcessDataClear(Label);
        }

        private void SelectionDialog_Load(object sender, EventArgs e)
        {
            lblItem.Text = Hint;
            // The list is cleared before refilling so repeated loads add no duplicates; a null
            // Items leaves the existing entries.
            if (Items != null)
            {
                cmbItems.Properties.Items.Clear();
                foreach (CListItem item in Items)
                    cmbItems.Properties.Items.Add(item);
            }
            if (!string.IsNullOrEmpty(Filter))
            {
                cmbItems.Text = Filter;
            }
            cmbItems.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Prefix and Suffix both receive the same combo text.
            Prefix = cmbItems.Text;
            Suffix = cmbItems.Text;
            ProcessDataSearch(null, null);
        }
    }
}
