namespace MELNEMEX.Hotel.UI.Report
{
    partial class FrmReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReport));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnKFConsumption = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFBackConsumption = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFCheckout = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFNightCheck = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFConsumptionCate = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFTopTrade = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFBusiness = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFSigning = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFCheckOutStatus = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFMoneyDetail = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKFCustomer = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnKTVSigning = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKTVCheckOutStatus = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKTVConsumption = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKTVConsumptionCate = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKTVCheckout = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKTVTopTrade = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKTVBackConsumption = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKTVBusiness = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnKTVCustomer = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnTeaSigning = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnTeaCheckOutStatus = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnTeaConsumption = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnTeaConsumptionCate = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnTeaCheckout = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnTeaTopTrade = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnTeaBackConsumption = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnTeaBusiness = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.btnTeaCustomer = new MELNEMEX.Hotel.UI.Controls.VistaButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110044);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(666, 561);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnKFConsumption);
            this.tabPage1.Controls.Add(this.btnKFBackConsumption);
            this.tabPage1.Controls.Add(this.btnKFCheckout);
            this.tabPage1.Controls.Add(this.btnKFNightCheck);
            this.tabPage1.Controls.Add(this.btnKFConsumptionCate);
            this.tabPage1.Controls.Add(this.btnKFTopTrade);
            this.tabPage1.Controls.Add(this.btnKFBusiness);
            this.tabPage1.Controls.Add(this.btnKFSigning);
            this.tabPage1.Controls.Add(this.btnKFCheckOutStatus);
            this.tabPage1.Controls.Add(this.btnKFMoneyDetail);
            this.tabPage1.Controls.Add(this.btnKFCustomer);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110070);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(658, 536);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110090);
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnKFConsumption
            // 
            this.btnKFConsumption.BackColor = System.Drawing.Color.Transparent;
            this.btnKFConsumption.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFConsumption.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110106);
            this.btnKFConsumption.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.dollar;
            this.btnKFConsumption.Location = new System.Drawing.Point(24, 87);
            this.btnKFConsumption.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110130);
            this.btnKFConsumption.Size = new System.Drawing.Size(183, 44);
            this.btnKFConsumption.TabIndex = 0;
            this.btnKFConsumption.Click += new System.EventHandler(this.btnKFConsumption_Click);
            // 
            // btnKFBackConsumption
            // 
            this.btnKFBackConsumption.BackColor = System.Drawing.Color.Transparent;
            this.btnKFBackConsumption.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFBackConsumption.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110166);
            this.btnKFBackConsumption.Image = ((System.Drawing.Image)(resources.GetObject(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110186))));
            this.btnKFBackConsumption.Location = new System.Drawing.Point(24, 155);
            this.btnKFBackConsumption.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110242);
            this.btnKFBackConsumption.Size = new System.Drawing.Size(183, 44);
            this.btnKFBackConsumption.TabIndex = 0;
            this.btnKFBackConsumption.Click += new System.EventHandler(this.btnKFBackConsumption_Click);
            // 
            // btnKFCheckout
            // 
            this.btnKFCheckout.BackColor = System.Drawing.Color.Transparent;
            this.btnKFCheckout.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFCheckout.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110286);
            this.btnKFCheckout.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Writing;
            this.btnKFCheckout.Location = new System.Drawing.Point(24, 359);
            this.btnKFCheckout.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110302);
            this.btnKFCheckout.Size = new System.Drawing.Size(183, 44);
            this.btnKFCheckout.TabIndex = 0;
            this.btnKFCheckout.Click += new System.EventHandler(this.btnKFCheckout_Click);
            // 
            // btnKFNightCheck
            // 
            this.btnKFNightCheck.BackColor = System.Drawing.Color.Transparent;
            this.btnKFNightCheck.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFNightCheck.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110332);
            this.btnKFNightCheck.Image = ((System.Drawing.Image)(resources.GetObject(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110344))));
            this.btnKFNightCheck.Location = new System.Drawing.Point(358, 291);
            this.btnKFNightCheck.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110386);
            this.btnKFNightCheck.Size = new System.Drawing.Size(183, 44);
            this.btnKFNightCheck.TabIndex = 0;
            this.btnKFNightCheck.Visible = false;
            this.btnKFNightCheck.Click += new System.EventHandler(this.btnKFNightCheck_Click);
            // 
            // btnKFConsumptionCate
            // 
            this.btnKFConsumptionCate.BackColor = System.Drawing.Color.Transparent;
            this.btnKFConsumptionCate.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFConsumptionCate.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110416);
            this.btnKFConsumptionCate.Image = ((System.Drawing.Image)(resources.GetObject(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110432))));
            this.btnKFConsumptionCate.Location = new System.Drawing.Point(358, 155);
            this.btnKFConsumptionCate.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110488);
            this.btnKFConsumptionCate.Size = new System.Drawing.Size(183, 44);
            this.btnKFConsumptionCate.TabIndex = 0;
            this.btnKFConsumptionCate.Click += new System.EventHandler(this.btnKFConsumptionCate_Click);
            // 
            // btnKFTopTrade
            // 
            this.btnKFTopTrade.BackColor = System.Drawing.Color.Transparent;
            this.btnKFTopTrade.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFTopTrade.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110532);
            this.btnKFTopTrade.Image = ((System.Drawing.Image)(resources.GetObject(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110548))));
            this.btnKFTopTrade.Location = new System.Drawing.Point(358, 87);
            this.btnKFTopTrade.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110590);
            this.btnKFTopTrade.Size = new System.Drawing.Size(183, 44);
            this.btnKFTopTrade.TabIndex = 0;
            this.btnKFTopTrade.Click += new System.EventHandler(this.btnKFTopTrade_Click);
            // 
            // btnKFBusiness
            // 
            this.btnKFBusiness.BackColor = System.Drawing.Color.Transparent;
            this.btnKFBusiness.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFBusiness.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110620);
            this.btnKFBusiness.Image = ((System.Drawing.Image)(resources.GetObject(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110636))));
            this.btnKFBusiness.Location = new System.Drawing.Point(358, 19);
            this.btnKFBusiness.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110678);
            this.btnKFBusiness.Size = new System.Drawing.Size(183, 44);
            this.btnKFBusiness.TabIndex = 0;
            this.btnKFBusiness.Click += new System.EventHandler(this.btnKFBusiness_Click);
            // 
            // btnKFSigning
            // 
            this.btnKFSigning.BackColor = System.Drawing.Color.Transparent;
            this.btnKFSigning.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFSigning.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110708);
            this.btnKFSigning.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.dollar;
            this.btnKFSigning.Location = new System.Drawing.Point(358, 223);
            this.btnKFSigning.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110728);
            this.btnKFSigning.Size = new System.Drawing.Size(183, 44);
            this.btnKFSigning.TabIndex = 0;
            this.btnKFSigning.Click += new System.EventHandler(this.btnKFSigning_Click);
            // 
            // btnKFCheckOutStatus
            // 
            this.btnKFCheckOutStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnKFCheckOutStatus.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFCheckOutStatus.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110756);
            this.btnKFCheckOutStatus.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.dollar;
            this.btnKFCheckOutStatus.Location = new System.Drawing.Point(24, 223);
            this.btnKFCheckOutStatus.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110774);
            this.btnKFCheckOutStatus.Size = new System.Drawing.Size(183, 44);
            this.btnKFCheckOutStatus.TabIndex = 0;
            this.btnKFCheckOutStatus.Click += new System.EventHandler(this.btnKFCheckOutStatus_Click);
            // 
            // btnKFMoneyDetail
            // 
            this.btnKFMoneyDetail.BackColor = System.Drawing.Color.Transparent;
            this.btnKFMoneyDetail.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFMoneyDetail.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110816);
            this.btnKFMoneyDetail.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.dollar;
            this.btnKFMoneyDetail.Location = new System.Drawing.Point(24, 291);
            this.btnKFMoneyDetail.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110832);
            this.btnKFMoneyDetail.Size = new System.Drawing.Size(183, 44);
            this.btnKFMoneyDetail.TabIndex = 0;
            this.btnKFMoneyDetail.Click += new System.EventHandler(this.btnKFMoneyDetail_Click);
            // 
            // btnKFCustomer
            // 
            this.btnKFCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnKFCustomer.ButtonColor = System.Drawing.Color.Blue;
            this.btnKFCustomer.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110868);
            this.btnKFCustomer.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKFCustomer.Location = new System.Drawing.Point(24, 19);
            this.btnKFCustomer.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110884);
            this.btnKFCustomer.Size = new System.Drawing.Size(183, 44);
            this.btnKFCustomer.TabIndex = 0;
            this.btnKFCustomer.Click += new System.EventHandler(this.btnKFCustomer_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnKTVSigning);
            this.tabPage2.Controls.Add(this.btnKTVCheckOutStatus);
            this.tabPage2.Controls.Add(this.btnKTVConsumption);
            this.tabPage2.Controls.Add(this.btnKTVConsumptionCate);
            this.tabPage2.Controls.Add(this.btnKTVCheckout);
            this.tabPage2.Controls.Add(this.btnKTVTopTrade);
            this.tabPage2.Controls.Add(this.btnKTVBackConsumption);
            this.tabPage2.Controls.Add(this.btnKTVBusiness);
            this.tabPage2.Controls.Add(this.btnKTVCustomer);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110914);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(658, 536);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110934);
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnKTVSigning
            // 
            this.btnKTVSigning.BackColor = System.Drawing.Color.Transparent;
            this.btnKTVSigning.ButtonColor = System.Drawing.Color.Red;
            this.btnKTVSigning.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110952);
            this.btnKTVSigning.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKTVSigning.Location = new System.Drawing.Point(351, 216);
            this.btnKTVSigning.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(110974);
            this.btnKTVSigning.Size = new System.Drawing.Size(179, 44);
            this.btnKTVSigning.TabIndex = 1;
            this.btnKTVSigning.Click += new System.EventHandler(this.btnKTVSigning_Click);
            // 
            // btnKTVCheckOutStatus
            // 
            this.btnKTVCheckOutStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnKTVCheckOutStatus.ButtonColor = System.Drawing.Color.Red;
            this.btnKTVCheckOutStatus.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111004);
            this.btnKTVCheckOutStatus.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKTVCheckOutStatus.Location = new System.Drawing.Point(24, 216);
            this.btnKTVCheckOutStatus.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111022);
            this.btnKTVCheckOutStatus.Size = new System.Drawing.Size(179, 44);
            this.btnKTVCheckOutStatus.TabIndex = 1;
            this.btnKTVCheckOutStatus.Click += new System.EventHandler(this.btnKTVCheckOutStatus_Click);
            // 
            // btnKTVConsumption
            // 
            this.btnKTVConsumption.BackColor = System.Drawing.Color.Transparent;
            this.btnKTVConsumption.ButtonColor = System.Drawing.Color.Red;
            this.btnKTVConsumption.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111066);
            this.btnKTVConsumption.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKTVConsumption.Location = new System.Drawing.Point(24, 83);
            this.btnKTVConsumption.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111086);
            this.btnKTVConsumption.Size = new System.Drawing.Size(179, 44);
            this.btnKTVConsumption.TabIndex = 1;
            this.btnKTVConsumption.Click += new System.EventHandler(this.btnKTVConsumption_Click);
            // 
            // btnKTVConsumptionCate
            // 
            this.btnKTVConsumptionCate.BackColor = System.Drawing.Color.Transparent;
            this.btnKTVConsumptionCate.ButtonColor = System.Drawing.Color.Red;
            this.btnKTVConsumptionCate.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111124);
            this.btnKTVConsumptionCate.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKTVConsumptionCate.Location = new System.Drawing.Point(351, 150);
            this.btnKTVConsumptionCate.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111146);
            this.btnKTVConsumptionCate.Size = new System.Drawing.Size(179, 44);
            this.btnKTVConsumptionCate.TabIndex = 1;
            this.btnKTVConsumptionCate.Click += new System.EventHandler(this.btnKTVConsumptionCate_Click);
            // 
            // btnKTVCheckout
            // 
            this.btnKTVCheckout.BackColor = System.Drawing.Color.Transparent;
            this.btnKTVCheckout.ButtonColor = System.Drawing.Color.Red;
            this.btnKTVCheckout.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111192);
            this.btnKTVCheckout.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKTVCheckout.Location = new System.Drawing.Point(24, 286);
            this.btnKTVCheckout.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111208);
            this.btnKTVCheckout.Size = new System.Drawing.Size(179, 44);
            this.btnKTVCheckout.TabIndex = 1;
            this.btnKTVCheckout.Click += new System.EventHandler(this.btnKTVCheckout_Click);
            // 
            // btnKTVTopTrade
            // 
            this.btnKTVTopTrade.BackColor = System.Drawing.Color.Transparent;
            this.btnKTVTopTrade.ButtonColor = System.Drawing.Color.Red;
            this.btnKTVTopTrade.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111246);
            this.btnKTVTopTrade.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKTVTopTrade.Location = new System.Drawing.Point(351, 83);
            this.btnKTVTopTrade.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111262);
            this.btnKTVTopTrade.Size = new System.Drawing.Size(179, 44);
            this.btnKTVTopTrade.TabIndex = 1;
            this.btnKTVTopTrade.Click += new System.EventHandler(this.btnKTVTopTrade_Click);
            // 
            // btnKTVBackConsumption
            // 
            this.btnKTVBackConsumption.BackColor = System.Drawing.Color.Transparent;
            this.btnKTVBackConsumption.ButtonColor = System.Drawing.Color.Red;
            this.btnKTVBackConsumption.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111294);
            this.btnKTVBackConsumption.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKTVBackConsumption.Location = new System.Drawing.Point(24, 150);
            this.btnKTVBackConsumption.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111312);
            this.btnKTVBackConsumption.Size = new System.Drawing.Size(179, 44);
            this.btnKTVBackConsumption.TabIndex = 1;
            this.btnKTVBackConsumption.Click += new System.EventHandler(this.btnKTVBackConsumption_Click);
            // 
            // btnKTVBusiness
            // 
            this.btnKTVBusiness.BackColor = System.Drawing.Color.Transparent;
            this.btnKTVBusiness.ButtonColor = System.Drawing.Color.Red;
            this.btnKTVBusiness.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111360);
            this.btnKTVBusiness.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKTVBusiness.Location = new System.Drawing.Point(351, 17);
            this.btnKTVBusiness.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111376);
            this.btnKTVBusiness.Size = new System.Drawing.Size(179, 44);
            this.btnKTVBusiness.TabIndex = 1;
            this.btnKTVBusiness.Click += new System.EventHandler(this.btnKTVBusiness_Click);
            // 
            // btnKTVCustomer
            // 
            this.btnKTVCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnKTVCustomer.ButtonColor = System.Drawing.Color.Red;
            this.btnKTVCustomer.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111408);
            this.btnKTVCustomer.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnKTVCustomer.Location = new System.Drawing.Point(24, 17);
            this.btnKTVCustomer.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111424);
            this.btnKTVCustomer.Size = new System.Drawing.Size(179, 44);
            this.btnKTVCustomer.TabIndex = 1;
            this.btnKTVCustomer.Click += new System.EventHandler(this.btnKTVCustomer_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnTeaSigning);
            this.tabPage3.Controls.Add(this.btnTeaCheckOutStatus);
            this.tabPage3.Controls.Add(this.btnTeaConsumption);
            this.tabPage3.Controls.Add(this.btnTeaConsumptionCate);
            this.tabPage3.Controls.Add(this.btnTeaCheckout);
            this.tabPage3.Controls.Add(this.btnTeaTopTrade);
            this.tabPage3.Controls.Add(this.btnTeaBackConsumption);
            this.tabPage3.Controls.Add(this.btnTeaBusiness);
            this.tabPage3.Controls.Add(this.btnTeaCustomer);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111456);
            this.tabPage3.Size = new System.Drawing.Size(658, 536);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111476);
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnTeaSigning
            // 
            this.btnTeaSigning.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaSigning.ButtonColor = System.Drawing.Color.Green;
            this.btnTeaSigning.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111492);
            this.btnTeaSigning.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnTeaSigning.Location = new System.Drawing.Point(352, 216);
            this.btnTeaSigning.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111512);
            this.btnTeaSigning.Size = new System.Drawing.Size(179, 44);
            this.btnTeaSigning.TabIndex = 14;
            this.btnTeaSigning.Click += new System.EventHandler(this.btnTeaSigning_Click);
            // 
            // btnTeaCheckOutStatus
            // 
            this.btnTeaCheckOutStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaCheckOutStatus.ButtonColor = System.Drawing.Color.Green;
            this.btnTeaCheckOutStatus.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111542);
            this.btnTeaCheckOutStatus.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnTeaCheckOutStatus.Location = new System.Drawing.Point(25, 216);
            this.btnTeaCheckOutStatus.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111560);
            this.btnTeaCheckOutStatus.Size = new System.Drawing.Size(179, 44);
            this.btnTeaCheckOutStatus.TabIndex = 14;
            this.btnTeaCheckOutStatus.Click += new System.EventHandler(this.btnTeaCheckOutStatus_Click);
            // 
            // btnTeaConsumption
            // 
            this.btnTeaConsumption.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaConsumption.ButtonColor = System.Drawing.Color.Green;
            this.btnTeaConsumption.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111604);
            this.btnTeaConsumption.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnTeaConsumption.Location = new System.Drawing.Point(25, 83);
            this.btnTeaConsumption.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111624);
            this.btnTeaConsumption.Size = new System.Drawing.Size(179, 44);
            this.btnTeaConsumption.TabIndex = 12;
            this.btnTeaConsumption.Click += new System.EventHandler(this.btnTeaConsumption_Click);
            // 
            // btnTeaConsumptionCate
            // 
            this.btnTeaConsumptionCate.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaConsumptionCate.ButtonColor = System.Drawing.Color.Green;
            this.btnTeaConsumptionCate.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111660);
            this.btnTeaConsumptionCate.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnTeaConsumptionCate.Location = new System.Drawing.Point(352, 149);
            this.btnTeaConsumptionCate.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111682);
            this.btnTeaConsumptionCate.Size = new System.Drawing.Size(179, 44);
            this.btnTeaConsumptionCate.TabIndex = 8;
            this.btnTeaConsumptionCate.Click += new System.EventHandler(this.btnTeaConsumptionCate_Click);
            // 
            // btnTeaCheckout
            // 
            this.btnTeaCheckout.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaCheckout.ButtonColor = System.Drawing.Color.Green;
            this.btnTeaCheckout.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111728);
            this.btnTeaCheckout.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnTeaCheckout.Location = new System.Drawing.Point(25, 286);
            this.btnTeaCheckout.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111744);
            this.btnTeaCheckout.Size = new System.Drawing.Size(179, 44);
            this.btnTeaCheckout.TabIndex = 4;
            this.btnTeaCheckout.Click += new System.EventHandler(this.btnTeaCheckout_Click);
            // 
            // btnTeaTopTrade
            // 
            this.btnTeaTopTrade.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaTopTrade.ButtonColor = System.Drawing.Color.Green;
            this.btnTeaTopTrade.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111782);
            this.btnTeaTopTrade.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnTeaTopTrade.Location = new System.Drawing.Point(352, 83);
            this.btnTeaTopTrade.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111798);
            this.btnTeaTopTrade.Size = new System.Drawing.Size(179, 44);
            this.btnTeaTopTrade.TabIndex = 3;
            this.btnTeaTopTrade.Click += new System.EventHandler(this.btnTeaTopTrade_Click);
            // 
            // btnTeaBackConsumption
            // 
            this.btnTeaBackConsumption.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaBackConsumption.ButtonColor = System.Drawing.Color.Green;
            this.btnTeaBackConsumption.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111830);
            this.btnTeaBackConsumption.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnTeaBackConsumption.Location = new System.Drawing.Point(25, 150);
            this.btnTeaBackConsumption.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111848);
            this.btnTeaBackConsumption.Size = new System.Drawing.Size(179, 44);
            this.btnTeaBackConsumption.TabIndex = 2;
            this.btnTeaBackConsumption.Click += new System.EventHandler(this.btnTeaBackConsumption_Click);
            // 
            // btnTeaBusiness
            // 
            this.btnTeaBusiness.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaBusiness.ButtonColor = System.Drawing.Color.Green;
            this.btnTeaBusiness.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111894);
            this.btnTeaBusiness.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnTeaBusiness.Location = new System.Drawing.Point(352, 16);
            this.btnTeaBusiness.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111910);
            this.btnTeaBusiness.Size = new System.Drawing.Size(179, 44);
            this.btnTeaBusiness.TabIndex = 7;
            this.btnTeaBusiness.Click += new System.EventHandler(this.btnTeaBusiness_Click);
            // 
            // btnTeaCustomer
            // 
            this.btnTeaCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaCustomer.ButtonColor = System.Drawing.Color.Green;
            this.btnTeaCustomer.ButtonText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111942);
            this.btnTeaCustomer.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.Customer2;
            this.btnTeaCustomer.Location = new System.Drawing.Point(25, 17);
            this.btnTeaCustomer.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111958);
            this.btnTeaCustomer.Size = new System.Drawing.Size(179, 44);
            this.btnTeaCustomer.TabIndex = 5;
            this.btnTeaCustomer.Click += new System.EventHandler(this.btnTeaCustomer_Click);
            // 
            // FrmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 561);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(111988))));
            this.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(112012);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(112034);
            this.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(112046);
            this.Load += new System.EventHandler(this.FrmReport_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFCustomer;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFConsumption;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFCheckout;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFBackConsumption;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFMoneyDetail;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFBusiness;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFConsumptionCate;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFNightCheck;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFTopTrade;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKTVCustomer;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKTVCheckOutStatus;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKTVConsumption;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKTVCheckout;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKTVBackConsumption;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKTVConsumptionCate;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKTVTopTrade;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKTVBusiness;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnTeaCheckOutStatus;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnTeaConsumption;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnTeaConsumptionCate;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnTeaCheckout;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnTeaTopTrade;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnTeaBackConsumption;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnTeaBusiness;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnTeaCustomer;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFCheckOutStatus;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKFSigning;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnKTVSigning;
        private MELNEMEX.Hotel.UI.Controls.VistaButton btnTeaSigning;
    }
}
