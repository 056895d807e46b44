using System;
using System.Windows.Forms;
using MELNEMEX.Hotel.UI.Controls;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using Portal;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmKTVCheckOut : BaseForm
    {
        private void txtAmount_Enter(object sender, EventArgs e)
        {
            #region 根据客户信息设置付款总额
            FrmKTVUnitedCheckOut detailForm;            

            detailForm = new FrmKTVUnitedCheckOut();


            detailForm.orderInfo = Ou2YZNROF9;
            // The payable amount shown in the dialog comes from the label's Tag, not its text, so
            // the Tag must hold a numeric value before this form opens.
            detailForm.lblAmount.Text = Convert.ToDecimal(kja4incnRD.Tag).ToString(ComStr.FormatToPriceDecimal);
            detailForm.lblDeposit.Text = Ou2YZNROF9.Deposit.ToString(ComStr.FormatToPriceDecimal);
            #endregion

            // Nothing is recorded unless the payment dialog closes with OK; cancelling leaves the
            // order open and the form unchanged.
            if (detailForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // These conversions run inside the try, so a blank or non-numeric amount shows
                    // the exception message instead of crashing the form.
                    decimal Amount = Convert.ToDecimal(txtAmount.Text);
                    decimal Pay = Convert.ToDecimal(txtPay.Text);

                    #region 制作收款账单
                    MELNEMEX.Hotel.Entity.KTVSuiteBillInfo kTVBillInfo;

                    kTVBillInfo = new MELNEMEX.Hotel.Entity.KTVSuiteBillInfo();
                    //结账单号
                    kTVBillInfo.ArticleNumber = NFB49YBqkv.Text;
                    //现金付款
                    kTVBillInfo.CashPay = Convert.ToDecimal(detailForm.txtCashPay.Text);
                    //卡付款
                    kTVBillInfo.Card = Convert.ToDecimal(detailForm.txtCard.Text);
                    //卡号
                    kTVBillInfo.CardNumber = detailForm.txtCardNumber.Text;
                    //国内签单
                    kTVBillInfo.NationalCredit =  Convert.ToDecimal(detailForm.txtNationalCredit.Text);
                    //国内卡
                    kTVBillInfo.NationalCard =  detailForm.txtNationalCreditCard.Text;
                    //国外签单
                    kTVBillInfo.InterCredit =  Convert.ToDecimal(detailForm.txtInterCredit.Text);
                    //国外卡
                    kTVBillInfo.InterCard =  detailForm.txtInterCreditCard.Text;
                    //挂帐
                    kTVBillInfo.DaijinTicket =  Convert.ToDecimal(detailForm.txtDaijinTicket.Text);
                    //找零
                    kTVBillInfo.Change =  Convert.ToDecimal(detailForm.lblChange.Text);
                    //押金
                    kTVBillInfo.Deposit = Convert.ToDecimal(detailForm.lblDeposit.Text);
                    //操作备注
                    kTVBillInfo.Note =  detailForm.txtNote.Text;
                    //账单项目
                    kTVBillInfo.BillItem = "包房结账";
                    //实际付款                
                    kTVBillInfo.Pay = Convert.ToDecimal(nSfYILBIbn.Tag);
                    kTVBillInfo.BillDate = DateTime.Now;
                    //账户
                    kTVBillInfo.Account = Portal.gc.LoginInfo.UserName;
                    kTVBillInfo.MemberCardNumber = Ou2YZNROF9.MemberCardNumber;
                    kTVBillInfo.IsPrint = Xp346KxSoo.Checked;
                    //不包括在总账的付款
                    kTVBillInfo.SundryPay = Convert.ToDecimal(dFP4TBvgh0.Tag);
                    //每个付款方式的付款合计
                    kTVBillInfo.Amount = Convert.ToDecimal(txtAmount.Text);                    
                    //账单类型
                    kTVBillInfo.BillSetting = "结账";
                    kTVBillInfo.FinanceNote = FW8YzZlSCY.Text;  //财务备注
                    // The bill is inserted together with the order object so the business layer
                    // can close the order in the same call.
                    bool Sucess = BLLFactory<KTVSuiteBill>.Instance.Insert(kTVBillInfo, Ou2YZNROF9);
                    #endregion

                    // The money detail record and the dialog result are only written after the
                    // bill insert reports success; on failure the form stays open so the operator
                    // can retry.
                    if (!Sucess)
                    {
                        MessageBox.Show("结账失败，请重试！");
                        return;
                    }

                    //结账
                    string logText = "结算金额" + kTVBillInfo.Pay;
                    // The deposit is passed as the first log argument, converted to text.
                    OperationLog(Convert.ToString(Ou2YZNROF9.Deposit), "结账结算", logText);

                    #region 记录账单详细
                    KTVMoneyDetailInfo kTVMoneyInfo = new KTVMoneyDetailInfo();

                    //收现
                    kTVMoneyInfo.CashPay = kTVBillInfo.CashPay;
                    //刷卡
                    kTVMoneyInfo.Card = kTVBillInfo.Card;
                    //挂帐
                    kTVMoneyInfo.DaijinTicket = kTVBillInfo.DaijinTicket;
                    //国内信用卡
                    kTVMoneyInfo.NationalCredit = kTVBillInfo.NationalCredit;
                    //国外信用卡
                    kTVMoneyInfo.InterCredit = kTVBillInfo.InterCredit;
                    //账单类型
                    kTVMoneyInfo.BillSetting = "包房结账";
                    //账户
                    kTVMoneyInfo.Account = Portal.gc.LoginInfo.UserName;
                    kTVMoneyInfo.AccountDate = DateTime.Now;
                    //数量
                    kTVMoneyInfo.BillCount = 0;
                    //结算单号
                    kTVMoneyInfo.ArticleNumber = Ou2YZNROF9.ArticleNumber;
                    //员工号
                    kTVMoneyInfo.EmployeeNumber = Ou2YZNROF9.EmployeeNumber;
                    //每个付款方式的付款合计
                    kTVMoneyInfo.Amount = kTVBillInfo.Amount;
                    //附注
                    kTVMoneyInfo.Note = detailForm.txtNote.Text;

                    // The return value of this insert is ignored, so a failure here still closes
                    // the form with OK after the bill is already saved.
                    BLLFactory<KTVMoneyDetail>.Instance.Insert(kTVMoneyInfo);

                    // Setting DialogResult closes this form and tells the caller the checkout
                    // completed.
                    this.DialogResult = DialogResult.OK;
                    #endregion
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    MessageBox.Show(ex.Message);
                }
            }
        }

        //指定打印机打印小票
        private void btnPrintNotes_Click(object sender, EventArgs e)
        {
            FrmPrintOptions frmchkp = new FrmPrintOptions();
            frmchkp.txtTitle.Text = string.Format("{0} {1} {2} 结算", Portal.gc.gAppUnit, RoomInfo.SuiteCode, NFB49YBqkv.Text);
            decimal amount = Convert.ToDecimal(txtAmount.Text);
            // The total appears twice in the receipt footer: once formatted as a price and once as
            // the raw decimal.
            frmchkp.txtBottom.Text = string.Format("{0}\r\n总计{1}\r\n{2}\r\n付款{3}\r\n找零{4}", new object[] { iaG4DNDgWA.Text, amount.ToString(ComStr.FormatToPriceDecimal), Convert.ToString(amount), Convert.ToDecimal(txtPay.Text).ToString(ComStr.FormatToPriceDecimal), Convert.ToDecimal(ub04c6JZoj.Text).ToString(ComStr.FormatToPriceDecimal) });

            // Adds a trailing line break so the footer ends on its own line when printed.
            frmchkp.txtBottom.Text = frmchkp.txtBottom.Text + string.Format("\r\n");
            frmchkp.listView = lI841ye6Yg;
            frmchkp.ShowDialog();
        }

        /// <summary>
        /// 恢复默认付款金额
        /// </summary>
        private void ResetPayment()
        {
            rt547F8RDa.Checked = false;
            // Pay is first set to zero and focused before being set back to the full amount, so
            // the text change is raised even when the old value already equalled the amount.
            decimal zero = 0.00m;
            txtPay.Text = zero.ToString(ComStr.FormatToPriceDecimal);
            txtPay.Focus();
            decimal amount = Convert.ToDecimal(txtAmount.Text);
            txtPay.Text = amount.ToString(ComStr.FormatToPriceDecimal);
            YIP4bkt9K1.Text = "";
            // Called directly with null arguments to recompute the dependent fields; the handler
            // must not rely on sender or e.
            txtPay_TextChanged(null, null);
        }

        //使用积分
        private void chkPoint_CheckedChanged(object sender, EventArgs e)
        {
            if (!JyJ4rvowN1.Checked)
            {
                ResetPayment();
                return;
            }

            // Points, signed bill and member card exclude one another: checking one unchecks the
            // others, whose handlers then call ResetPayment.
            VvN4GrRgrc.Checked = false;
            t6L4ugDowx.Checked = false;
            YFO4SxIWWB.Checked = false;
            rt547F8RDa.Checked = false;
            decimal amount = Convert.ToDecimal(txtAmount.Text);
            txtPay.Text = amount.ToString(ComStr.FormatToPriceDecimal);
            txtPay_TextChanged(null, null);
            YIP4bkt9K1.Text = string.Format("账户:{0} 结算金额{1}", Portal.gc.LoginInfo.UserName, txtPay.Text);
        }

        //签单
        private void chkBill_CheckedChanged(object sender, EventArgs e)
        {
            if (!YFO4SxIWWB.Checked)
            {
                ResetPayment();
                return;
            }

            VvN4GrRgrc.Checked = false;
            t6L4ugDowx.Checked = false;
            JyJ4rvowN1.Checked = false;
            // A signed bill sets both pay and total to zero; because unchecking runs ResetPayment,
            // which reads txtAmount, the total stays at zero until it is set again elsewhere.
            rt547F8RDa.Checked = true;
            txtPay.Text = "0.00";
            txtAmount.Text = "0.00";
            YIP4bkt9K1.Text = YFO4SxIWWB.Text;
            txtPay_TextChanged(null, null);
        }

        //使用会员卡
        private void chkCard_CheckedChanged(object sender, EventArgs e)
        {
            if (!t6L4ugDowx.Checked)
            {
                ResetPayment();
                return;
            }

            VvN4GrRgrc.Checked = false;
            JyJ4rvowN1.Checked = false;
            YFO4SxIWWB.Checked = false;
            // Like the signed bill, a member card zeroes pay, total and change, and the note shows
            // the checkbox caption.
            rt547F8RDa.Checked = true;
            txtPay.Text = "0.00";
            txtAmount.Text = "0.00";
            ub04c6JZoj.Text = "0.00";
            txtPay_TextChanged(null, null);
            YIP4bkt9K1.Text = t6L4ugDowx.Text;
        }
    }
}
