/*
 * Shows one room's details and lets the user change the room's status with one of six toolbar
 * buttons. RoomInfo is set by the caller before the form loads. On Load the form fills labels from
 * RoomInfo and stores the room's current order in _orderInfo. Each click handler then chooses a
 * path. With no current order it writes the new status straight to the room. With an order,
 * GetRelateOrderInfo must find a related order and the user must confirm it before
 * AttachRoomOrders runs. DialogResult becomes OK only when the chosen path completes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using MELNEMEX.Hotel.Entity;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;
using System.Collections.Generic;
using MELNEMEX.Security;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 修改房间状态
    /// </summary>
    public class FrmChangeRoomStatus : BaseForm
    {
        public FrmChangeRoomStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 需要修改状态的房间
        /// </summary>
        public RoomInfo RoomInfo;
        /// <summary>
        /// 客房开台
        /// </summary>
        private OrderInfo _orderInfo;

        #region 自定义方法

        /// <summary>
        /// 加载当前状态的房间信息
        /// </summary>
        private void LoadCurrentRoomBaseInfo(object sender, EventArgs e)
        {
            // With no room set, the labels keep their designer text and _orderInfo stays null.
            if (RoomInfo is null) return;

            lblRoomNo.Text = RoomInfo.RoomNo;
            lblStatus.Text = RoomInfo.Status.ToString();

            // _orderInfo is shared state: every click handler tests it to pick between a plain
            // status write and attaching orders. When it is null, the deposit and consumption
            // labels are left unchanged.
            _orderInfo = BLLFactory<Order>.Instance.GetCurrentOrder(RoomInfo.RoomNo);
            if (_orderInfo is null) return;

            var deposit = _orderInfo.DepositMoney;
            // "N2" gives two decimals with group separators, so 1234.5 shows as 1,234.50 under a
            // culture that uses commas for grouping.
            lblDeposit.Text = deposit.ToString("N2");
            var money = GetConsumption();
            lblConsumption.Text = money.ToString("N2");
        }

        /// <summary>
        /// 获取当前使用的消费记录
        /// </summary>
        /// <returns>消费金额合计</returns>
        private decimal GetConsumption()
        {
            // Adds Amount over every consumption record for the room. An empty list returns 0, and
            // records 120.00 and 35.50 give 155.50.
            var money = 0m;
            var consumeList = BLLFactory<Room>.Instance.GetAllConsumption(RoomInfo.RoomNo);
            foreach (var consume in consumeList)
            {
                money = money + consume.Amount;
            }
            return money;
        }

        /// <summary>
        /// 获取相关联的房间订单
        /// </summary>
        private OrderInfo GetRelateOrderInfo()
        {
            OrderInfo selectOrder = null;
            var orders = BLLFactory<Order>.Instance.GetRelatedOrders(RoomInfo.RoomNo);

            // A list of fewer than two orders is treated as having no related order, so a tip is
            // shown and null is returned.
            if (orders.Count <= 1)
            {
                MessageUtil.ShowTips("未查询到相关牌号信息，请重试！");
                return null;
            }

            // Keeps the last order whose ID differs from the current order. For orders [current,
            // B, C], selectOrder ends as C, and only that one is offered.
            foreach (var order in orders)
            {
                if (_orderInfo.ID != order.ID)
                {
                    selectOrder = order;
                }
            }

            // Reached when every returned order has the current order's ID.
            if (selectOrder is null)
            {
                MessageUtil.ShowTips("未查询到相关牌号信息，请重试！");
                return null;
            }

            // Any answer other than Yes cancels, and the caller treats null as abort.
            if (MessageUtil.ShowYesNoAndWarning($"是否是 {selectOrder.RoomNo} 的相关牌号？") != DialogResult.Yes) return null;

            return selectOrder;
        }
        #endregion

        #region 事件处理.


        /// <summary>
        /// 将房间设为脏房事件
        /// </summary>
        private void radioDirty_Click(object sender, EventArgs e)
        {
            // If the room has a current order, the new status is applied through AttachRoomOrders
            // with a confirmed related order. Otherwise only the room's status is set.
            if (_orderInfo != null)
            {
                // Reset to None first, so an early return leaves the form open with no result.
                // Only the OK assignment at the end ends the dialog.
                DialogResult = DialogResult.None;
                var selectOrder = GetRelateOrderInfo();
                if (selectOrder is null) return;

                // The checkbox value is passed as the attach flag. A false result stops here and
                // the form stays open.
                var result = BLLFactory<Room>.Instance.AttachRoomOrders(_orderInfo, selectOrder, RoomStatus.Dirty, checkAttach.Checked);
                if (!result) return;
            }
            else
                BLLFactory<Room>.Instance.SetRoomStatus(RoomInfo.RoomNo, RoomStatus.Dirty.ToString());

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 将房间设为空净房事件
        /// </summary>
        private void radioClean_Click(object sender, EventArgs e)
        {
            // Same flow as radioDirty_Click, using RoomStatus.Clean.
            if (_orderInfo != null)
            {
                DialogResult = DialogResult.None;
                var selectOrder = GetRelateOrderInfo();
                if (selectOrder is null) return;

                var result = BLLFactory<Room>.Instance.AttachRoomOrders(_orderInfo, selectOrder, RoomStatus.Clean, checkAttach.Checked);
                if (!result) return;
            }
            else
                BLLFactory<Room>.Instance.SetRoomStatus(RoomInfo.RoomNo, RoomStatus.Clean.ToString());

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 将房间设为锁房的事件
        /// </summary>
        private void radioBlock_Click(object sender, EventArgs e)
        {
            // Same flow as radioDirty_Click, using RoomStatus.Lock.
            if (_orderInfo != null)
            {
                DialogResult = DialogResult.None;
                var selectOrder = GetRelateOrderInfo();
                if (selectOrder is null) return;

                var result = BLLFactory<Room>.Instance.AttachRoomOrders(_orderInfo, selectOrder, RoomStatus.Lock, checkAttach.Checked);
                if (!result) return;
            }
            else
                BLLFactory<Room>.Instance.SetRoomStatus(RoomInfo.RoomNo, RoomStatus.Lock.ToString());

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 将房间状态设为维修的事件
        /// </summary>
        private void radioRepair_Click(object sender, EventArgs e)
        {
            // Same flow as radioDirty_Click, using RoomStatus.Repair.
            if (_orderInfo != null)
            {
                DialogResult = DialogResult.None;
                var selectOrder = GetRelateOrderInfo();
                if (selectOrder is null) return;

                var result = BLLFactory<Room>.Instance.AttachRoomOrders(_orderInfo, selectOrder, RoomStatus.Repair, checkAttach.Checked);
                if (!result) return;
            }
            else
                BLLFactory<Room>.Instance.SetRoomStatus(RoomInfo.RoomNo, RoomStatus.Repair.ToString());

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 将房间改为歇业房的事件
        /// </summary>
        private void radioBusiness_Click(object sender, EventArgs e)
        {
            // Same flow as radioDirty_Click, using RoomStatus.Rest.
            if (_orderInfo != null)
            {
                DialogResult = DialogResult.None;
                var selectOrder = GetRelateOrderInfo();
                if (selectOrder is null) return;

                var result = BLLFactory<Room>.Instance.AttachRoomOrders(_orderInfo, selectOrder, RoomStatus.Rest, checkAttach.Checked);
                if (!result) return;
            }
            else
                BLLFactory<Room>.Instance.SetRoomStatus(RoomInfo.RoomNo, RoomStatus.Rest.ToString());

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 将房间状态改为请勿打扰的事件
        /// </summary>
        private void radioDnd_Click(object sender, EventArgs e)
        {
            // Same flow as radioDirty_Click, using RoomStatus.DoNotDisturb.
            if (_orderInfo != null)
            {
                DialogResult = DialogResult.None;
                var selectOrder = GetRelateOrderInfo();
                if (selectOrder is null) return;

                var result = BLLFactory<Room>.Instance.AttachRoomOrders(_orderInfo, selectOrder, RoomStatus.DoNotDisturb, checkAttach.Checked);
                if (!result) return;
            }
            else
                BLLFactory<Room>.Instance.SetRoomStatus(RoomInfo.RoomNo, RoomStatus.DoNotDisturb.ToString());

            DialogResult = DialogResult.OK;
        }
        #endregion

        #region 窗体设计器生成的代码

        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton btnDirty;
        private ToolStripButton btnClean;
        private ToolStripButton btnBlock;
        private ToolStripButton btnRepair;
        private ToolStripButton btnBusiness;
        private ToolStripButton btnDnd;
        private GroupBox groupBox1;
        private TextBox txtRemark;
        private Label lblConsumption;
        private Label lblDeposit;
        private Label lblStatus;
        private Label lblRoomNo;
        private Label lblConsumptionTitle;
        private Label lblDepositTitle;
        private Label lblRemarkTitle;
        private Label lblStatusTitle;
        private Label lblRoomNoTitle;
        private CheckBox checkAttach;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose and only when the
            // container exists. The base form is disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and binds each toolbar button's Click to its status handler and the
        /// form's Load to LoadCurrentRoomBaseInfo. checkAttach starts checked, so attaching is on
        /// unless the user clears it. Minimum and maximum sizes are both 396x315 and maximize and
        /// minimize are off, so the form keeps a fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmChangeRoomStatus));
            this.toolStrip1 = new ToolStrip();
            this.btnDirty = new ToolStripButton();
            this.btnClean = new ToolStripButton();
            this.btnBlock = new ToolStripButton();
            this.btnRepair = new ToolStripButton();
            this.btnBusiness = new ToolStripButton();
            this.btnDnd = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.checkAttach = new CheckBox();
            this.txtRemark = new TextBox();
            this.lblConsumption = new Label();
            this.lblDeposit = new Label();
            this.lblStatus = new Label();
            this.lblRoomNo = new Label();
            this.lblConsumptionTitle = new Label();
            this.lblDepositTitle = new Label();
            this.lblRemarkTitle = new Label();
            this.lblStatusTitle = new Label();
            this.lblRoomNoTitle = new Label();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = DockStyle.Bottom;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnDirty,
            this.btnClean,
            this.btnBlock,
            this.btnRepair,
            this.btnBusiness,
            this.btnDnd});
            this.toolStrip1.Location = new Point(0, 227);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(388, 54);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnDirty
            // 
            this.btnDirty.Image = (Image)resources.GetObject("btnDirty.Image");
            this.btnDirty.ImageTransparentColor = Color.White;
            this.btnDirty.Name = "btnDirty";
            this.btnDirty.Size = new Size(57, 51);
            this.btnDirty.Text = "btnDirty";
            this.btnDirty.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDirty.Click += new EventHandler(this.radioDirty_Click);
            // 
            // btnClean
            // 
            this.btnClean.Image = (Image)resources.GetObject("btnClean.Image");
            this.btnClean.ImageTransparentColor = Color.White;
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new Size(57, 51);
            this.btnClean.Text = "btnClean";
            this.btnClean.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnClean.Click += new EventHandler(this.radioClean_Click);
            // 
            // btnBlock
            // 
            this.btnBlock.Image = (Image)resources.GetObject("btnBlock.Image");
            this.btnBlock.ImageTransparentColor = Color.White;
            this.btnBlock.Name = "btnBlock";
            this.btnBlock.Size = new Size(57, 51);
            this.btnBlock.Text = "btnBlock";
            this.btnBlock.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnBlock.Click += new EventHandler(this.radioBlock_Click);
            // 
            // btnRepair
            // 
            this.btnRepair.Image = (Image)resources.GetObject("btnRepair.Image");
            this.btnRepair.ImageTransparentColor = Color.White;
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new Size(57, 51);
            this.btnRepair.Text = "btnRepair";
            this.btnRepair.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnRepair.Click += new EventHandler(this.radioRepair_Click);
            // 
            // btnBusiness
            // 
            this.btnBusiness.Image = (Image)resources.GetObject("btnBusiness.Image");
            this.btnBusiness.ImageTransparentColor = Color.White;
            this.btnBusiness.Name = "btnBusiness";
            this.btnBusiness.Size = new Size(57, 51);
            this.btnBusiness.Text = "btnBusiness";
            this.btnBusiness.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnBusiness.Click += new EventHandler(this.radioBusiness_Click);
            // 
            // btnDnd
            // 
            this.btnDnd.Image = (Image)resources.GetObject("btnDnd.Image");
            this.btnDnd.ImageTransparentColor = Color.White;
            this.btnDnd.Name = "btnDnd";
            this.btnDnd.Size = new Size(69, 51);
            this.btnDnd.Text = "btnDnd";
            this.btnDnd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDnd.Click += new EventHandler(this.radioDnd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkAttach);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.lblConsumption);
            this.groupBox1.Controls.Add(this.lblDeposit);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.lblRoomNo);
            this.groupBox1.Controls.Add(this.lblConsumptionTitle);
            this.groupBox1.Controls.Add(this.lblDepositTitle);
            this.groupBox1.Controls.Add(this.lblRemarkTitle);
            this.groupBox1.Controls.Add(this.lblStatusTitle);
            this.groupBox1.Controls.Add(this.lblRoomNoTitle);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(363, 206);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // checkAttach
            // 
            this.checkAttach.AutoSize = true;
            this.checkAttach.Checked = true;
            this.checkAttach.CheckState = CheckState.Checked;
            this.checkAttach.Location = new Point(28, 110);
            this.checkAttach.Name = "checkAttach";
            this.checkAttach.Size = new Size(252, 16);
            this.checkAttach.TabIndex = 3;
            this.checkAttach.Text = "checkAttach";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(73, 154);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(262, 21);
            this.txtRemark.TabIndex = 2;
            this.txtRemark.Text = "txtRemark";
            // 
            // lblConsumption
            // 
            this.lblConsumption.AutoSize = true;
            this.lblConsumption.ForeColor = Color.Blue;
            this.lblConsumption.Location = new Point(262, 69);
            this.lblConsumption.Name = "lblConsumption";
            this.lblConsumption.Size = new Size(29, 12);
            this.lblConsumption.TabIndex = 1;
            this.lblConsumption.Text = "lblConsumption";
            // 
            // lblDeposit
            // 
            this.lblDeposit.AutoSize = true;
            this.lblDeposit.ForeColor = Color.Blue;
            this.lblDeposit.Location = new Point(262, 33);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Size = new Size(29, 12);
            this.lblDeposit.TabIndex = 1;
            this.lblDeposit.Text = "lblDeposit";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.ForeColor = Color.Blue;
            this.lblStatus.Location = new Point(97, 69);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(29, 12);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "lblStatus";
            // 
            // lblRoomNo
            // 
            this.lblRoomNo.AutoSize = true;
            this.lblRoomNo.ForeColor = Color.Blue;
            this.lblRoomNo.Location = new Point(97, 33);
            this.lblRoomNo.Name = "lblRoomNo";
            this.lblRoomNo.Size = new Size(35, 12);
            this.lblRoomNo.TabIndex = 1;
            this.lblRoomNo.Text = "lblRoomNo";
            // 
            // lblConsumptionTitle
            // 
            this.lblConsumptionTitle.AutoSize = true;
            this.lblConsumptionTitle.Location = new Point(191, 69);
            this.lblConsumptionTitle.Name = "lblConsumptionTitle";
            this.lblConsumptionTitle.Size = new Size(65, 12);
            this.lblConsumptionTitle.TabIndex = 0;
            this.lblConsumptionTitle.Text = "lblConsumptionTitle";
            // 
            // lblDepositTitle
            // 
            this.lblDepositTitle.AutoSize = true;
            this.lblDepositTitle.Location = new Point(191, 33);
            this.lblDepositTitle.Name = "lblDepositTitle";
            this.lblDepositTitle.Size = new Size(65, 12);
            this.lblDepositTitle.TabIndex = 0;
            this.lblDepositTitle.Text = "lblDepositTitle";
            // 
            // lblRemarkTitle
            // 
            this.lblRemarkTitle.AutoSize = true;
            this.lblRemarkTitle.Location = new Point(26, 157);
            this.lblRemarkTitle.Name = "lblRemarkTitle";
            this.lblRemarkTitle.Size = new Size(41, 12);
            this.lblRemarkTitle.TabIndex = 0;
            this.lblRemarkTitle.Text = "lblRemarkTitle";
            // 
            // lblStatusTitle
            // 
            this.lblStatusTitle.AutoSize = true;
            this.lblStatusTitle.Location = new Point(26, 69);
            this.lblStatusTitle.Name = "lblStatusTitle";
            this.lblStatusTitle.Size = new Size(65, 12);
            this.lblStatusTitle.TabIndex = 0;
            this.lblStatusTitle.Text = "lblStatusTitle";
            // 
            // lblRoomNoTitle
            // 
            this.lblRoomNoTitle.AutoSize = true;
            this.lblRoomNoTitle.Location = new Point(26, 33);
            this.lblRoomNoTitle.Name = "lblRoomNoTitle";
            this.lblRoomNoTitle.Size = new Size(65, 12);
            this.lblRoomNoTitle.TabIndex = 0;
            this.lblRoomNoTitle.Text = "lblRoomNoTitle";
            // 
            // FrmChangeRoomStatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(388, 281);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(396, 315);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(396, 315);
            this.Name = "FrmChangeRoomStatus";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TabText = "FrmChangeRoomStatus";
            this.Text = "FrmChangeRoomStatus";
            this.Load += new EventHandler(this.LoadCurrentRoomBaseInfo);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
