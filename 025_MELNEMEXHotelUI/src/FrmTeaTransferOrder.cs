/*
 * Dialog for moving a tea-room order to another room, exposing its original-room labels and
 * new-room text box as public fields. Clicking OK or pressing Enter in the text box runs the same
 * checks: the new room must exist, be empty, and differ from the original room. Only when all
 * checks pass does the form return OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using GCI.VSP.Framework.Taxi.Settings;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 茶水间换房窗体
    /// </summary>
    public class FrmTeaTransferOrder : BaseForm
    {
        public FrmTeaTransferOrder()
        {
            InitializeComponent();
        }

        private void DoClose(object sender, EventArgs e) => Close();
        private void DoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // DoOK ignores its sender and event arguments, so passing null is enough to reuse
                // the OK-button checks.
                DoOK(null, null);
            }
        }
        protected override void Dispose(bool disposing) { if (disposing && (null != components)) components.Dispose(); base.Dispose(disposing); }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            txtTargetRoom = new TextBox();
            lblTips = new Label();
            lblAmount = new Label();
            lblItemName = new Label();
            lblRoomNo = new Label();
            lblTargetRoomCaption = new Label();
            lblAmountCaption = new Label();
            lblItemNameCaption = new Label();
            lblRoomNoCaption = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtTargetRoom);
            groupBox1.Controls.Add(lblTips);
            groupBox1.Controls.Add(lblAmount);
            groupBox1.Controls.Add(lblItemName);
            groupBox1.Controls.Add(lblRoomNo);
            groupBox1.Controls.Add(lblTargetRoomCaption);
            groupBox1.Controls.Add(lblAmountCaption);
            groupBox1.Controls.Add(lblItemNameCaption);
            groupBox1.Controls.Add(lblRoomNoCaption);
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(301, 202);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "原房号信息";
            // 
            // txtTargetRoom
            // 
            txtTargetRoom.Location = new Point(95, 116);
            txtTargetRoom.Name = "txtTargetRoom";
            txtTargetRoom.Size = new Size(100, 21);
            txtTargetRoom.TabIndex = 1;
            txtTargetRoom.KeyDown += new KeyEventHandler(DoKeyDown);
            // 
            // lblTips
            // 
            lblTips.Font = new Font("宋体", 9F);
            lblTips.ForeColor = Color.Blue;
            lblTips.Location = new Point(32, 152);
            lblTips.Name = "lblTips";
            lblTips.Size = new Size(263, 43);
            lblTips.TabIndex = 0;
            lblTips.Text = "温馨提示:输入新房号按回车后自动查找,并更新茶水金额和茶水名称";
            // 
            // lblAmount
            // 
            lblAmount.AutoSize = true;
            lblAmount.Font = new Font("宋体", 10.5F);
            lblAmount.ForeColor = Color.Red;
            lblAmount.Location = new Point(92, 84);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new Size(42, 14);
            lblAmount.TabIndex = 0;
            lblAmount.Text = "label10";
            // 
            // lblItemName
            // 
            lblItemName.AutoSize = true;
            lblItemName.Font = new Font("宋体", 10.5F);
            lblItemName.ForeColor = Color.Blue;
            lblItemName.Location = new Point(92, 54);
            lblItemName.Name = "lblItemName";
            lblItemName.Size = new Size(49, 14);
            lblItemName.TabIndex = 0;
            lblItemName.Text = "label10";
            // 
            // lblRoomNo
            // 
            lblRoomNo.AutoSize = true;
            lblRoomNo.Font = new Font("宋体", 10.5F);
            lblRoomNo.ForeColor = Color.Blue;
            lblRoomNo.Location = new Point(92, 25);
            lblRoomNo.Name = "lblRoomNo";
            lblRoomNo.Size = new Size(42, 14);
            lblRoomNo.TabIndex = 0;
            lblRoomNo.Text = "label10";
            // 
            // lblTargetRoomCaption
            // 
            lblTargetRoomCaption.AutoSize = true;
            lblTargetRoomCaption.Location = new Point(33, 119);
            lblTargetRoomCaption.Name = "lblTargetRoomCaption";
            lblTargetRoomCaption.Size = new Size(53, 12);
            lblTargetRoomCaption.TabIndex = 0;
            lblTargetRoomCaption.Text = "新房号:";
            // 
            // lblAmountCaption
            // 
            lblAmountCaption.AutoSize = true;
            lblAmountCaption.Location = new Point(33, 86);
            lblAmountCaption.Name = "lblAmountCaption";
            lblAmountCaption.Size = new Size(53, 12);
            lblAmountCaption.TabIndex = 0;
            lblAmountCaption.Text = "茶水金额:";
            // 
            // lblItemNameCaption
            // 
            lblItemNameCaption.AutoSize = true;
            lblItemNameCaption.Location = new Point(33, 56);
            lblItemNameCaption.Name = "lblItemNameCaption";
            lblItemNameCaption.Size = new Size(53, 12);
            lblItemNameCaption.TabIndex = 0;
            lblItemNameCaption.Text = "茶水名称:";
            // 
            // lblRoomNoCaption
            // 
            lblRoomNoCaption.AutoSize = true;
            lblRoomNoCaption.Location = new Point(33, 27);
            lblRoomNoCaption.Name = "lblRoomNoCaption";
            lblRoomNoCaption.Size = new Size(53, 12);
            lblRoomNoCaption.TabIndex = 0;
            lblRoomNoCaption.Text = "房间类型:";
            // 
            // btnOK
            // 
            btnOK.Location = new Point(148, 229);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(DoOK);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(238, 229);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "取消";
            btnCancel.Click += new EventHandler(DoClose);
            // 
            // FrmTeaTransferOrder
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(325, 274);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(groupBox1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmTeaTransferOrder";
            StartPosition = FormStartPosition.CenterScreen;
            TabText = "茶水换房";
            Text = "茶水换房";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private GroupBox groupBox1;
        private Label lblTips;
        private Label lblTargetRoomCaption;
        private Label lblAmountCaption;
        private Label lblItemNameCaption;
        private Label lblRoomNoCaption;
        public Label lblAmount;
        public Label lblItemName;
        public Label lblRoomNo;
        public TextBox txtTargetRoom;
        private void DoOK(object sender, EventArgs e)
        {
            // Cleared first so a failed check leaves the result at None instead of a stale value.
            DialogResult = DialogResult.None;
            if (txtTargetRoom.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("需要换到的房间不能为空.");
                txtTargetRoom.Focus();
                return;
            }

            // The lookup gets the untrimmed text, although the empty check above trims it.
            TeaSuiteInfo targetInfo = MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.TeaSuite>.Instance.FindByRoomNo(txtTargetRoom.Text);
            if (targetInfo == null)
            {
                MessageUtil.ShowTips("请确认新房号输入正确.");
                txtTargetRoom.Focus();
                return;
            }
            if (targetInfo.Status != TeaSuiteStatus.Empty)
            {
                MessageUtil.ShowTips("房间状态不为空闲,不能换房.");
                txtTargetRoom.Focus();
                return;
            }
            // The comparison is exact, so lblRoomNo must hold the original room number in the same
            // form the lookup returns, e.g. "305" matches "305" but not "305 ".
            if (targetInfo.RoomNo == lblRoomNo.Text)
            {
                MessageUtil.ShowTips("新房号不能与原房号相同.");
                txtTargetRoom.Focus();
                return;
            }

            // This is the only path that sets OK, and it is reached only after every check above
            // has passed.
            DialogResult = DialogResult.OK;
        }
    }
}
