/*
 * A dialog that moves the current order of one room to another room the user types in. The caller
 * sets RoomInfo before showing it. On load the form shows that room's number and fetches its
 * current order. On OK, the new room must exist and have status FIRST, and an order must have been
 * found. SwitchRoom is then called with the checkbox state, and the dialog closes with OK only
 * when that call succeeds.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmSwitchKTVSuite : BaseForm
    {
        /// <summary>
        /// Must be assigned before Load runs, otherwise orderInfo stays null and OK is refused.
        /// </summary>
        public KTVSuiteInfo RoomInfo;

        private KTVOrderInfo orderInfo;
        public FrmSwitchKTVSuite()
        {
            InitializeComponent();
        }

        private void FrmContinueBill_Load(object sender, EventArgs e)
        {
            if (RoomInfo != null)
            {
                lblTeaTableInfo.Text = RoomInfo.RoomNo;
                orderInfo = BLLFactory<KTVOrder>.Instance.GetCurrentOrder(RoomInfo.RoomNo);
            }
        }

        /// <summary>
        /// 转包房
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Resetting to None keeps the dialog open on every early return and on failure.
            DialogResult = DialogResult.None;
            if (string.IsNullOrEmpty(txtNewKTVSuiteNo.Text.Trim()))
            {
                return;
            }
            KTVSuiteInfo newSuite = BLLFactory<KTVSuite>.Instance.FindByRoomNo(txtNewKTVSuiteNo.Text);
			if(newSuite == null) {
                MessageUtil.ShowWarning("银台没有该酒席号！");
                txtNewKTVSuiteNo.Focus();
                return;
            }
            else if (newSuite.Status != KTVSuiteStatus.FIRST)
            {
                MessageUtil.ShowWarning("新酒席非空闲状态不能转入！");
                txtNewKTVSuiteNo.Focus();
                return;
            }
            // Null when RoomInfo was unset or the lookup on load found no current order.
            if (orderInfo == null)
            {
                MessageUtil.ShowWarning("原酒席信息有误,请重新选择！");
                return;
            }
            try
            {
                bool success = BLLFactory<KTVOrder>.Instance.SwitchRoom(orderInfo, txtNewKTVSuiteNo.Text,chkCreateBill.Checked);
                if (!success)
                {
                    MessageUtil.ShowWarning("酒席调房失败！");
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }

        }
	}
}
