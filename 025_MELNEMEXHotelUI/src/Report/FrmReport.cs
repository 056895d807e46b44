/*
 * Works as a launcher menu for report windows: three tab pages of buttons, one button per report,
 * grouped by the KF, KTV and Tea name prefixes. Each Click handler builds a new report form and
 * shows it through its DockContent base, so the handlers share no state and no report window is
 * tied to this form or to another report. On Load, InitFunction sets most buttons' Enabled flag
 * from Portal.gc.HasFunction, each button with its own key. This runs after the designer code has
 * created and wired the buttons, and before the user can click them.
 */
using System;
using System.Windows.Forms;



namespace MELNEMEX.Hotel.UI.Report
{
    public partial class FrmReport : BaseForm
    {
        /// <summary>
        /// Same pattern as every handler below: a new report instance is made on each click, so
        /// clicking twice opens two separate windows. Nothing here keeps a reference to the window
        /// or checks whether one is already open.
        /// </summary>
        private void btnKFCustomer_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFCustomerReport vService = new MELNEMEX.Hotel.UI.Report.KFCustomerReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		/// <summary>
		/// The report types are named in full with their namespace even though this class is in the
		/// same namespace. Both forms resolve to the same type.
		/// </summary>
		private void btnKFCheckout_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFCheckoutReport vService = new MELNEMEX.Hotel.UI.Report.KFCheckoutReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKFCheckOutStatus_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFCheckOutStatusReport vService = new MELNEMEX.Hotel.UI.Report.KFCheckOutStatusReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		/// <summary>
		/// The explicit cast to DockContent makes the compiler use the Show method visible on that
		/// type. Otherwise the call is the same as calling Show on the report variable directly.
		/// </summary>
		private void btnKFConsumption_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFConsumptionReport vService = new MELNEMEX.Hotel.UI.Report.KFConsumptionReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKFMoneyDetail_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFMoneyDetailReport vService = new MELNEMEX.Hotel.UI.Report.KFMoneyDetailReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKFBusiness_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFBusinessReport vService = new MELNEMEX.Hotel.UI.Report.KFBusinessReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKFConsumptionCate_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFConsumptionCateReport vService = new MELNEMEX.Hotel.UI.Report.KFConsumptionCateReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		/// <summary>
		/// The button wired to this handler starts with Visible set to false in the designer. While
		/// it stays hidden, no user click reaches this handler, and InitFunction does not change
		/// its Enabled flag either.
		/// </summary>
		private void btnKFNightCheck_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFNightCheckReport vService = new MELNEMEX.Hotel.UI.Report.KFNightCheckReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKFTopTrade_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFTopTradeReport vService = new MELNEMEX.Hotel.UI.Report.KFTopTradeReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKFBackConsumption_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFBackConsumptionReport vService = new MELNEMEX.Hotel.UI.Report.KFBackConsumptionReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		/// <summary>
		/// Handlers are not in tab or screen order. KF, Tea and KTV handlers are mixed together,
		/// and the designer's Click subscriptions decide which button calls which method.
		/// </summary>
		private void btnTeaCustomer_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.TeaCustomerReport vService = new MELNEMEX.Hotel.UI.Report.TeaCustomerReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKTVCustomer_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KTVCustomerReport vService = new MELNEMEX.Hotel.UI.Report.KTVCustomerReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnTeaConsumption_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.TeaConsumptionReport vService = new MELNEMEX.Hotel.UI.Report.TeaConsumptionReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKTVConsumption_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KTVConsumptionReport vService = new MELNEMEX.Hotel.UI.Report.KTVConsumptionReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnTeaBackConsumption_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.TeaBackConsumptionReport vService = new MELNEMEX.Hotel.UI.Report.TeaBackConsumptionReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKTVBackConsumption_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KTVBackConsumptionReport vService = new MELNEMEX.Hotel.UI.Report.KTVBackConsumptionReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnTeaCheckOutStatus_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.TeaCheckOutStatusReport vService = new MELNEMEX.Hotel.UI.Report.TeaCheckOutStatusReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnTeaCheckout_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.TeaCheckoutReport vService = new MELNEMEX.Hotel.UI.Report.TeaCheckoutReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKTVCheckOutStatus_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KTVCheckOutStatusReport vService = new MELNEMEX.Hotel.UI.Report.KTVCheckOutStatusReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKTVCheckout_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KTVCheckoutReport vService = new MELNEMEX.Hotel.UI.Report.KTVCheckoutReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKTVBusiness_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KTVBusinessReport vService = new MELNEMEX.Hotel.UI.Report.KTVBusinessReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnTeaBusiness_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.TeaBusinessReport vService = new MELNEMEX.Hotel.UI.Report.TeaBusinessReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKTVTopTrade_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KTVTopTradeReport vService = new MELNEMEX.Hotel.UI.Report.KTVTopTradeReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnTeaTopTrade_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.TeaTopTradeReport vService = new MELNEMEX.Hotel.UI.Report.TeaTopTradeReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnTeaConsumptionCate_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.TeaConsumptionCateReport vService = new MELNEMEX.Hotel.UI.Report.TeaConsumptionCateReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnKTVConsumptionCate_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KTVConsumptionCateReport vService = new MELNEMEX.Hotel.UI.Report.KTVConsumptionCateReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		/// <summary>
		/// Subscribed to Load in InitializeComponent. Any access setup has to happen here or later,
		/// because the buttons exist only after InitializeComponent has run.
		/// </summary>
		private void FrmReport_Load(object sender, System.EventArgs e)
		{
			InitFunction();
		}

