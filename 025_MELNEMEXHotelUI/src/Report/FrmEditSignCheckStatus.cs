using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI.Report
{
    /// <summary>
    /// 修改签单的结账状态：结账状态对话框加上已收金额
    /// </summary>
    public class FrmEditSignCheckStatus : FrmEditCheckStatus
    {
        public NumEdit txtReceivedMoney;

        public FrmEditSignCheckStatus()
        {
            txtReceivedMoney = new NumEdit { InputType = NumEdit.NumEditType.Currency, Location = new Point(97, 272), Size = new Size(130, 21) };
            Label label = new Label { Text = "已收金额", AutoSize = true, Location = new Point(33, 275) };
            this.SuspendLayout();
            foreach (Control control in this.Controls)
            {
                if (control is Button)
                {
                    control.Top += 40;
                }
            }
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 40);
            this.Controls.Add(label);
            this.Controls.Add(txtReceivedMoney);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
