using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 状态窗体：按分组显示当前房间的状态信息和房间汇总信息
    /// </summary>
    public class FrmStatus : DockContent
    {
        private ListView listView = new ListView();

        /// <summary>
        /// 分组名称 → 该组的各项（名称、值）
        /// </summary>
        public Dictionary<string, List<CListItem>> DisplayItems = new Dictionary<string, List<CListItem>>();

        public FrmStatus()
        {
            this.Text = "状态信息";
            this.TabText = "状态信息";
            this.HideOnClose = true;
            this.DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float;
            this.listView.Dock = DockStyle.Fill;
            this.listView.View = View.Details;
            this.listView.FullRowSelect = true;
            this.listView.Columns.Add("项目", 90);
            this.listView.Columns.Add("内容", 110);
            this.Controls.Add(listView);
        }

        public void InitDisplayItems()
        {
            DisplayItems.Clear();
        }

        public void UpdateContent()
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            listView.Groups.Clear();
            foreach (KeyValuePair<string, List<CListItem>> pair in DisplayItems)
            {
                ListViewGroup group = new ListViewGroup(pair.Key, pair.Key);
                listView.Groups.Add(group);
                foreach (CListItem item in pair.Value)
                {
                    ListViewItem row = new ListViewItem(new string[] { item.Text, item.Value }, group);
                    listView.Items.Add(row);
                }
            }
            listView.EndUpdate();
        }
    }
}
