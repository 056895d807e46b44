namespace MELNEMEX.Hotel.UI
{
    partial class FrmEditRoomRegister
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditRoomRegister));
            this.txt_persons = new System.Windows.Forms.NumEdit();
            this.txt_prelivedDays = new System.Windows.Forms.NumEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chk_vip = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_orderNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_searchByPhone = new System.Windows.Forms.Button();
            this.btn_searchByIdNumber = new System.Windows.Forms.Button();
            this.btn_searchByName = new System.Windows.Forms.Button();
            this.txt_companyName = new System.Windows.Forms.TextBox();
            this.txt_phoneNumber = new System.Windows.Forms.TextBox();
            this.txt_idNumber = new System.Windows.Forms.TextBox();
            this.txt_customerName = new System.Windows.Forms.TextBox();
            this.txt_customerNote = new System.Windows.Forms.TextBox();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbx_source = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbx_sex = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbx_idCardType = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbx_customerType = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_roomNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_roomType = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_originalPrice = new System.Windows.Forms.Label();
            this.grp_orders = new System.Windows.Forms.GroupBox();
            this.lbx_relateInfo = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.grp_custoInfo = new System.Windows.Forms.GroupBox();
            this.lbl_discount = new System.Windows.Forms.Label();
            this.lbl_discountedPrice = new System.Windows.Forms.Label();
            this.lbl_deposit = new System.Windows.Forms.Label();
            this.lbl_payType = new System.Windows.Forms.Label();
            this.grp_orders.SuspendLayout();
            this.grp_custoInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_persons
            // 
            this.txt_persons.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_persons.ForeColor = System.Drawing.Color.Blue;
            this.txt_persons.InputType = System.Windows.Forms.NumEdit.NumEditType.Integer;
            this.txt_persons.Location = new System.Drawing.Point(221, 75);
            this.txt_persons.Name = "txt_persons";
            this.txt_persons.Size = new System.Drawing.Size(55, 21);
            this.txt_persons.TabIndex = 8;
            this.txt_persons.Text = "+0";
            // 
            // txt_prelivedDays
            // 
            this.txt_prelivedDays.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_prelivedDays.ForeColor = System.Drawing.Color.Blue;
            this.txt_prelivedDays.InputType = System.Windows.Forms.NumEdit.NumEditType.Integer;
            this.txt_prelivedDays.Location = new System.Drawing.Point(87, 75);
            this.txt_prelivedDays.Name = "txt_prelivedDays";
            this.txt_prelivedDays.Size = new System.Drawing.Size(57, 21);
            this.txt_prelivedDays.TabIndex = 8;
            this.txt_prelivedDays.Text = "+0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(157, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "优惠价格：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(469, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "结算方式";
            // 
            // chk_vip
            // 
            this.chk_vip.AutoSize = true;
            this.chk_vip.Location = new System.Drawing.Point(471, 24);
            this.chk_vip.Name = "chk_vip";
            this.chk_vip.Size = new System.Drawing.Size(60, 16);
            this.chk_vip.TabIndex = 3;
            this.chk_vip.Text = "VIP ？";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(152, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "来客数：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(327, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "押　　金：";
            // 
            // txt_orderNo
            // 
            this.txt_orderNo.Location = new System.Drawing.Point(396, 75);
            this.txt_orderNo.Name = "txt_orderNo";
            this.txt_orderNo.Size = new System.Drawing.Size(174, 21);
            this.txt_orderNo.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "预计住天：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(327, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "订单编号：";
            // 
            // btn_searchByPhone
            // 
            this.btn_searchByPhone.Image = ((System.Drawing.Image)(resources.GetObject("btn_searchByPhone.Image")));
            this.btn_searchByPhone.Location = new System.Drawing.Point(479, 73);
            this.btn_searchByPhone.Name = "btn_searchByPhone";
            this.btn_searchByPhone.Size = new System.Drawing.Size(32, 21);
            this.btn_searchByPhone.TabIndex = 10;
            this.btn_searchByPhone.Click += new System.EventHandler(this.btn_searchByPhone_Click);
            // 
            // btn_searchByIdNumber
            // 
            this.btn_searchByIdNumber.Image = ((System.Drawing.Image)(resources.GetObject("btn_searchByIdNumber.Image")));
            this.btn_searchByIdNumber.Location = new System.Drawing.Point(479, 46);
            this.btn_searchByIdNumber.Name = "btn_searchByIdNumber";
            this.btn_searchByIdNumber.Size = new System.Drawing.Size(32, 21);
            this.btn_searchByIdNumber.TabIndex = 10;
            this.btn_searchByIdNumber.Click += new System.EventHandler(this.btn_searchByIdNumber_Click);
            // 
            // btn_searchByName
            // 
            this.btn_searchByName.Image = ((System.Drawing.Image)(resources.GetObject("btn_searchByName.Image")));
            this.btn_searchByName.Location = new System.Drawing.Point(479, 20);
            this.btn_searchByName.Name = "btn_searchByName";
            this.btn_searchByName.Size = new System.Drawing.Size(32, 21);
            this.btn_searchByName.TabIndex = 10;
            this.btn_searchByName.Click += new System.EventHandler(this.btn_searchByName_Click);
            // 
            // txt_companyName
            // 
            this.txt_companyName.Location = new System.Drawing.Point(334, 98);
            this.txt_companyName.Name = "txt_companyName";
            this.txt_companyName.Size = new System.Drawing.Size(144, 21);
            this.txt_companyName.TabIndex = 7;
            // 
            // txt_phoneNumber
            // 
            this.txt_phoneNumber.Location = new System.Drawing.Point(334, 72);
            this.txt_phoneNumber.Name = "txt_phoneNumber";
            this.txt_phoneNumber.Size = new System.Drawing.Size(144, 21);
            this.txt_phoneNumber.TabIndex = 5;
            // 
            // txt_idNumber
            // 
            this.txt_idNumber.Location = new System.Drawing.Point(334, 46);
            this.txt_idNumber.Name = "txt_idNumber";
            this.txt_idNumber.Size = new System.Drawing.Size(144, 21);
            this.txt_idNumber.TabIndex = 3;
            // 
            // txt_customerName
            // 
            this.txt_customerName.Location = new System.Drawing.Point(334, 20);
            this.txt_customerName.Name = "txt_customerName";
            this.txt_customerName.Size = new System.Drawing.Size(144, 21);
            this.txt_customerName.TabIndex = 1;
            // 
            // txt_customerNote
            // 
            this.txt_customerNote.Location = new System.Drawing.Point(74, 151);
            this.txt_customerNote.Name = "txt_customerNote";
            this.txt_customerNote.Size = new System.Drawing.Size(464, 21);
            this.txt_customerNote.TabIndex = 9;
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(73, 125);
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(465, 21);
            this.txt_address.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(19, 156);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "备　　注：";
            // 
            // cbx_source
            // 
            this.cbx_source.FormattingEnabled = true;
            this.cbx_source.Location = new System.Drawing.Point(73, 99);
            this.cbx_source.Name = "cbx_source";
            this.cbx_source.Size = new System.Drawing.Size(144, 20);
            this.cbx_source.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 130);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "地　　址：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "客户来源：";
            // 
            // cbx_sex
            // 
            this.cbx_sex.FormattingEnabled = true;
            this.cbx_sex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cbx_sex.Location = new System.Drawing.Point(74, 73);
            this.cbx_sex.Name = "cbx_sex";
            this.cbx_sex.Size = new System.Drawing.Size(144, 20);
            this.cbx_sex.TabIndex = 4;
            this.cbx_sex.Text = "男";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "性别";
            // 
            // cbx_idCardType
            // 
            this.cbx_idCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_idCardType.FormattingEnabled = true;
            this.cbx_idCardType.Location = new System.Drawing.Point(73, 47);
            this.cbx_idCardType.Name = "cbx_idCardType";
            this.cbx_idCardType.Size = new System.Drawing.Size(144, 20);
            this.cbx_idCardType.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "证件类型";
            // 
            // cbx_customerType
            // 
            this.cbx_customerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_customerType.FormattingEnabled = true;
            this.cbx_customerType.Location = new System.Drawing.Point(74, 21);
            this.cbx_customerType.Name = "cbx_customerType";
            this.cbx_customerType.Size = new System.Drawing.Size(144, 20);
            this.cbx_customerType.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(275, 102);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "公司名称：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(275, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "电话：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(275, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "证件号：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(275, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "客户姓名：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "客户类型：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "折　　扣：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "房号:";
            // 
            // lbl_roomNo
            // 
            this.lbl_roomNo.AutoSize = true;
            this.lbl_roomNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_roomNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_roomNo.Location = new System.Drawing.Point(85, 24);
            this.lbl_roomNo.Name = "lbl_roomNo";
            this.lbl_roomNo.Size = new System.Drawing.Size(40, 12);
            this.lbl_roomNo.TabIndex = 0;
            this.lbl_roomNo.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(157, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "房类型：";
            // 
            // lbl_roomType
            // 
            this.lbl_roomType.AutoSize = true;
            this.lbl_roomType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_roomType.ForeColor = System.Drawing.Color.Blue;
            this.lbl_roomType.Location = new System.Drawing.Point(228, 25);
            this.lbl_roomType.Name = "lbl_roomType";
            this.lbl_roomType.Size = new System.Drawing.Size(70, 12);
            this.lbl_roomType.TabIndex = 1;
            this.lbl_roomType.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(327, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "原　　价：";
            // 
            // lbl_originalPrice
            // 
            this.lbl_originalPrice.AutoSize = true;
            this.lbl_originalPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_originalPrice.ForeColor = System.Drawing.Color.Blue;
            this.lbl_originalPrice.Location = new System.Drawing.Point(398, 24);
            this.lbl_originalPrice.Name = "lbl_originalPrice";
            this.lbl_originalPrice.Size = new System.Drawing.Size(47, 12);
            this.lbl_originalPrice.TabIndex = 2;
            this.lbl_originalPrice.Text = "0";
            // 
            // grp_orders
            // 
            this.grp_orders.Controls.Add(this.lbx_relateInfo);
            this.grp_orders.Location = new System.Drawing.Point(12, 309);
            this.grp_orders.Name = "grp_orders";
            this.grp_orders.Size = new System.Drawing.Size(583, 142);
            this.grp_orders.TabIndex = 3;
            this.grp_orders.TabStop = false;
            this.grp_orders.Text = "预定信息";
            // 
            // lbx_relateInfo
            // 
            this.lbx_relateInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lbx_relateInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbx_relateInfo.FullRowSelect = true;
            this.lbx_relateInfo.GridLines = true;
            this.lbx_relateInfo.HideSelection = false;
            this.lbx_relateInfo.Location = new System.Drawing.Point(3, 17);
            this.lbx_relateInfo.Name = "lbx_relateInfo";
            this.lbx_relateInfo.Size = new System.Drawing.Size(577, 122);
            this.lbx_relateInfo.TabIndex = 0;
            this.lbx_relateInfo.UseCompatibleStateImageBehavior = false;
            this.lbx_relateInfo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "房间编号";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "房间类型";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "原价";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "折扣";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "优惠价";
            this.columnHeader6.Width = 80;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(403, 469);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 6;
            this.btn_ok.Text = "确定(&O)";
            this.btn_ok.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(496, 469);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "取消(&C)";
            // 
            // grp_custoInfo
            // 
            this.grp_custoInfo.Controls.Add(this.btn_searchByPhone);
            this.grp_custoInfo.Controls.Add(this.cbx_idCardType);
            this.grp_custoInfo.Controls.Add(this.btn_searchByIdNumber);
            this.grp_custoInfo.Controls.Add(this.label11);
            this.grp_custoInfo.Controls.Add(this.btn_searchByName);
            this.grp_custoInfo.Controls.Add(this.label12);
            this.grp_custoInfo.Controls.Add(this.txt_companyName);
            this.grp_custoInfo.Controls.Add(this.label14);
            this.grp_custoInfo.Controls.Add(this.txt_phoneNumber);
            this.grp_custoInfo.Controls.Add(this.label16);
            this.grp_custoInfo.Controls.Add(this.txt_idNumber);
            this.grp_custoInfo.Controls.Add(this.label18);
            this.grp_custoInfo.Controls.Add(this.txt_customerName);
            this.grp_custoInfo.Controls.Add(this.cbx_customerType);
            this.grp_custoInfo.Controls.Add(this.txt_customerNote);
            this.grp_custoInfo.Controls.Add(this.label13);
            this.grp_custoInfo.Controls.Add(this.txt_address);
            this.grp_custoInfo.Controls.Add(this.label15);
            this.grp_custoInfo.Controls.Add(this.label20);
            this.grp_custoInfo.Controls.Add(this.cbx_sex);
            this.grp_custoInfo.Controls.Add(this.cbx_source);
            this.grp_custoInfo.Controls.Add(this.label17);
            this.grp_custoInfo.Controls.Add(this.label19);
            this.grp_custoInfo.Location = new System.Drawing.Point(12, 116);
            this.grp_custoInfo.Name = "grp_custoInfo";
            this.grp_custoInfo.Size = new System.Drawing.Size(583, 187);
            this.grp_custoInfo.TabIndex = 9;
            this.grp_custoInfo.TabStop = false;
            this.grp_custoInfo.Text = "客户信息";
            // 
            // lbl_discount
            // 
            this.lbl_discount.AutoSize = true;
            this.lbl_discount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_discount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_discount.Location = new System.Drawing.Point(85, 50);
            this.lbl_discount.Name = "lbl_discount";
            this.lbl_discount.Size = new System.Drawing.Size(26, 12);
            this.lbl_discount.TabIndex = 0;
            this.lbl_discount.Text = "0";
            // 
            // lbl_discountedPrice
            // 
            this.lbl_discountedPrice.AutoSize = true;
            this.lbl_discountedPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_discountedPrice.ForeColor = System.Drawing.Color.Blue;
            this.lbl_discountedPrice.Location = new System.Drawing.Point(229, 50);
            this.lbl_discountedPrice.Name = "lbl_discountedPrice";
            this.lbl_discountedPrice.Size = new System.Drawing.Size(47, 12);
            this.lbl_discountedPrice.TabIndex = 0;
            this.lbl_discountedPrice.Text = "0";
            // 
            // lbl_deposit
            // 
            this.lbl_deposit.AutoSize = true;
            this.lbl_deposit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_deposit.ForeColor = System.Drawing.Color.Blue;
            this.lbl_deposit.Location = new System.Drawing.Point(398, 50);
            this.lbl_deposit.Name = "lbl_deposit";
            this.lbl_deposit.Size = new System.Drawing.Size(47, 12);
            this.lbl_deposit.TabIndex = 0;
            this.lbl_deposit.Text = "0";
            // 
            // lbl_payType
            // 
            this.lbl_payType.AutoSize = true;
            this.lbl_payType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_payType.ForeColor = System.Drawing.Color.Blue;
            this.lbl_payType.Location = new System.Drawing.Point(540, 50);
            this.lbl_payType.Name = "lbl_payType";
            this.lbl_payType.Size = new System.Drawing.Size(31, 12);
            this.lbl_payType.TabIndex = 0;
            this.lbl_payType.Text = "-";
            // 
            // FrmEditRoomRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 515);
            this.Controls.Add(this.grp_custoInfo);
            this.Controls.Add(this.txt_orderNo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_persons);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.txt_prelivedDays);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.grp_orders);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbl_originalPrice);
            this.Controls.Add(this.lbl_roomType);
            this.Controls.Add(this.chk_vip);
            this.Controls.Add(this.lbl_deposit);
            this.Controls.Add(this.lbl_payType);
            this.Controls.Add(this.lbl_discountedPrice);
            this.Controls.Add(this.lbl_discount);
            this.Controls.Add(this.lbl_roomNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FrmEditRoomRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "编辑房间";
            this.Text = "编辑房间";
            this.Load += new System.EventHandler(this.FrmEditRoomRegister_Load);
            this.grp_orders.ResumeLayout(false);
            this.grp_custoInfo.ResumeLayout(false);
            this.grp_custoInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_roomNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_roomType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_originalPrice;
        private System.Windows.Forms.CheckBox chk_vip;
        private System.Windows.Forms.TextBox txt_orderNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_companyName;
        private System.Windows.Forms.TextBox txt_phoneNumber;
        private System.Windows.Forms.TextBox txt_idNumber;
        private System.Windows.Forms.TextBox txt_customerName;
        private System.Windows.Forms.TextBox txt_customerNote;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbx_source;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbx_sex;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbx_idCardType;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbx_customerType;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox grp_orders;
        private System.Windows.Forms.ListView lbx_relateInfo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.NumEdit txt_prelivedDays;
        private System.Windows.Forms.NumEdit txt_persons;
        private System.Windows.Forms.Button btn_searchByName;
        private System.Windows.Forms.Button btn_searchByPhone;
        private System.Windows.Forms.Button btn_searchByIdNumber;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.GroupBox grp_custoInfo;
        private System.Windows.Forms.Label lbl_discount;
        private System.Windows.Forms.Label lbl_discountedPrice;
        private System.Windows.Forms.Label lbl_deposit;
        private System.Windows.Forms.Label lbl_payType;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private Hotel.Entity.OrderInfo m_order;
    }
}
