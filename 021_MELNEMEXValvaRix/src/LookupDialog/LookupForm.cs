/*
 * Lists the inherited Items in a combo box and preselects the entry whose Value equals FilterText.
 * On query it copies the chosen entry's Value and Text into Keyword and StatusText, then runs the
 * inherited search. Clearing hands SearchText to the inherited clear routine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;

namespace LookupDialog
{
    internal class LookupForm
        : global::SearchUi.SearchDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnQuery;
        private Button btnClear;
        private Button btnClose;
        private Label lblCaption;
        private ComboBox ComboBoxCaption;

        public LookupForm()
        {
            InitializeComponent();
        }

        private void LookupForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter acts like the query button; DialogResult is set to OK before the search runs,
            // so a modal caller sees OK.
            if (e.KeyCode == Keys.Return)
            {
                this.DialogResult = DialogResult.OK;
                this.btnQuery_Click(null, null);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // btnClear also has DialogResult.Cancel, so in a modal dialog this click clears and
            // then closes it.
            this.ProcessDataClear(this.SearchText);
        }

        private void LookupForm_Load(object sender, EventArgs e)
        {
            this.lblCaption.Text = this.Title;

            // A null Items leaves the combo box as it is; otherwise its earlier entries are
            // replaced.
            if (this.Items != null)
            {
                this.ComboBoxCaption.Items.Clear();
                foreach (CListItem item in this.Items)
                {
                    this.ComboBoxCaption.Items.Add(item);
                }
            }

            if (!string.IsNullOrEmpty(this.FilterText))
            {
                this.SelectItemByText(this.ComboBoxCaption, this.FilterText);
            }
            this.ComboBoxCaption.Focus();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            CListItem item = this.ComboBoxCaption.SelectedItem as CListItem;
            // With nothing selected, Keyword and StatusText keep their earlier values and the
            // search still runs.
            if (item != null)
            {
                this.Keyword = item.Value;
                this.StatusText = item.Text;
            }
            this.ProcessDataSearch(null, null);
        }

        public void SelectItemByText(ComboBox comboBox, string text)
        {
            for (int index = 0; index < comboBox.Items.Count; index++)
            {
                CListItem item = comboBox.Items[index] as CListItem;
                // Matching uses Value, not Text, and the loop never breaks, so the last match is
                // selected; no match leaves the selection unchanged.
                if (item != null && item.Value == text)
                {
                    comboBox.SelectedIndex = index;
                }
            }
        }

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
            this.btnQuery = new Button();
            this.btnClear = new Button();
            this.btnClose = new Button();
            this.lblCaption = new Label();
            this.ComboBoxCaption = new ComboBox();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnQuery.DialogResult = DialogResult.OK;
            this.btnQuery.Location = new Point(124, 109);
            this.btnQuery.Name = global::StringTable.Strings.Fg2QNpJNL4(44956);
            this.btnQuery.Size = new Size(75, 29);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = global::StringTable.Strings.Fg2QNpJNL4(44970);
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnClear.DialogResult = DialogResult.Cancel;
            this.btnClear.Location = new Point(210, 109);
            this.btnClear.Name = global::StringTable.Strings.Fg2QNpJNL4(44978);
            this.btnClear.Size = new Size(75, 29);
            this.btnClear.TabIndex = 0;
            this.btnClear.Text = global::StringTable.Strings.Fg2QNpJNL4(44998);
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(296, 109);
            this.btnClose.Name = global::StringTable.Strings.Fg2QNpJNL4(45006);
            this.btnClose.Size = new Size(75, 29);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = global::StringTable.Strings.Fg2QNpJNL4(45028);
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new Font(global::StringTable.Strings.Fg2QNpJNL4(45036), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblCaption.Location = new Point(13, 13);
            this.lblCaption.Name = global::StringTable.Strings.Fg2QNpJNL4(45044);
            this.lblCaption.Size = new Size(76, 16);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = global::StringTable.Strings.Fg2QNpJNL4(45072);
            // 
            // ComboBoxCaption
            // 
            this.ComboBoxCaption.FormattingEnabled = true;
            this.ComboBoxCaption.Location = new Point(73, 55);
            this.ComboBoxCaption.Name = global::StringTable.Strings.Fg2QNpJNL4(45084);
            this.ComboBoxCaption.Size = new Size(298, 20);
            this.ComboBoxCaption.TabIndex = 2;
            // 
            // LookupForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(392, 166);
            this.Controls.Add(this.ComboBoxCaption);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnQuery);
            this.Name = global::StringTable.Strings.Fg2QNpJNL4(45108);
            this.Text = global::StringTable.Strings.Fg2QNpJNL4(45144);
            this.Load += new EventHandler(this.LookupForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
