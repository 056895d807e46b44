using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 批量增加房间：房号前缀加起止序号，同一房型和区域
    /// </summary>
    public class FrmEditRoomMulti : Form
    {
        private ComboBox cmbRoomType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private TextBox txtPrefix = new TextBox();
        private NumEdit txtFrom = new NumEdit { Text = "1" };
        private NumEdit txtTo = new NumEdit { Text = "10" };
        private ComboBox cmbRegion = new ComboBox();

        public FrmEditRoomMulti()
        {
            this.Text = "批量增加房间";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(330, 220);
            string[] captions = { "房间类型：", "房号前缀：", "起始序号：", "结束序号：", "区域：" };
            Control[] editors = { cmbRoomType, txtPrefix, txtFrom, txtTo, cmbRegion };
            for (int i = 0; i < editors.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(15, 18 + i * 30), Size = new Size(80, 20) });
                editors[i].Location = new Point(100, 15 + i * 30);
                editors[i].Size = new Size(210, 21);
                this.Controls.Add(editors[i]);
            }
            Button ok = new Button { Text = "保存(&S)", Location = new Point(150, 180), Size = new Size(75, 25) };
            Button cancel = new Button { Text = "取消(&C)", Location = new Point(235, 180), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += btnOK_Click;
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.CancelButton = cancel;
            this.Load += delegate
            {
                cmbRoomType.Items.AddRange(BLLFactory<RoomType>.Instance.GetAll().Select(t => (object)t.Name).ToArray());
                cmbRegion.Items.AddRange(DictItemUtil.GetRoomServiceRegion());
            };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbRoomType.Text == "")
            {
                MessageUtil.ShowWarning("请选择房间类型");
                return;
            }
            int from, to;
            if (!int.TryParse(txtFrom.Text, out from) || !int.TryParse(txtTo.Text, out to) || from > to)
            {
                MessageUtil.ShowWarning("请输入正确的起止序号");
                return;
            }
            int added = 0;
            for (int i = from; i <= to; i++)
            {
                string roomNo = txtPrefix.Text.Trim() + i.ToString().PadLeft(txtTo.Text.Trim().Length, '0');
                if (BLLFactory<Room>.Instance.FindByRoomNo(roomNo) != null)
                {
                    continue;
                }
                BLLFactory<Room>.Instance.Insert(new RoomInfo { RoomNo = roomNo, RoomType = cmbRoomType.Text, Region = cmbRegion.Text, Status = RoomStatus.Available });
                added++;
            }
            MessageUtil.ShowTips(string.Format("已增加 {0} 个房间", added));
            this.DialogResult = DialogResult.OK;
        }
    }
}