		/// <summary>
		/// Each line copies the boolean that Portal.gc.HasFunction returns for one key into one
		/// button's Enabled flag, so a false result greys out only that button. Each key comes from
		/// the same string lookup call with a different number, and a button is never matched with
		/// another button's key. The three Signing buttons and the night-check button are not
		/// assigned here, so they keep the default Enabled value of true. The result is read once
		/// at load, and the form does not refresh it afterwards.
		/// </summary>
		private void InitFunction()
		{
			// First the KF group (tab page 1), nine buttons. The key numbers rise in the same
			// order as the lines, which helps match each line to its button when one is added or
			// removed.
			this.btnKFBackConsumption.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(108700));
			this.btnKFBusiness.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(108762));
			this.btnKFCheckout.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(108810));
			this.btnKFCheckOutStatus.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(108858));
			this.btnKFConsumption.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(108918));
			this.btnKFConsumptionCate.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(108972));
			this.btnKFCustomer.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109034));
			this.btnKFMoneyDetail.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109082));
			this.btnKFTopTrade.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109136));
			// Next the Tea group (tab page 3), before KTV, even though KTV comes first on the
			// tabs. The order of these assignments does not matter, because each one is
			// independent of the others.
			this.btnTeaBackConsumption.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109184));
			this.btnTeaConsumption.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109246));
			this.btnTeaCustomer.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109300));
			this.btnTeaBusiness.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109348));
			this.btnTeaCheckOutStatus.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109396));
			this.btnTeaConsumptionCate.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109456));
			this.btnTeaCheckout.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109518));
			this.btnTeaTopTrade.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109566));
			// Last, the KTV group (tab page 2). Each of its seven gated buttons gets its own key,
			// just as in the KF and Tea groups.
			this.btnKTVBackConsumption.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109614));
			this.btnKTVBusiness.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109676));
			this.btnKTVCheckOutStatus.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109724));
			this.btnKTVConsumption.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109784));
			this.btnKTVConsumptionCate.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109838));
			this.btnKTVCustomer.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109900));
			this.btnKTVCheckout.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109948));
			this.btnKTVTopTrade.Enabled = Portal.gc.HasFunction(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(109996));
		}

		/// <summary>
		/// The Signing handlers appear after InitFunction, but they follow the same create-and-show
		/// pattern as the rest. Their buttons stay clickable whatever HasFunction would return.
		/// </summary>
		private void btnKFSigning_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KFSigningReport vService = new MELNEMEX.Hotel.UI.Report.KFSigningReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		private void btnTeaSigning_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.TeaSigningReport vService = new MELNEMEX.Hotel.UI.Report.TeaSigningReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}

		/// <summary>
		/// Last handler for the KTV tab. Its button sits in the right-hand column at the same
		/// height as the Tea Signing button, and both open their own report type.
		/// </summary>
		private void btnKTVSigning_Click(object sender, System.EventArgs e)
		{
			MELNEMEX.Hotel.UI.Report.KTVSigningReport vService = new MELNEMEX.Hotel.UI.Report.KTVSigningReport();
			((WeifenLuo.WinFormsUI.Docking.DockContent)vService).Show();
		}
	}
}
