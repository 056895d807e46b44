/*
 * Shows a KTV suite's number and current status, and lets the user set the suite to free, repair,
 * clean or booked. The caller sets the public RoomInfo field before showing the form. On load, the
 * form fills two labels from it and looks up the suite's current order. Each of the four toolbar
 * buttons runs the same check: if an order was found, it shows a tip and leaves the dialog open;
 * otherwise it saves the new status through the suite business layer and returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
namespace MELNEMEX.Hotel.UI
{
    public class FrmChangeKTVStatus : BaseForm
    {
        public FrmChangeKTVStatus()
        {
            InitializeComponent();
        }

        private IContainer components;
        private ToolStripButton toolBtnSaveAndVacant;
        private ToolStripButton toolBtnSaveAndRepair;
        private ToolStripButton toolBtnSaveAndWash;
        private ToolStripButton toolBtnSaveAndBook;
        private GroupBox groupBox1;
        private Label lbl_RoomPrice;
        private Label label1;
        private Label lbl_Price;
        private Label lbl_RoomType;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Must be assigned before the form loads; when it is null, the load handler returns early
        /// and the labels keep their designer text.
        /// </summary>
        public KTVSuiteInfo RoomInfo;
        /// <summary>
        /// Current order found at load time. When it is non-null, the suite counts as in use and
        /// every status button refuses the change. It is read only once, so an order created while
        /// the dialog is open is not seen.
        /// </summary>
        private KTVOrderInfo orderInfo;

        #region 程序集生成代码
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangeKTVStatus));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnSaveAndVacant = new System.Windows.Forms.ToolStripButton();
            this.toolBtnSaveAndRepair = new System.Windows.Forms.ToolStripButton();
            this.toolBtnSaveAndWash = new System.Windows.Forms.ToolStripButton();
            this.toolBtnSaveAndBook = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_Price = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_RoomType = new System.Windows.Forms.Label();
            this.lbl_RoomPrice = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnSaveAndVacant,
            this.toolBtnSaveAndRepair,
            this.toolBtnSaveAndWash,
            this.toolBtnSaveAndBook});
            this.toolStrip1.Location = new System.Drawing.Point(0, 165);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(288, 54);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolBtnSaveAndVacant
            // 
            this.toolBtnSaveAndVacant.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnSaveAndVacant.Image")));
            this.toolBtnSaveAndVacant.ImageTransparentColor = System.Drawing.Color.White;
            this.toolBtnSaveAndVacant.Name = "toolBtnSaveAndVacant";
            this.toolBtnSaveAndVacant.Size = new System.Drawing.Size(57, 51);
            this.toolBtnSaveAndVacant.Text = "取消预订";
            this.toolBtnSaveAndVacant.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnSaveAndVacant.Click += new System.EventHandler(this.toolBtnSaveAndVacant_Click);
            // 
            // toolBtnSaveAndRepair
            // 
            this.toolBtnSaveAndRepair.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnSaveAndRepair.Image")));
            this.toolBtnSaveAndRepair.ImageTransparentColor = System.Drawing.Color.White;
            this.toolBtnSaveAndRepair.Name = "toolBtnSaveAndRepair";
            this.toolBtnSaveAndRepair.Size = new System.Drawing.Size(57, 51);
            this.toolBtnSaveAndRepair.Text = "改检修";
            this.toolBtnSaveAndRepair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnSaveAndRepair.Click += new System.EventHandler(this.toolBtnSaveAndRepair_Click);
            // 
            // toolBtnSaveAndWash
            // 
            this.toolBtnSaveAndWash.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnSaveAndWash.Image")));
            this.toolBtnSaveAndWash.ImageTransparentColor = System.Drawing.Color.White;
            this.toolBtnSaveAndWash.Name = "toolBtnSaveAndWash";
            this.toolBtnSaveAndWash.Size = new System.Drawing.Size(57, 51);
            this.toolBtnSaveAndWash.Text = "改清洁";
            this.toolBtnSaveAndWash.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnSaveAndWash.Click += new System.EventHandler(this.toolBtnSaveAndWash_Click);
            // 
            // toolBtnSaveAndBook
            // 
            this.toolBtnSaveAndBook.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnSaveAndBook.Image")));
            this.toolBtnSaveAndBook.ImageTransparentColor = System.Drawing.Color.White;
            this.toolBtnSaveAndBook.Name = "toolBtnSaveAndBook";
            this.toolBtnSaveAndBook.Size = new System.Drawing.Size(57, 51);
            this.toolBtnSaveAndBook.Text = "改预订";
            this.toolBtnSaveAndBook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnSaveAndBook.Click += new System.EventHandler(this.toolBtnSaveAndBook_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_RoomType);
            this.groupBox1.Controls.Add(this.lbl_Price);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbl_RoomPrice);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 145);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "包厢信息";
            // 
            // lbl_Price
            // 
            this.lbl_Price.AutoSize = true;
            this.lbl_Price.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbl_Price.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Price.Location = new System.Drawing.Point(109, 33);
            this.lbl_Price.Name = "lbl_Price";
            this.lbl_Price.Size = new System.Drawing.Size(42, 14);
            this.lbl_Price.TabIndex = 1;
            this.lbl_Price.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label1.Location = new System.Drawing.Point(26, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "当前价格类型";
            // 
            // lbl_RoomType
            // 
            this.lbl_RoomType.AutoSize = true;
            this.lbl_RoomType.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbl_RoomType.ForeColor = System.Drawing.Color.Blue;
            this.lbl_RoomType.Location = new System.Drawing.Point(109, 69);
            this.lbl_RoomType.Name = "lbl_RoomType";
            this.lbl_RoomType.Size = new System.Drawing.Size(35, 14);
            this.lbl_RoomType.TabIndex = 1;
            this.lbl_RoomType.Text = "label2";
            // 
            // lbl_RoomPrice
            // 
            this.lbl_RoomPrice.AutoSize = true;
            this.lbl_RoomPrice.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbl_RoomPrice.Location = new System.Drawing.Point(26, 33);
            this.lbl_RoomPrice.Name = "lbl_RoomPrice";
            this.lbl_RoomPrice.Size = new System.Drawing.Size(77, 14);
            this.lbl_RoomPrice.TabIndex = 0;
            this.lbl_RoomPrice.Text = "当前价格类型";
            // 
            // FrmChangeKTVStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 219);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChangeKTVStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "改包厢状态";
            this.Text = "改包厢状态";
            this.Load += new System.EventHandler(this.FrmChangeRoomStatus_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components field is never assigned in InitializeComponent, so the null check is
            // what keeps this from throwing.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void FrmChangeRoomStatus_Load(object sender, EventArgs e)
        {
            if (RoomInfo == null) return;
            // The label named lbl_Price actually receives the room number, and lbl_RoomType
            // receives the status enum's name.
            lbl_Price.Text = RoomInfo.RoomNo;
            lbl_RoomType.Text = RoomInfo.Status.ToString();
            // This lookup by room number is the only input the four buttons use to decide whether
            // a change is allowed.
            orderInfo = BLL.BLLFactory<KTVOrder>.Instance.GetCurrentOrder(RoomInfo.RoomNo);
        }
        #endregion

        /// <summary>
        /// 保存并空置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnSaveAndVacant_Click(object sender, EventArgs e)
        {
            if (this.orderInfo != null)
            {
                MessageUtil.ShowTips("包厢正在使用中，不能修改状态");
                // Setting None keeps a modally shown dialog open, so the user can close it or
                // choose again.
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // The status is passed as the enum member's name string; for example,
                // KTVSuiteStatus.Free becomes "Free".
                BLL.BLLFactory<KTVSuite>.Instance.SetRoomStatus(RoomInfo.RoomNo, KTVSuiteStatus.Free.ToString());
                // OK closes a modal dialog, so the caller can tell that a status was saved.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 保存并设置检修
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnSaveAndRepair_Click(object sender, EventArgs e)
        {
            if (this.orderInfo != null)
            {
                MessageUtil.ShowTips("包厢正在使用中，不能修改状态");
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // Same in-use check as the other buttons; this one stores the Repair name.
                BLL.BLLFactory<KTVSuite>.Instance.SetRoomStatus(RoomInfo.RoomNo, KTVSuiteStatus.Repair.ToString());
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 保存并设置清洁
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnSaveAndWash_Click(object sender, EventArgs e)
        {
            if (this.orderInfo != null)
            {
                MessageUtil.ShowTips("包厢正在使用中，不能修改状态");
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // Stores the Clean name when no current order exists.
                BLL.BLLFactory<KTVSuite>.Instance.SetRoomStatus(RoomInfo.RoomNo, KTVSuiteStatus.Clean.ToString());
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 保存并设置预定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnSaveAndBook_Click(object sender, EventArgs e)
        {
            if (this.orderInfo != null)
            {
                MessageUtil.ShowTips("包厢正在使用中，不能修改状态");
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // Stores the Book name when no current order exists.
                BLL.BLLFactory<KTVSuite>.Instance.SetRoomStatus(RoomInfo.RoomNo, KTVSuiteStatus.Book.ToString());
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion
   }
}
