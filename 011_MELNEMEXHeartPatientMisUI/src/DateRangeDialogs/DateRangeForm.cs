using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dialogs2;

namespace Dialogs
{
    /// <summary>
    /// The advanced search's editor for a date field: a range "from~to", either end may stay empty.
    /// </summary>
    internal class DateRangeForm : DataEditorForm
    {
        private readonly LabelControl lblLabel = new LabelControl();
        private readonly DateEdit dteFrom = new DateEdit();
        private readonly DateEdit dteTo = new DateEdit();
        private readonly LabelControl lblTo = new LabelControl();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnClear = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public DateRangeForm()
        {
            this.Text = "日期范围";
            this.ClientSize = new Size(392, 130);
            lblLabel.Location = new Point(13, 13);
            dteFrom.Location = new Point(13, 45);
            dteFrom.Size = new Size(160, 21);
            lblTo.Text = "~";
            lblTo.Location = new Point(185, 48);
            dteTo.Location = new Point(213, 45);
            dteTo.Size = new Size(160, 21);
            btnOK.Text = "确定";
            btnOK.Location = new Point(125, 88);
            btnOK.Click += new EventHandler(OnOKClick);
            btnClear.Text = "清除";
            btnClear.Location = new Point(211, 88);
            btnClear.Click += delegate { ProcessDataClear(Label); };
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(297, 88);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { lblLabel, dteFrom, lblTo, dteTo, btnOK, btnClear, btnCancel });
            this.CancelButton = btnCancel;
            this.Load += new EventHandler(OnLoad);
        }

        private void OnLoad(object sender, EventArgs e)
        {
            lblLabel.Text = Hint;
            string[] parts = (Filter ?? "").Split('~');
            DateTime date;
            if (parts.Length > 0 && DateTime.TryParse(parts[0].Trim(), out date))
                dteFrom.DateTime = date;
            if (parts.Length > 1 && DateTime.TryParse(parts[1].Trim(), out date))
                dteTo.DateTime = date;
        }

        private static string DateText(DateEdit edit)
        {
            return edit.EditValue == null || edit.Text.Trim().Length == 0 ? "" : edit.DateTime.ToString("yyyy-MM-dd");
        }

        private void OnOKClick(object sender, EventArgs e)
        {
            Prefix = string.Format("{0}~{1}", DateText(dteFrom), DateText(dteTo));
            Suffix = Prefix;
            ProcessDataSearch(null, null);
        }
    }
}
