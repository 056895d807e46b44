using System;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 包厢退货：客房的退货对话框（退货数量、可退数量、原因）
    /// </summary>
    public class FrmBackKTVOrder : FrmBackOrder
    {
    }

    /// <summary>
    /// 包厢转台：把一条消费转到另一个包厢
    /// </summary>
    public class FrmKTVTransferOrder : Form
    {
        public Label lblRoomNo = new Label();
        public Label lblItemName = new Label();
        public Label lblAmount = new Label();
        public TextBox txtTargetRoom = new TextBox();

        public FrmKTVTransferOrder()
        {
            Text = "转台";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 170);
            string[] captions = { "原包厢", "项目", "金额", "转到包厢" };
            Control[] values = { lblRoomNo, lblItemName, lblAmount, txtTargetRoom };
            for (int i = 0; i < captions.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Location = new System.Drawing.Point(15, 15 + i * 28), Size = new System.Drawing.Size(70, 20) });
                values[i].Location = new System.Drawing.Point(90, 12 + i * 28);
                values[i].Size = new System.Drawing.Size(190, 21);
                Controls.Add(values[i]);
            }
            Button btnOK = new Button { Text = "确定", Location = new System.Drawing.Point(124, 132), DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "取消", Location = new System.Drawing.Point(205, 132), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) =>
            {
                if (txtTargetRoom.Text.Trim().Length == 0)
                {
                    DialogResult = DialogResult.None;
                    txtTargetRoom.Focus();
                }
            };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
