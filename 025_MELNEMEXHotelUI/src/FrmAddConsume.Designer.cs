namespace MELNEMEX.Hotel.UI
{
    partial class FrmAddConsume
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddConsume));
            this.lbTotalPrice = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnRemoveGoods = new System.Windows.Forms.Button();
            this.btnAddGoods = new System.Windows.Forms.Button();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.labInput = new System.Windows.Forms.Label();
            this.lbServiceMan = new System.Windows.Forms.Label();
            this.cbServiceMan = new System.Windows.Forms.ComboBox();
            this.labTime = new System.Windows.Forms.Label();
            this.lbTotalIntegral = new System.Windows.Forms.Label();
            this.tbData = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tvGoodsList = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.labDiscount = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.txtRoomNoOrBarNo = new System.Windows.Forms.TextBox();
            this.LabRoomNoOrBarNo = new System.Windows.Forms.Label();
            this.lbOrderTitle = new System.Windows.Forms.Label();
            this.lvConsumerList = new System.Windows.Forms.ListView();
            this.chChecked = new System.Windows.Forms.ColumnHeader();
            this.chItemNo = new System.Windows.Forms.ColumnHeader();
            this.chItemName = new System.Windows.Forms.ColumnHeader();
            this.chPrice = new System.Windows.Forms.ColumnHeader();
            this.chQuantity = new System.Windows.Forms.ColumnHeader();
            this.chDiscount = new System.Windows.Forms.ColumnHeader();
            this.chDiscountPrice = new System.Windows.Forms.ColumnHeader();
            this.chAmount = new System.Windows.Forms.ColumnHeader();
            this.chBeginTime = new System.Windows.Forms.ColumnHeader();
            this.chWaiter = new System.Windows.Forms.ColumnHeader();
            this.chCreator = new System.Windows.Forms.ColumnHeader();
            this.tbData.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            //
            // lbTotalPrice
            //
            this.lbTotalPrice.AutoSize = true;
            this.lbTotalPrice.Location = new System.Drawing.Point(98, 476);
            this.lbTotalPrice.Name = "lbTotalPrice";
            this.lbTotalPrice.Size = new System.Drawing.Size(65, 12);
            this.lbTotalPrice.TabIndex = 9;
            this.lbTotalPrice.Text = "金额总计：0";
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(382, 506);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.ButCancel_Click);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(190, 506);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 23);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "确定(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.ButSubmit_Click);
            //
            // btnRemoveGoods
            //
            this.btnRemoveGoods.Location = new System.Drawing.Point(374, 100);
            this.btnRemoveGoods.Name = "btnRemoveGoods";
            this.btnRemoveGoods.Size = new System.Drawing.Size(104, 23);
            this.btnRemoveGoods.TabIndex = 11;
            this.btnRemoveGoods.Text = "删 除(&D)";
            this.btnRemoveGoods.UseVisualStyleBackColor = true;
            this.btnRemoveGoods.Click += new System.EventHandler(this.ButRemove_Click);
            //
            // btnAddGoods
            //
            this.btnAddGoods.Location = new System.Drawing.Point(374, 65);
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Size = new System.Drawing.Size(104, 23);
            this.btnAddGoods.TabIndex = 10;
            this.btnAddGoods.Text = "增 加(&A)";
            this.btnAddGoods.UseVisualStyleBackColor = true;
            this.btnAddGoods.Click += new System.EventHandler(this.ButAdd_Click);
            //
            // txtDescription
            //
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(6, 19);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(677, 91);
            this.txtDescription.TabIndex = 14;
            this.txtDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescription_KeyPress);
            //
            // labInput
            //
            this.labInput.BackColor = System.Drawing.Color.Transparent;
            this.labInput.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInput.Image = ((System.Drawing.Image)(resources.GetObject("labInput.Image")));
            this.labInput.Location = new System.Drawing.Point(0, 5);
            this.labInput.Name = "labInput";
            this.labInput.Size = new System.Drawing.Size(28, 134);
            this.labInput.TabIndex = 12;
            //
            // lbServiceMan
            //
            this.lbServiceMan.AutoSize = true;
            this.lbServiceMan.Location = new System.Drawing.Point(421, 476);
            this.lbServiceMan.Name = "lbServiceMan";
            this.lbServiceMan.Size = new System.Drawing.Size(65, 12);
            this.lbServiceMan.TabIndex = 13;
            this.lbServiceMan.Text = "服务员(&S)";
            //
            // cbServiceMan
            //
            this.cbServiceMan.Location = new System.Drawing.Point(495, 473);
            this.cbServiceMan.Name = "cbServiceMan";
            this.cbServiceMan.Size = new System.Drawing.Size(190, 20);
            this.cbServiceMan.TabIndex = 17;
            //
            // labTime
            //
            this.labTime.AutoSize = true;
            this.labTime.Location = new System.Drawing.Point(4, 476);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(41, 12);
            this.labTime.TabIndex = 18;
            this.labTime.Text = "点菜员";
            //
            // lbTotalIntegral
            //
            this.lbTotalIntegral.AutoSize = true;
            this.lbTotalIntegral.Location = new System.Drawing.Point(189, 476);
            this.lbTotalIntegral.Name = "lbTotalIntegral";
            this.lbTotalIntegral.Size = new System.Drawing.Size(77, 12);
            this.lbTotalIntegral.TabIndex = 20;
            this.lbTotalIntegral.Text = "总计实收：0";
            //
            // tbData
            //
            this.tbData.Controls.Add(this.tabPage1);
            this.tbData.Controls.Add(this.tabPage2);
            this.tbData.Location = new System.Drawing.Point(4, 264);
            this.tbData.Name = "tbData";
            this.tbData.SelectedIndex = 0;
            this.tbData.Size = new System.Drawing.Size(488, 193);
            this.tbData.TabIndex = 21;
            this.tbData.SelectedIndexChanged += new System.EventHandler(this.tbDataOrderTable_SelectedIndexChanged);
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.tvGoodsList);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(480, 167);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "点餐列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // tvGoodsList
            //
            this.tvGoodsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGoodsList.FullRowSelect = true;
            this.tvGoodsList.HideSelection = false;
            this.tvGoodsList.ImageIndex = 0;
            this.tvGoodsList.ImageList = this.imageList1;
            this.tvGoodsList.Location = new System.Drawing.Point(3, 3);
            this.tvGoodsList.Name = "tvGoodsList";
            this.tvGoodsList.SelectedImageIndex = 1;
            this.tvGoodsList.Size = new System.Drawing.Size(474, 161);
            this.tvGoodsList.TabIndex = 2;
            this.tvGoodsList.DoubleClick += new System.EventHandler(this.tvGoodsList_DoubleClick);
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // The image strip is not in the resources: four blank placeholder images stand in for it.
            for (int i = this.imageList1.Images.Count; i < 4; i++)
                this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.lvConsumerList);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(480, 167);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "接待消费";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // labDiscount
            //
            this.labDiscount.AutoSize = true;
            this.labDiscount.Location = new System.Drawing.Point(298, 170);
            this.labDiscount.Name = "labDiscount";
            this.labDiscount.Size = new System.Drawing.Size(41, 12);
            this.labDiscount.TabIndex = 22;
            this.labDiscount.Text = "折扣：";
            //
            // txtDiscount
            //
            this.txtDiscount.Location = new System.Drawing.Point(332, 166);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(70, 21);
            this.txtDiscount.TabIndex = 23;
            this.txtDiscount.Text = "1.00";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            //
            // txtRoomNoOrBarNo
            //
            this.txtRoomNoOrBarNo.Location = new System.Drawing.Point(80, 166);
            this.txtRoomNoOrBarNo.Name = "txtRoomNoOrBarNo";
            this.txtRoomNoOrBarNo.ReadOnly = true;
            this.txtRoomNoOrBarNo.Size = new System.Drawing.Size(100, 21);
            this.txtRoomNoOrBarNo.TabIndex = 35;
            //
            // LabRoomNoOrBarNo
            //
            this.LabRoomNoOrBarNo.AutoSize = true;
            this.LabRoomNoOrBarNo.BackColor = System.Drawing.Color.Transparent;
            this.LabRoomNoOrBarNo.Location = new System.Drawing.Point(16, 170);
            this.LabRoomNoOrBarNo.Name = "LabRoomNoOrBarNo";
            this.LabRoomNoOrBarNo.Size = new System.Drawing.Size(41, 12);
            this.LabRoomNoOrBarNo.TabIndex = 34;
            this.LabRoomNoOrBarNo.Text = "房台号";
            //
            // lbOrderTitle
            //
            this.lbOrderTitle.AutoSize = true;
            this.lbOrderTitle.Location = new System.Drawing.Point(7, 6);
            this.lbOrderTitle.Name = "lbOrderTitle";
            this.lbOrderTitle.Size = new System.Drawing.Size(65, 12);
            this.lbOrderTitle.TabIndex = 47;
            this.lbOrderTitle.Text = "点 餐(&P)";
            //
            // lvConsumerList
            //
            this.lvConsumerList.CheckBoxes = true;
            this.lvConsumerList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chChecked,
            this.chItemNo,
            this.chItemName,
            this.chPrice,
            this.chQuantity,
            this.chDiscount,
            this.chDiscountPrice,
            this.chAmount,
            this.chBeginTime,
            this.chWaiter,
            this.chCreator});
            this.lvConsumerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvConsumerList.FullRowSelect = true;
            this.lvConsumerList.GridLines = true;
            this.lvConsumerList.HideSelection = false;
            this.lvConsumerList.Location = new System.Drawing.Point(3, 3);
            this.lvConsumerList.MultiSelect = false;
            this.lvConsumerList.Name = "lvConsumerList";
            this.lvConsumerList.Size = new System.Drawing.Size(474, 161);
            this.lvConsumerList.TabIndex = 4;
            this.lvConsumerList.UseCompatibleStateImageBehavior = false;
            this.lvConsumerList.View = System.Windows.Forms.View.Details;
            //
            // chChecked
            //
            this.chChecked.Text = "序号";
            this.chChecked.Width = 32;
            //
            // chItemNo
            //
            this.chItemNo.Text = "编号";
            //
            // chItemName
            //
            this.chItemName.Text = "名称";
            this.chItemName.Width = 80;
            //
            // chPrice
            //
            this.chPrice.Text = "单价";
            //
            // chQuantity
            //
            this.chQuantity.Text = "数量";
            //
            // chDiscount
            //
            this.chDiscount.Text = "折扣";
            //
            // chDiscountPrice
            //
            this.chDiscountPrice.Text = "折扣价";
            this.chDiscountPrice.Width = 69;
            //
            // chAmount
            //
            this.chAmount.Text = "金额";
            //
            // chBeginTime
            //
            this.chBeginTime.Text = "开始计时时间";
            this.chBeginTime.Width = 113;
            //
            // chWaiter
            //
            this.chWaiter.Text = "服务员";
            //
            // chCreator
            //
            this.chCreator.Text = "点菜人";
            //
            // FrmAddConsume
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 537);
            this.Controls.Add(this.lbOrderTitle);
            this.Controls.Add(this.txtRoomNoOrBarNo);
            this.Controls.Add(this.LabRoomNoOrBarNo);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.labDiscount);
            this.Controls.Add(this.tbData);
            this.Controls.Add(this.lbTotalIntegral);
            this.Controls.Add(this.labTime);
            this.Controls.Add(this.cbServiceMan);
            this.Controls.Add(this.lbTotalPrice);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnRemoveGoods);
            this.Controls.Add(this.btnAddGoods);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.labInput);
            this.Controls.Add(this.lbServiceMan);
            this.Name = "FrmAddConsume";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "添加消费信息";
            this.Load += new System.EventHandler(this.FrmGoodsAdd_Load);
            this.tbData.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lbTotalPrice;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnRemoveGoods;
        private System.Windows.Forms.Button btnAddGoods;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label labInput;
        private System.Windows.Forms.Label lbServiceMan;
        private System.Windows.Forms.ComboBox cbServiceMan;
        private System.Windows.Forms.Label labTime;
        private System.Windows.Forms.Label lbTotalIntegral;
        private System.Windows.Forms.TabControl tbData;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label labDiscount;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.TextBox txtRoomNoOrBarNo;
        private System.Windows.Forms.Label LabRoomNoOrBarNo;
        private System.Windows.Forms.Label lbOrderTitle;
        private System.Windows.Forms.TreeView tvGoodsList;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListView lvConsumerList;
        private System.Windows.Forms.ColumnHeader chChecked;
        private System.Windows.Forms.ColumnHeader chItemNo;
        private System.Windows.Forms.ColumnHeader chItemName;
        private System.Windows.Forms.ColumnHeader chPrice;
        private System.Windows.Forms.ColumnHeader chQuantity;
        private System.Windows.Forms.ColumnHeader chDiscount;
        private System.Windows.Forms.ColumnHeader chDiscountPrice;
        private System.Windows.Forms.ColumnHeader chAmount;
        private System.Windows.Forms.ColumnHeader chBeginTime;
        private System.Windows.Forms.ColumnHeader chWaiter;
        private System.Windows.Forms.ColumnHeader chCreator;
    }
}
