using System;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 设计器连接的其余事件：回车加入物品、切换页时重算总计、折扣框只接受正数
    /// </summary>
    public partial class FrmAddConsume
    {
        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                ButAdd_Click(sender, e);
            }
        }

        private void tbDataOrderTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTotalIntegral();
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            double discount;
            txtDiscount.ForeColor = txtDiscount.Text == "" || (double.TryParse(txtDiscount.Text, out discount) && discount > 0)
                ? System.Drawing.SystemColors.WindowText : System.Drawing.Color.Red;
        }
    }
}
