using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dialogs2;
using MELNEMEX.Framework.Commons;

namespace ItemSearchDialogs
{
    /// <summary>
    /// The advanced search's editor for a list field: one of the field's items, or a typed value.
    /// </summary>
    internal class ItemSearchForm : DataEditorForm
    {
        private readonly LabelControl lblLabel = new LabelControl();
        private readonly ComboBoxEdit cmbItems = new ComboBoxEdit();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnClear = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public ItemSearchForm()
        {
            this.Text = "查询条件";
            this.ClientSize = new Size(392, 130);
            lblLabel.Location = new Point(13, 13);
            cmbItems.Location = new Point(13, 45);
            cmbItems.Size = new Size(360, 21);
            btnOK.Text = "确定";
            btnOK.Location = new Point(125, 88);
            btnOK.Click += new EventHandler(OnOKClick);
            btnClear.Text = "清除";
            btnClear.Location = new Point(211, 88);
            btnClear.Click += delegate { ProcessDataClear(Label); };
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(297, 88);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { lblLabel, cmbItems, btnOK, btnClear, btnCancel });
            this.CancelButton = btnCancel;
            this.Load += new EventHandler(OnLoad);
        }

        private void OnLoad(object sender, EventArgs e)
        {
            lblLabel.Text = Hint;
            cmbItems.Properties.Items.Clear();
            if (Items != null)
            {
                foreach (CListItem item in Items)
                    cmbItems.Properties.Items.Add(item);
            }
            cmbItems.Text = Filter;
            cmbItems.Focus();
        }

        private void OnOKClick(object sender, EventArgs e)
        {
            CListItem item = cmbItems.SelectedItem as CListItem;
            Prefix = item != null && item.Text == cmbItems.Text ? Convert.ToString(item.Value) : cmbItems.Text.Trim();
            Suffix = cmbItems.Text.Trim();
            ProcessDataSearch(null, null);
        }
    }
}
