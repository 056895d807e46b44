namespace MELNEMEX.HeartPatientMis.UI
{
    partial class FrmHeartPatientSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlItem9 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.dateEdit1 = new global::DevExpress.XtraEditors.DateEdit();
            this.textEdit1 = new global::DevExpress.XtraEditors.TextEdit();
            this.splitContainerControl1 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.pMain = new System.Windows.Forms.Panel();
            this.pagerControl1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.gridView1 = this.pagerControl1.GridView1;
            this.gridViewHeartPatientInfo = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPatientGuid = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatientCode = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colAge = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colInHospitalNumber = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colStay = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeadDate = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDNumber = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentityCard = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelephone = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnterICUDate = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeartStop = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferDate = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeaveDate = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeartStopToCPR = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPRToROSC = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colReachTarget = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoolingMethod = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colRewarmingTime = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colNervousDisease = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardiovascular = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetabolicDisease = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colRespiratoryDisease = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiverDisease = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutSideStop = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tb_Save_Excel = new System.Windows.Forms.ToolStripMenuItem();
            this.tbn_load_Excel = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.pMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHeartPatientInfo)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem9.Control = this.textEdit1;
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(354, 50);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(354, 50);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextLocation = global::DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(400, 50);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(400, 50);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextLocation = global::DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem11.Control = this.dateEdit1;
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(380, 50);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(380, 50);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextLocation = global::DevExpress.Utils.Locations.Left;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.MinSize = new System.Drawing.Size(77, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextLocation = global::DevExpress.Utils.Locations.Left;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(796, 100);
            this.layoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(85, 13);
            this.dateEdit1.MinimumSize = new System.Drawing.Size(225, 24);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(232, 24);
            this.dateEdit1.TabIndex = 74;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(10, 13);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
            this.textEdit1.Size = new System.Drawing.Size(200, 24);
            this.textEdit1.TabIndex = 75;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = global::DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.pMain);
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.pagerControl1);
            this.splitContainerControl1.SplitterPosition = 100;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pMain
            // 
            this.pMain.Controls.Add(this.layoutControl1);
            this.pMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pMain.Location = new System.Drawing.Point(0, 0);
            this.pMain.Name = "pMain";
            this.pMain.Size = new System.Drawing.Size(796, 100);
            this.pMain.TabIndex = 8;
            // 
            // pagerControl1
            // 
            this.pagerControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.pagerControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pagerControl1.Location = new System.Drawing.Point(0, 0);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.Size = new System.Drawing.Size(796, 100);
            this.pagerControl1.TabIndex = 0;
            this.pagerControl1.OnPageChanged += new global::System.EventHandler(this.pagerControl1_OnPageChanged);
            this.pagerControl1.OnStartExport += new global::System.EventHandler(this.pagerControl1_OnStartExport);
            this.pagerControl1.OnEditSelected += new global::System.EventHandler(this.pagerControl1_OnEditSelected);
            this.pagerControl1.OnAddNew += new global::System.EventHandler(this.pagerControl1_OnAddNew);
            this.pagerControl1.OnDeleteSelected += new global::System.EventHandler(this.pagerControl1_OnDeleteSelected);
            this.pagerControl1.OnRefresh += new global::System.EventHandler(this.pagerControl1_OnRefresh);
            // 
            // gridViewHeartPatientInfo
            // 
            this.gridViewHeartPatientInfo.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPatientGuid,
            this.colPatientCode,
            this.colName,
            this.colDepartmentName,
            this.colSex,
            this.colAge,
            this.colInHospitalNumber,
            this.colStay,
            this.colDeadDate,
            this.colIDNumber,
            this.colIdentityCard,
            this.colAddress,
            this.colTelephone,
            this.colEnterICUDate,
            this.colHeartStop,
            this.colTransferDate,
            this.colLeaveDate,
            this.colHeartStopToCPR,
            this.colCPRToROSC,
            this.colReachTarget,
            this.colCoolingMethod,
            this.colRewarmingTime,
            this.colNervousDisease,
            this.colCardiovascular,
            this.colMetabolicDisease,
            this.colRespiratoryDisease,
            this.colLiverDisease,
            this.colOutSideStop,
            this.colCreateTime,
            this.colModifyTime});
            this.gridViewHeartPatientInfo.CustomizationFormBounds = new global::System.Drawing.Rectangle(1020, 383, 423, 228);
            this.gridViewHeartPatientInfo.Name = "gridViewHeartPatientInfo";
            this.gridViewHeartPatientInfo.OptionsBehavior.Editable = false;
            // 
            // colPatientGuid
            // 
            this.colPatientGuid.Caption = "PatientGuid";
            this.colPatientGuid.Width = 100;
            // 
            // colPatientCode
            // 
            this.colPatientCode.Caption = "患者编码";
            this.colPatientCode.Width = 100;
            // 
            // colName
            // 
            this.colName.Caption = "姓名";
            this.colName.Width = 100;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "医院";
            this.colDepartmentName.Width = 100;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.Width = 100;
            // 
            // colAge
            // 
            this.colAge.Caption = "年龄";
            this.colAge.Width = 100;
            // 
            // colInHospitalNumber
            // 
            this.colInHospitalNumber.Caption = "住院号";
            this.colInHospitalNumber.Width = 100;
            // 
            // colStay
            // 
            this.colStay.Caption = "住院天数";
            this.colStay.Width = 100;
            // 
            // colDeadDate
            // 
            this.colDeadDate.Caption = "死亡时间";
            this.colDeadDate.Width = 100;
            // 
            // colIDNumber
            // 
            this.colIDNumber.Caption = "身份证号";
            this.colIDNumber.Width = 100;
            // 
            // colIdentityCard
            // 
            this.colIdentityCard.Caption = "身份证";
            this.colIdentityCard.Width = 100;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "家庭地址";
            this.colAddress.Width = 100;
            // 
            // colTelephone
            // 
            this.colTelephone.Caption = "电话";
            this.colTelephone.Width = 100;
            // 
            // colEnterICUDate
            // 
            this.colEnterICUDate.Caption = "进ICU时间";
            this.colEnterICUDate.Width = 100;
            // 
            // colHeartStop
            // 
            this.colHeartStop.Caption = "心跳骤停时间";
            this.colHeartStop.Width = 100;
            // 
            // colTransferDate
            // 
            this.colTransferDate.Caption = "转归日期";
            this.colTransferDate.Width = 100;
            // 
            // colLeaveDate
            // 
            this.colLeaveDate.Caption = "出室日期";
            this.colLeaveDate.Width = 100;
            // 
            // colHeartStopToCPR
            // 
            this.colHeartStopToCPR.Caption = "心跳骤停到CPR时间";
            this.colHeartStopToCPR.Width = 100;
            // 
            // colCPRToROSC
            // 
            this.colCPRToROSC.Caption = "CPR到ROSC时间";
            this.colCPRToROSC.Width = 100;
            // 
            // colReachTarget
            // 
            this.colReachTarget.Caption = "CPR达到目标条件";
            this.colReachTarget.Width = 100;
            // 
            // colCoolingMethod
            // 
            this.colCoolingMethod.Caption = "低温降温方法";
            this.colCoolingMethod.Width = 100;
            // 
            // colRewarmingTime
            // 
            this.colRewarmingTime.Caption = "复温持续时间";
            this.colRewarmingTime.Width = 100;
            // 
            // colNervousDisease
            // 
            this.colNervousDisease.Caption = "神经系统疾病";
            this.colNervousDisease.Width = 100;
            // 
            // colCardiovascular
            // 
            this.colCardiovascular.Caption = "心血管系统疾病";
            this.colCardiovascular.Width = 100;
            // 
            // colMetabolicDisease
            // 
            this.colMetabolicDisease.Caption = "新陈代谢疾病";
            this.colMetabolicDisease.Width = 100;
            // 
            // colRespiratoryDisease
            // 
            this.colRespiratoryDisease.Caption = "呼吸系统疾病";
            this.colRespiratoryDisease.Width = 100;
            // 
            // colLiverDisease
            // 
            this.colLiverDisease.Caption = "肝肾疾病";
            this.colLiverDisease.Width = 100;
            // 
            // colOutSideStop
            // 
            this.colOutSideStop.Caption = "院外停止史";
            this.colOutSideStop.Width = 100;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.Width = 100;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = "修改时间";
            this.colModifyTime.Width = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tb_Save_Excel,
            this.tbn_load_Excel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(202, 56);
            // 
            // tb_Save_Excel
            // 
            this.tb_Save_Excel.Image = global::MELNEMEX.HeartPatientMis.UI.Properties.Resources.save;
            this.tb_Save_Excel.Name = "tb_Save_Excel";
            this.tb_Save_Excel.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Alt | global::System.Windows.Forms.Keys.F5)));
            this.tb_Save_Excel.Size = new System.Drawing.Size(201, 26);
            this.tb_Save_Excel.Text = "保存选中记录成XL文件";
            this.tb_Save_Excel.Click += new global::System.EventHandler(this.tb_Save_Excel_Click);
            // 
            // tbn_load_Excel
            // 
            this.tbn_load_Excel.Name = "tbn_load_Excel";
            this.tbn_load_Excel.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Alt | global::System.Windows.Forms.Keys.F6)));
            this.tbn_load_Excel.Size = new System.Drawing.Size(201, 26);
            this.tbn_load_Excel.Text = "导入excel文件至主页";
            this.tbn_load_Excel.Click += new global::System.EventHandler(this.tbn_load_Excel_Click);
            // 
            // FrmHeartPatientSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 534);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = global::MELNEMEX.HeartPatientMis.UI.Properties.Resources.favbook;
            this.Name = "FrmHeartPatientSearch";
            this.Text = "病人基本信息查询";
            this.Load += new global::System.EventHandler(this.Form_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewHeartPatientInfo)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Collections.Generic.List<System.Windows.Forms.Control> _cntrlsList = new System.Collections.Generic.List<System.Windows.Forms.Control>();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel pMain;
        private MELNEMEX.Pager.WinControl.WinGridViewPager pagerControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHeartPatientInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientGuid;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colAge;
        private DevExpress.XtraGrid.Columns.GridColumn colInHospitalNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colStay;
        private DevExpress.XtraGrid.Columns.GridColumn colDeadDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIDNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentityCard;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colEnterICUDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHeartStop;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLeaveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHeartStopToCPR;
        private DevExpress.XtraGrid.Columns.GridColumn colCPRToROSC;
        private DevExpress.XtraGrid.Columns.GridColumn colReachTarget;
        private DevExpress.XtraGrid.Columns.GridColumn colCoolingMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colRewarmingTime;
        private DevExpress.XtraGrid.Columns.GridColumn colNervousDisease;
        private DevExpress.XtraGrid.Columns.GridColumn colCardiovascular;
        private DevExpress.XtraGrid.Columns.GridColumn colMetabolicDisease;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tb_Save_Excel;
        private System.Windows.Forms.ToolStripMenuItem tbn_load_Excel;
        private DevExpress.XtraGrid.Columns.GridColumn colRespiratoryDisease;
        private DevExpress.XtraGrid.Columns.GridColumn colLiverDisease;
        private DevExpress.XtraGrid.Columns.GridColumn colOutSideStop;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;

    }
}
