using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dialogs2;

namespace DataSearchApp
{
    /// <summary>
    /// The advanced search's editor for a text field: the text is matched with LIKE.
    /// </summary>
    internal class DataSearchForm : DataEditorForm
    {
        private readonly LabelControl lblLabel = new LabelControl();
        private readonly TextEdit txtValue = new TextEdit();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnClear = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public DataSearchForm()
        {
            this.Text = "查询条件";
            this.ClientSize = new Size(392, 130);
            lblLabel.Location = new Point(13, 13);
            txtValue.Location = new Point(13, 45);
            txtValue.Size = new Size(360, 21);
            txtValue.KeyUp += new KeyEventHandler(OnValueKeyUp);
            btnOK.Text = "确定";
            btnOK.Location = new Point(125, 88);
            btnOK.Click += new EventHandler(OnOKClick);
            btnClear.Text = "清除";
            btnClear.Location = new Point(211, 88);
            btnClear.Click += delegate { ProcessDataClear(Label); };
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(297, 88);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { lblLabel, txtValue, btnOK, btnClear, btnCancel });
            this.CancelButton = btnCancel;
            this.Load += delegate
            {
                lblLabel.Text = Hint;
                txtValue.Text = Filter;
                txtValue.Focus();
            };
        }

        private void OnValueKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                OnOKClick(null, null);
        }

        private void OnOKClick(object sender, EventArgs e)
        {
            Prefix = txtValue.Text.Trim();
            Suffix = Prefix;
            ProcessDataSearch(null, null);
        }
    }
}
