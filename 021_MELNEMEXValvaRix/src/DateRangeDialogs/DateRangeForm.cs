/*
 * A date-range dialog. On load it shows the inherited title and fills the two pickers from the
 * inherited filter text. On OK it turns the chosen dates into the inherited status text and
 * keyword, then calls the inherited search routine. Clear hands the inherited search text to the
 * inherited clear routine. All captions, control names and format strings come from the numbered
 * string table.
 */
namespace DateRangeDialogs
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using SearchUi;
    using StringTable;

    internal class DateRangeForm : SearchDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.DateTimePicker startDatePicker;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.DateTimePicker endDatePicker;

        public DateRangeForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Clear and Cancel both carry DialogResult.Cancel, so when the form is shown modally,
        /// clicking Clear runs its handler and then also closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.titleLabel = new System.Windows.Forms.Label();
            this.startDatePicker = new System.Windows.Forms.DateTimePicker();
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.endDatePicker = new System.Windows.Forms.DateTimePicker();
            base.SuspendLayout();
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(117, 110);
            this.okButton.Name = Strings.GetString(44206);
            this.okButton.Size = new System.Drawing.Size(75, 29);
            this.okButton.TabIndex = 0;
            this.okButton.Text = Strings.GetString(44220);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.clearButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.clearButton.DialogResult = DialogResult.Cancel;
            this.clearButton.Location = new System.Drawing.Point(204, 110);
            this.clearButton.Name = Strings.GetString(44228);
            this.clearButton.Size = new System.Drawing.Size(75, 29);
            this.clearButton.TabIndex = 0;
            this.clearButton.Text = Strings.GetString(44248);
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(291, 110);
            this.cancelButton.Name = Strings.GetString(44256);
            this.cancelButton.Size = new System.Drawing.Size(75, 29);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = Strings.GetString(44278);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(Strings.GetString(44286), 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.titleLabel.Location = new System.Drawing.Point(13, 13);
            this.titleLabel.Name = Strings.GetString(44294);
            this.titleLabel.Size = new System.Drawing.Size(76, 16);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = Strings.GetString(44322);
            this.startDatePicker.Location = new System.Drawing.Point(86, 55);
            this.startDatePicker.Name = Strings.GetString(44334);
            this.startDatePicker.Size = new System.Drawing.Size(119, 21);
            this.startDatePicker.TabIndex = 2;
            this.startLabel.AutoSize = true;
            this.startLabel.Font = new System.Drawing.Font(Strings.GetString(44352), 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.startLabel.Location = new System.Drawing.Point(55, 55);
            this.startLabel.Name = Strings.GetString(44360);
            this.startLabel.Size = new System.Drawing.Size(25, 16);
            this.startLabel.TabIndex = 1;
            this.startLabel.Text = Strings.GetString(44376);
            this.endLabel.AutoSize = true;
            this.endLabel.Font = new System.Drawing.Font(Strings.GetString(44382), 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.endLabel.Location = new System.Drawing.Point(216, 55);
            this.endLabel.Name = Strings.GetString(44390);
            this.endLabel.Size = new System.Drawing.Size(25, 16);
            this.endLabel.TabIndex = 1;
            this.endLabel.Text = Strings.GetString(44406);
            this.endDatePicker.Location = new System.Drawing.Point(247, 55);
            this.endDatePicker.Name = Strings.GetString(44412);
            this.endDatePicker.Size = new System.Drawing.Size(119, 21);
            this.endDatePicker.TabIndex = 2;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(392, 166);
            base.Controls.Add(this.endDatePicker);
            base.Controls.Add(this.endLabel);
            base.Controls.Add(this.startDatePicker);
            base.Controls.Add(this.startLabel);
            base.Controls.Add(this.titleLabel);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.clearButton);
            base.Controls.Add(this.okButton);
            base.Name = Strings.GetString(44426);
            this.Text = Strings.GetString(44462);
            this.Load += new System.EventHandler(this.DateRangeForm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Input_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The result is set here because the OK handler is called directly rather than
                // through a button click.
                this.DialogResult = DialogResult.OK;
                this.okButton_Click(null, null);
            }
        }

        private void clearButton_Click(object sender, System.EventArgs e)
        {
            this.ProcessDataClear(this.SearchText);
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            // The start date replaces any earlier StatusText and Keyword, and the end date appends
            // to them. This order must hold: if the start block were skipped, the end text would
            // be appended to whatever values were already there.
            if (this.startDatePicker.Text.Length > 0)
            {
                this.StatusText = string.Format(Strings.GetString(44474), this.startDatePicker.Value.ToString(Strings.GetString(44484)));
                this.Keyword = string.Format(Strings.GetString(44508), this.startDatePicker.Value.ToString(Strings.GetString(44518)));
            }

            if (this.endDatePicker.Text.Length > 0)
            {
                this.StatusText = this.StatusText + string.Format(Strings.GetString(44542), this.endDatePicker.Value.ToString(Strings.GetString(44558)));
                this.Keyword = this.Keyword + string.Format(Strings.GetString(44582), this.endDatePicker.Value.ToString(Strings.GetString(44598)));
            }

            this.ProcessDataSearch(null, null);
        }

        private void DateRangeForm_Load(object sender, System.EventArgs e)
        {
            this.titleLabel.Text = this.Title;

            if (!string.IsNullOrEmpty(this.FilterText))
            {
                // For input "A~B", "A" goes to the start picker and "B" to the end picker, and any
                // pieces after the second are ignored.
                string[] parts = this.FilterText.Split(new char[] { '~' });

                if (parts != null)
                {
                    DateTime date;

                    // A piece that does not parse leaves its picker at its current value.
                    if (parts.Length > 0 && DateTime.TryParse(parts[0].Trim(), out date))
                    {
                        this.startDatePicker.Value = date;
                    }

                    if (parts.Length > 1 && DateTime.TryParse(parts[1].Trim(), out date))
                    {
                        this.endDatePicker.Value = date;
                    }
                }
            }

            this.startDatePicker.Focus();
        }
    }
}
