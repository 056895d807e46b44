using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI.Report
{
    /// <summary>
    /// 选择统计项目：列出可选项目，勾选后确定；打开时勾选上次选中的项目
    /// </summary>
    public class FrmStatisticItems : Form
    {
        public CheckedListBox cbxItems;

        /// <summary>
        /// 上次选中的项目
        /// </summary>
        public List<string> ItemList = new List<string>();

        public FrmStatisticItems()
        {
            this.Text = "选择统计项目";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 320);
            cbxItems = new CheckedListBox { Location = new Point(10, 10), Size = new Size(280, 260), CheckOnClick = true };
            Button ok = new Button { Text = "确定", Location = new Point(130, 282), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "取消", Location = new Point(215, 282), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            this.Controls.Add(cbxItems);
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            for (int i = 0; i < cbxItems.Items.Count; i++)
            {
                cbxItems.SetItemChecked(i, ItemList != null && ItemList.Contains(cbxItems.GetItemText(cbxItems.Items[i])));
            }
        }
    }
}
