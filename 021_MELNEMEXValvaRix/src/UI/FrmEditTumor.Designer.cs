namespace MELNEMEX.ValvaRix.UI
{
    partial class FrmEditTumor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabBasic;
        private System.Windows.Forms.Label lbl姓名;
        private System.Windows.Forms.TextBox txt姓名;
        private System.Windows.Forms.Label lbl性别;
        private System.Windows.Forms.TextBox txt性别;
        private System.Windows.Forms.Label lbl出生日期;
        private System.Windows.Forms.DateTimePicker txt出生日期;
        private System.Windows.Forms.Label lbl发病年龄;
        private System.Windows.Forms.TextBox txt发病年龄;
        private System.Windows.Forms.Label lbl住院号;
        private System.Windows.Forms.TextBox txt住院号;
        private System.Windows.Forms.Label lbl病理号;
        private System.Windows.Forms.TextBox txt病理号;
        private System.Windows.Forms.Label lbl入院次数;
        private System.Windows.Forms.TextBox txt入院次数;
        private System.Windows.Forms.Label lbl入院日期;
        private System.Windows.Forms.DateTimePicker txt入院日期;
        private System.Windows.Forms.Label lbl首发复发;
        private System.Windows.Forms.TextBox txt首发复发;
        private System.Windows.Forms.Label lbl肿瘤部位;
        private System.Windows.Forms.TextBox txt肿瘤部位;
        private System.Windows.Forms.Label lbl入院诊断;
        private System.Windows.Forms.TextBox txt入院诊断;
        private System.Windows.Forms.Label lbl最后诊断;
        private System.Windows.Forms.TextBox txt最后诊断;
        private System.Windows.Forms.Label lbl主管医生;
        private System.Windows.Forms.TextBox txt主管医生;
        private System.Windows.Forms.Label lbl居住地址;
        private System.Windows.Forms.TextBox txt居住地址;
        private System.Windows.Forms.Label lbl邮编;
        private System.Windows.Forms.TextBox txt邮编;
        private System.Windows.Forms.Label lbl联系人1;
        private System.Windows.Forms.TextBox txt联系人1;
        private System.Windows.Forms.Label lbl电话1;
        private System.Windows.Forms.TextBox txt电话1;
        private System.Windows.Forms.Label lbl手机1;
        private System.Windows.Forms.TextBox txt手机1;
        private System.Windows.Forms.Label lbl联系人2;
        private System.Windows.Forms.TextBox txt联系人2;
        private System.Windows.Forms.Label lbl电话2;
        private System.Windows.Forms.TextBox txt电话2;
        private System.Windows.Forms.Label lbl手机2;
        private System.Windows.Forms.TextBox txt手机2;
        private System.Windows.Forms.Label lbl联系人3;
        private System.Windows.Forms.TextBox txt联系人3;
        private System.Windows.Forms.Label lbl电话3;
        private System.Windows.Forms.TextBox txt电话3;
        private System.Windows.Forms.Label lbl手机3;
        private System.Windows.Forms.TextBox txt手机3;
        private System.Windows.Forms.Label lbl基本信息备注;
        private System.Windows.Forms.TextBox txt基本信息备注;
        private System.Windows.Forms.TabPage tabSurgery;
        private System.Windows.Forms.Label lbl手术日期;
        private System.Windows.Forms.DateTimePicker txt手术日期;
        private System.Windows.Forms.Label lbl手术名称;
        private System.Windows.Forms.TextBox txt手术名称;
        private System.Windows.Forms.Label lbl主刀医生;
        private System.Windows.Forms.TextBox txt主刀医生;
        private System.Windows.Forms.Label lbl手术方式;
        private System.Windows.Forms.TextBox txt手术方式;
        private System.Windows.Forms.Label lbl切除程度;
        private System.Windows.Forms.TextBox txt切除程度;
        private System.Windows.Forms.Label lbl病理诊断;
        private System.Windows.Forms.TextBox txt病理诊断;
        private System.Windows.Forms.Label lbl术前CTMRI;
        private System.Windows.Forms.TextBox txt术前CTMRI;
        private System.Windows.Forms.Label lbl术前患者相片;
        private System.Windows.Forms.TextBox txt术前患者相片;
        private System.Windows.Forms.Label lbl术中相片;
        private System.Windows.Forms.TextBox txt术中相片;
        private System.Windows.Forms.Label lbl术后CTMRI;
        private System.Windows.Forms.TextBox txt术后CTMRI;
        private System.Windows.Forms.Label lbl术后患者相片;
        private System.Windows.Forms.TextBox txt术后患者相片;
        private System.Windows.Forms.Label lbl录像编号;
        private System.Windows.Forms.TextBox txt录像编号;
        private System.Windows.Forms.Label lbl血液标本;
        private System.Windows.Forms.TextBox txt血液标本;
        private System.Windows.Forms.Label lbl脑脊液标本;
        private System.Windows.Forms.TextBox txt脑脊液标本;
        private System.Windows.Forms.Label lbl肿瘤标本;
        private System.Windows.Forms.TextBox txt肿瘤标本;
        private System.Windows.Forms.Label lbl瘤周标本;
        private System.Windows.Forms.TextBox txt瘤周标本;
        private System.Windows.Forms.Label lbl药敏结果;
        private System.Windows.Forms.TextBox txt药敏结果;
        private System.Windows.Forms.Label lbl其他标本;
        private System.Windows.Forms.TextBox txt其他标本;
        private System.Windows.Forms.Label lbl胶片地址;
        private System.Windows.Forms.TextBox txt胶片地址;
        private System.Windows.Forms.Label lbl是否已归档;
        private System.Windows.Forms.TextBox txt是否已归档;
        private System.Windows.Forms.CheckBox chk是否已归档;
        private System.Windows.Forms.Label lbl手术备注;
        private System.Windows.Forms.TextBox txt手术备注;
        private System.Windows.Forms.TabPage tabChemo;
        private System.Windows.Forms.Label lbl有无化疗项目;
        private System.Windows.Forms.TextBox txt有无化疗项目;
        private System.Windows.Forms.Label lbl一般状况;
        private System.Windows.Forms.TextBox txt一般状况;
        private System.Windows.Forms.Label lbl身高;
        private System.Windows.Forms.TextBox txt身高;
        private System.Windows.Forms.Label lbl体重;
        private System.Windows.Forms.TextBox txt体重;
        private System.Windows.Forms.Label lbl体表面积;
        private System.Windows.Forms.TextBox txt体表面积;
        private System.Windows.Forms.Label lbl化疗开始日期;
        private System.Windows.Forms.DateTimePicker txt化疗开始日期;
        private System.Windows.Forms.Label lbl化疗结束日期;
        private System.Windows.Forms.DateTimePicker txt化疗结束日期;
        private System.Windows.Forms.Label lbl化疗方案;
        private System.Windows.Forms.TextBox txt化疗方案;
        private System.Windows.Forms.Label lbl化疗不良反应;
        private System.Windows.Forms.TextBox txt化疗不良反应;
        private System.Windows.Forms.Label lbl疗效评价;
        private System.Windows.Forms.TextBox txt疗效评价;
        private System.Windows.Forms.Label lbl化疗备注;
        private System.Windows.Forms.TextBox txt化疗备注;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExportRep;
        private System.Windows.Forms.Button btnExit;
        private AltarControlLibrary.DatePickerControl datePickerControl化疗开始日期;
        private AltarControlLibrary.DatePickerControl datePickerControl化疗结束日期;
        private AltarControlLibrary.DatePickerControl datePickerControl手术日期;

        /// <summary>
        /// 病例ID: empty for a new case.
        /// </summary>
        public string ID { get; set; }

        public FrmEditTumor()
        {
            InitializeComponent();
            GetControlEventHandler();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // The list is reloaded whenever the dialog was used to add, change or delete a case.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabBasic = new System.Windows.Forms.TabPage();
            this.lbl姓名 = new System.Windows.Forms.Label();
            this.txt姓名 = new System.Windows.Forms.TextBox();
            this.lbl性别 = new System.Windows.Forms.Label();
            this.txt性别 = new System.Windows.Forms.TextBox();
            this.lbl出生日期 = new System.Windows.Forms.Label();
            this.txt出生日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl发病年龄 = new System.Windows.Forms.Label();
            this.txt发病年龄 = new System.Windows.Forms.TextBox();
            this.lbl住院号 = new System.Windows.Forms.Label();
            this.txt住院号 = new System.Windows.Forms.TextBox();
            this.lbl病理号 = new System.Windows.Forms.Label();
            this.txt病理号 = new System.Windows.Forms.TextBox();
            this.lbl入院次数 = new System.Windows.Forms.Label();
            this.txt入院次数 = new System.Windows.Forms.TextBox();
            this.lbl入院日期 = new System.Windows.Forms.Label();
            this.txt入院日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl首发复发 = new System.Windows.Forms.Label();
            this.txt首发复发 = new System.Windows.Forms.TextBox();
            this.lbl肿瘤部位 = new System.Windows.Forms.Label();
            this.txt肿瘤部位 = new System.Windows.Forms.TextBox();
            this.lbl入院诊断 = new System.Windows.Forms.Label();
            this.txt入院诊断 = new System.Windows.Forms.TextBox();
            this.lbl最后诊断 = new System.Windows.Forms.Label();
            this.txt最后诊断 = new System.Windows.Forms.TextBox();
            this.lbl主管医生 = new System.Windows.Forms.Label();
            this.txt主管医生 = new System.Windows.Forms.TextBox();
            this.lbl居住地址 = new System.Windows.Forms.Label();
            this.txt居住地址 = new System.Windows.Forms.TextBox();
            this.lbl邮编 = new System.Windows.Forms.Label();
            this.txt邮编 = new System.Windows.Forms.TextBox();
            this.lbl联系人1 = new System.Windows.Forms.Label();
            this.txt联系人1 = new System.Windows.Forms.TextBox();
            this.lbl电话1 = new System.Windows.Forms.Label();
            this.txt电话1 = new System.Windows.Forms.TextBox();
            this.lbl手机1 = new System.Windows.Forms.Label();
            this.txt手机1 = new System.Windows.Forms.TextBox();
            this.lbl联系人2 = new System.Windows.Forms.Label();
            this.txt联系人2 = new System.Windows.Forms.TextBox();
            this.lbl电话2 = new System.Windows.Forms.Label();
            this.txt电话2 = new System.Windows.Forms.TextBox();
            this.lbl手机2 = new System.Windows.Forms.Label();
            this.txt手机2 = new System.Windows.Forms.TextBox();
            this.lbl联系人3 = new System.Windows.Forms.Label();
            this.txt联系人3 = new System.Windows.Forms.TextBox();
            this.lbl电话3 = new System.Windows.Forms.Label();
            this.txt电话3 = new System.Windows.Forms.TextBox();
            this.lbl手机3 = new System.Windows.Forms.Label();
            this.txt手机3 = new System.Windows.Forms.TextBox();
            this.lbl基本信息备注 = new System.Windows.Forms.Label();
            this.txt基本信息备注 = new System.Windows.Forms.TextBox();
            this.tabSurgery = new System.Windows.Forms.TabPage();
            this.lbl手术日期 = new System.Windows.Forms.Label();
            this.txt手术日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl手术名称 = new System.Windows.Forms.Label();
            this.txt手术名称 = new System.Windows.Forms.TextBox();
            this.lbl主刀医生 = new System.Windows.Forms.Label();
            this.txt主刀医生 = new System.Windows.Forms.TextBox();
            this.lbl手术方式 = new System.Windows.Forms.Label();
            this.txt手术方式 = new System.Windows.Forms.TextBox();
            this.lbl切除程度 = new System.Windows.Forms.Label();
            this.txt切除程度 = new System.Windows.Forms.TextBox();
            this.lbl病理诊断 = new System.Windows.Forms.Label();
            this.txt病理诊断 = new System.Windows.Forms.TextBox();
            this.lbl术前CTMRI = new System.Windows.Forms.Label();
            this.txt术前CTMRI = new System.Windows.Forms.TextBox();
            this.lbl术前患者相片 = new System.Windows.Forms.Label();
            this.txt术前患者相片 = new System.Windows.Forms.TextBox();
            this.lbl术中相片 = new System.Windows.Forms.Label();
            this.txt术中相片 = new System.Windows.Forms.TextBox();
            this.lbl术后CTMRI = new System.Windows.Forms.Label();
            this.txt术后CTMRI = new System.Windows.Forms.TextBox();
            this.lbl术后患者相片 = new System.Windows.Forms.Label();
            this.txt术后患者相片 = new System.Windows.Forms.TextBox();
            this.lbl录像编号 = new System.Windows.Forms.Label();
            this.txt录像编号 = new System.Windows.Forms.TextBox();
            this.lbl血液标本 = new System.Windows.Forms.Label();
            this.txt血液标本 = new System.Windows.Forms.TextBox();
            this.lbl脑脊液标本 = new System.Windows.Forms.Label();
            this.txt脑脊液标本 = new System.Windows.Forms.TextBox();
            this.lbl肿瘤标本 = new System.Windows.Forms.Label();
            this.txt肿瘤标本 = new System.Windows.Forms.TextBox();
            this.lbl瘤周标本 = new System.Windows.Forms.Label();
            this.txt瘤周标本 = new System.Windows.Forms.TextBox();
            this.lbl药敏结果 = new System.Windows.Forms.Label();
            this.txt药敏结果 = new System.Windows.Forms.TextBox();
            this.lbl其他标本 = new System.Windows.Forms.Label();
            this.txt其他标本 = new System.Windows.Forms.TextBox();
            this.lbl胶片地址 = new System.Windows.Forms.Label();
            this.txt胶片地址 = new System.Windows.Forms.TextBox();
            this.lbl是否已归档 = new System.Windows.Forms.Label();
            this.txt是否已归档 = new System.Windows.Forms.TextBox();
            this.chk是否已归档 = new System.Windows.Forms.CheckBox();
            this.lbl手术备注 = new System.Windows.Forms.Label();
            this.txt手术备注 = new System.Windows.Forms.TextBox();
            this.tabChemo = new System.Windows.Forms.TabPage();
            this.lbl有无化疗项目 = new System.Windows.Forms.Label();
            this.txt有无化疗项目 = new System.Windows.Forms.TextBox();
            this.lbl一般状况 = new System.Windows.Forms.Label();
            this.txt一般状况 = new System.Windows.Forms.TextBox();
            this.lbl身高 = new System.Windows.Forms.Label();
            this.txt身高 = new System.Windows.Forms.TextBox();
            this.lbl体重 = new System.Windows.Forms.Label();
            this.txt体重 = new System.Windows.Forms.TextBox();
            this.lbl体表面积 = new System.Windows.Forms.Label();
            this.txt体表面积 = new System.Windows.Forms.TextBox();
            this.lbl化疗开始日期 = new System.Windows.Forms.Label();
            this.txt化疗开始日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl化疗结束日期 = new System.Windows.Forms.Label();
            this.txt化疗结束日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl化疗方案 = new System.Windows.Forms.Label();
            this.txt化疗方案 = new System.Windows.Forms.TextBox();
            this.lbl化疗不良反应 = new System.Windows.Forms.Label();
            this.txt化疗不良反应 = new System.Windows.Forms.TextBox();
            this.lbl疗效评价 = new System.Windows.Forms.Label();
            this.txt疗效评价 = new System.Windows.Forms.TextBox();
            this.lbl化疗备注 = new System.Windows.Forms.Label();
            this.txt化疗备注 = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExportRep = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.datePickerControl化疗开始日期 = new AltarControlLibrary.DatePickerControl();
            this.datePickerControl化疗结束日期 = new AltarControlLibrary.DatePickerControl();
            this.datePickerControl手术日期 = new AltarControlLibrary.DatePickerControl();
            this.SuspendLayout();
            // 
            // lbl姓名
            // 
            this.lbl姓名.Location = new System.Drawing.Point(12, 17);
            this.lbl姓名.Name = "lbl姓名";
            this.lbl姓名.Size = new System.Drawing.Size(90, 18);
            this.lbl姓名.Text = "姓名：";
            this.lbl姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt姓名
            // 
            this.txt姓名.Location = new System.Drawing.Point(106, 14);
            this.txt姓名.Name = "txt姓名";
            this.txt姓名.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl姓名);
            this.tabBasic.Controls.Add(this.txt姓名);
            // 
            // lbl性别
            // 
            this.lbl性别.Location = new System.Drawing.Point(312, 17);
            this.lbl性别.Name = "lbl性别";
            this.lbl性别.Size = new System.Drawing.Size(90, 18);
            this.lbl性别.Text = "性别：";
            this.lbl性别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt性别
            // 
            this.txt性别.Location = new System.Drawing.Point(406, 14);
            this.txt性别.Name = "txt性别";
            this.txt性别.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl性别);
            this.tabBasic.Controls.Add(this.txt性别);
            // 
            // lbl出生日期
            // 
            this.lbl出生日期.Location = new System.Drawing.Point(612, 17);
            this.lbl出生日期.Name = "lbl出生日期";
            this.lbl出生日期.Size = new System.Drawing.Size(90, 18);
            this.lbl出生日期.Text = "出生日期：";
            this.lbl出生日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt出生日期
            // 
            this.txt出生日期.Location = new System.Drawing.Point(706, 14);
            this.txt出生日期.Name = "txt出生日期";
            this.txt出生日期.Size = new System.Drawing.Size(180, 21);
            this.txt出生日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tabBasic.Controls.Add(this.lbl出生日期);
            this.tabBasic.Controls.Add(this.txt出生日期);
            // 
            // lbl发病年龄
            // 
            this.lbl发病年龄.Location = new System.Drawing.Point(12, 47);
            this.lbl发病年龄.Name = "lbl发病年龄";
            this.lbl发病年龄.Size = new System.Drawing.Size(90, 18);
            this.lbl发病年龄.Text = "发病年龄：";
            this.lbl发病年龄.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt发病年龄
            // 
            this.txt发病年龄.Location = new System.Drawing.Point(106, 44);
            this.txt发病年龄.Name = "txt发病年龄";
            this.txt发病年龄.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl发病年龄);
            this.tabBasic.Controls.Add(this.txt发病年龄);
            // 
            // lbl住院号
            // 
            this.lbl住院号.Location = new System.Drawing.Point(312, 47);
            this.lbl住院号.Name = "lbl住院号";
            this.lbl住院号.Size = new System.Drawing.Size(90, 18);
            this.lbl住院号.Text = "住院号：";
            this.lbl住院号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt住院号
            // 
            this.txt住院号.Location = new System.Drawing.Point(406, 44);
            this.txt住院号.Name = "txt住院号";
            this.txt住院号.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl住院号);
            this.tabBasic.Controls.Add(this.txt住院号);
            // 
            // lbl病理号
            // 
            this.lbl病理号.Location = new System.Drawing.Point(612, 47);
            this.lbl病理号.Name = "lbl病理号";
            this.lbl病理号.Size = new System.Drawing.Size(90, 18);
            this.lbl病理号.Text = "病理号：";
            this.lbl病理号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt病理号
            // 
            this.txt病理号.Location = new System.Drawing.Point(706, 44);
            this.txt病理号.Name = "txt病理号";
            this.txt病理号.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl病理号);
            this.tabBasic.Controls.Add(this.txt病理号);
            // 
            // lbl入院次数
            // 
            this.lbl入院次数.Location = new System.Drawing.Point(12, 77);
            this.lbl入院次数.Name = "lbl入院次数";
            this.lbl入院次数.Size = new System.Drawing.Size(90, 18);
            this.lbl入院次数.Text = "入院次数：";
            this.lbl入院次数.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt入院次数
            // 
            this.txt入院次数.Location = new System.Drawing.Point(106, 74);
            this.txt入院次数.Name = "txt入院次数";
            this.txt入院次数.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl入院次数);
            this.tabBasic.Controls.Add(this.txt入院次数);
            // 
            // lbl入院日期
            // 
            this.lbl入院日期.Location = new System.Drawing.Point(312, 77);
            this.lbl入院日期.Name = "lbl入院日期";
            this.lbl入院日期.Size = new System.Drawing.Size(90, 18);
            this.lbl入院日期.Text = "入院日期：";
            this.lbl入院日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt入院日期
            // 
            this.txt入院日期.Location = new System.Drawing.Point(406, 74);
            this.txt入院日期.Name = "txt入院日期";
            this.txt入院日期.Size = new System.Drawing.Size(180, 21);
            this.txt入院日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tabBasic.Controls.Add(this.lbl入院日期);
            this.tabBasic.Controls.Add(this.txt入院日期);
            // 
            // lbl首发复发
            // 
            this.lbl首发复发.Location = new System.Drawing.Point(612, 77);
            this.lbl首发复发.Name = "lbl首发复发";
            this.lbl首发复发.Size = new System.Drawing.Size(90, 18);
            this.lbl首发复发.Text = "首发复发：";
            this.lbl首发复发.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt首发复发
            // 
            this.txt首发复发.Location = new System.Drawing.Point(706, 74);
            this.txt首发复发.Name = "txt首发复发";
            this.txt首发复发.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl首发复发);
            this.tabBasic.Controls.Add(this.txt首发复发);
            // 
            // lbl肿瘤部位
            // 
            this.lbl肿瘤部位.Location = new System.Drawing.Point(12, 107);
            this.lbl肿瘤部位.Name = "lbl肿瘤部位";
            this.lbl肿瘤部位.Size = new System.Drawing.Size(90, 18);
            this.lbl肿瘤部位.Text = "肿瘤部位：";
            this.lbl肿瘤部位.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt肿瘤部位
            // 
            this.txt肿瘤部位.Location = new System.Drawing.Point(106, 104);
            this.txt肿瘤部位.Name = "txt肿瘤部位";
            this.txt肿瘤部位.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl肿瘤部位);
            this.tabBasic.Controls.Add(this.txt肿瘤部位);
            // 
            // lbl入院诊断
            // 
            this.lbl入院诊断.Location = new System.Drawing.Point(312, 107);
            this.lbl入院诊断.Name = "lbl入院诊断";
            this.lbl入院诊断.Size = new System.Drawing.Size(90, 18);
            this.lbl入院诊断.Text = "入院诊断：";
            this.lbl入院诊断.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt入院诊断
            // 
            this.txt入院诊断.Location = new System.Drawing.Point(406, 104);
            this.txt入院诊断.Name = "txt入院诊断";
            this.txt入院诊断.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl入院诊断);
            this.tabBasic.Controls.Add(this.txt入院诊断);
            // 
            // lbl最后诊断
            // 
            this.lbl最后诊断.Location = new System.Drawing.Point(612, 107);
            this.lbl最后诊断.Name = "lbl最后诊断";
            this.lbl最后诊断.Size = new System.Drawing.Size(90, 18);
            this.lbl最后诊断.Text = "最后诊断：";
            this.lbl最后诊断.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt最后诊断
            // 
            this.txt最后诊断.Location = new System.Drawing.Point(706, 104);
            this.txt最后诊断.Name = "txt最后诊断";
            this.txt最后诊断.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl最后诊断);
            this.tabBasic.Controls.Add(this.txt最后诊断);
            // 
            // lbl主管医生
            // 
            this.lbl主管医生.Location = new System.Drawing.Point(12, 137);
            this.lbl主管医生.Name = "lbl主管医生";
            this.lbl主管医生.Size = new System.Drawing.Size(90, 18);
            this.lbl主管医生.Text = "主管医生：";
            this.lbl主管医生.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt主管医生
            // 
            this.txt主管医生.Location = new System.Drawing.Point(106, 134);
            this.txt主管医生.Name = "txt主管医生";
            this.txt主管医生.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl主管医生);
            this.tabBasic.Controls.Add(this.txt主管医生);
            // 
            // lbl居住地址
            // 
            this.lbl居住地址.Location = new System.Drawing.Point(312, 137);
            this.lbl居住地址.Name = "lbl居住地址";
            this.lbl居住地址.Size = new System.Drawing.Size(90, 18);
            this.lbl居住地址.Text = "居住地址：";
            this.lbl居住地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt居住地址
            // 
            this.txt居住地址.Location = new System.Drawing.Point(406, 134);
            this.txt居住地址.Name = "txt居住地址";
            this.txt居住地址.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl居住地址);
            this.tabBasic.Controls.Add(this.txt居住地址);
            // 
            // lbl邮编
            // 
            this.lbl邮编.Location = new System.Drawing.Point(612, 137);
            this.lbl邮编.Name = "lbl邮编";
            this.lbl邮编.Size = new System.Drawing.Size(90, 18);
            this.lbl邮编.Text = "邮编：";
            this.lbl邮编.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt邮编
            // 
            this.txt邮编.Location = new System.Drawing.Point(706, 134);
            this.txt邮编.Name = "txt邮编";
            this.txt邮编.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl邮编);
            this.tabBasic.Controls.Add(this.txt邮编);
            // 
            // lbl联系人1
            // 
            this.lbl联系人1.Location = new System.Drawing.Point(12, 167);
            this.lbl联系人1.Name = "lbl联系人1";
            this.lbl联系人1.Size = new System.Drawing.Size(90, 18);
            this.lbl联系人1.Text = "联系人1：";
            this.lbl联系人1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt联系人1
            // 
            this.txt联系人1.Location = new System.Drawing.Point(106, 164);
            this.txt联系人1.Name = "txt联系人1";
            this.txt联系人1.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl联系人1);
            this.tabBasic.Controls.Add(this.txt联系人1);
            // 
            // lbl电话1
            // 
            this.lbl电话1.Location = new System.Drawing.Point(312, 167);
            this.lbl电话1.Name = "lbl电话1";
            this.lbl电话1.Size = new System.Drawing.Size(90, 18);
            this.lbl电话1.Text = "电话1：";
            this.lbl电话1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt电话1
            // 
            this.txt电话1.Location = new System.Drawing.Point(406, 164);
            this.txt电话1.Name = "txt电话1";
            this.txt电话1.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl电话1);
            this.tabBasic.Controls.Add(this.txt电话1);
            // 
            // lbl手机1
            // 
            this.lbl手机1.Location = new System.Drawing.Point(612, 167);
            this.lbl手机1.Name = "lbl手机1";
            this.lbl手机1.Size = new System.Drawing.Size(90, 18);
            this.lbl手机1.Text = "手机1：";
            this.lbl手机1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt手机1
            // 
            this.txt手机1.Location = new System.Drawing.Point(706, 164);
            this.txt手机1.Name = "txt手机1";
            this.txt手机1.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl手机1);
            this.tabBasic.Controls.Add(this.txt手机1);
            // 
            // lbl联系人2
            // 
            this.lbl联系人2.Location = new System.Drawing.Point(12, 197);
            this.lbl联系人2.Name = "lbl联系人2";
            this.lbl联系人2.Size = new System.Drawing.Size(90, 18);
            this.lbl联系人2.Text = "联系人2：";
            this.lbl联系人2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt联系人2
            // 
            this.txt联系人2.Location = new System.Drawing.Point(106, 194);
            this.txt联系人2.Name = "txt联系人2";
            this.txt联系人2.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl联系人2);
            this.tabBasic.Controls.Add(this.txt联系人2);
            // 
            // lbl电话2
            // 
            this.lbl电话2.Location = new System.Drawing.Point(312, 197);
            this.lbl电话2.Name = "lbl电话2";
            this.lbl电话2.Size = new System.Drawing.Size(90, 18);
            this.lbl电话2.Text = "电话2：";
            this.lbl电话2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt电话2
            // 
            this.txt电话2.Location = new System.Drawing.Point(406, 194);
            this.txt电话2.Name = "txt电话2";
            this.txt电话2.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl电话2);
            this.tabBasic.Controls.Add(this.txt电话2);
            // 
            // lbl手机2
            // 
            this.lbl手机2.Location = new System.Drawing.Point(612, 197);
            this.lbl手机2.Name = "lbl手机2";
            this.lbl手机2.Size = new System.Drawing.Size(90, 18);
            this.lbl手机2.Text = "手机2：";
            this.lbl手机2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt手机2
            // 
            this.txt手机2.Location = new System.Drawing.Point(706, 194);
            this.txt手机2.Name = "txt手机2";
            this.txt手机2.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl手机2);
            this.tabBasic.Controls.Add(this.txt手机2);
            // 
            // lbl联系人3
            // 
            this.lbl联系人3.Location = new System.Drawing.Point(12, 227);
            this.lbl联系人3.Name = "lbl联系人3";
            this.lbl联系人3.Size = new System.Drawing.Size(90, 18);
            this.lbl联系人3.Text = "联系人3：";
            this.lbl联系人3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt联系人3
            // 
            this.txt联系人3.Location = new System.Drawing.Point(106, 224);
            this.txt联系人3.Name = "txt联系人3";
            this.txt联系人3.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl联系人3);
            this.tabBasic.Controls.Add(this.txt联系人3);
            // 
            // lbl电话3
            // 
            this.lbl电话3.Location = new System.Drawing.Point(312, 227);
            this.lbl电话3.Name = "lbl电话3";
            this.lbl电话3.Size = new System.Drawing.Size(90, 18);
            this.lbl电话3.Text = "电话3：";
            this.lbl电话3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt电话3
            // 
            this.txt电话3.Location = new System.Drawing.Point(406, 224);
            this.txt电话3.Name = "txt电话3";
            this.txt电话3.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl电话3);
            this.tabBasic.Controls.Add(this.txt电话3);
            // 
            // lbl手机3
            // 
            this.lbl手机3.Location = new System.Drawing.Point(612, 227);
            this.lbl手机3.Name = "lbl手机3";
            this.lbl手机3.Size = new System.Drawing.Size(90, 18);
            this.lbl手机3.Text = "手机3：";
            this.lbl手机3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt手机3
            // 
            this.txt手机3.Location = new System.Drawing.Point(706, 224);
            this.txt手机3.Name = "txt手机3";
            this.txt手机3.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl手机3);
            this.tabBasic.Controls.Add(this.txt手机3);
            // 
            // lbl基本信息备注
            // 
            this.lbl基本信息备注.Location = new System.Drawing.Point(12, 257);
            this.lbl基本信息备注.Name = "lbl基本信息备注";
            this.lbl基本信息备注.Size = new System.Drawing.Size(90, 18);
            this.lbl基本信息备注.Text = "基本信息备注：";
            this.lbl基本信息备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt基本信息备注
            // 
            this.txt基本信息备注.Location = new System.Drawing.Point(106, 254);
            this.txt基本信息备注.Name = "txt基本信息备注";
            this.txt基本信息备注.Size = new System.Drawing.Size(180, 21);
            this.tabBasic.Controls.Add(this.lbl基本信息备注);
            this.tabBasic.Controls.Add(this.txt基本信息备注);
            // 
            // tabBasic
            // 
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Text = "基本信息";
            this.tabBasic.UseVisualStyleBackColor = true;
            this.tabControl.Controls.Add(this.tabBasic);
            // 
            // lbl手术日期
            // 
            this.lbl手术日期.Location = new System.Drawing.Point(12, 17);
            this.lbl手术日期.Name = "lbl手术日期";
            this.lbl手术日期.Size = new System.Drawing.Size(90, 18);
            this.lbl手术日期.Text = "手术日期：";
            this.lbl手术日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt手术日期
            // 
            this.txt手术日期.Location = new System.Drawing.Point(106, 14);
            this.txt手术日期.Name = "txt手术日期";
            this.txt手术日期.Size = new System.Drawing.Size(180, 21);
            this.txt手术日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tabSurgery.Controls.Add(this.lbl手术日期);
            this.tabSurgery.Controls.Add(this.txt手术日期);
            // 
            // lbl手术名称
            // 
            this.lbl手术名称.Location = new System.Drawing.Point(312, 17);
            this.lbl手术名称.Name = "lbl手术名称";
            this.lbl手术名称.Size = new System.Drawing.Size(90, 18);
            this.lbl手术名称.Text = "手术名称：";
            this.lbl手术名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt手术名称
            // 
            this.txt手术名称.Location = new System.Drawing.Point(406, 14);
            this.txt手术名称.Name = "txt手术名称";
            this.txt手术名称.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl手术名称);
            this.tabSurgery.Controls.Add(this.txt手术名称);
            // 
            // lbl主刀医生
            // 
            this.lbl主刀医生.Location = new System.Drawing.Point(612, 17);
            this.lbl主刀医生.Name = "lbl主刀医生";
            this.lbl主刀医生.Size = new System.Drawing.Size(90, 18);
            this.lbl主刀医生.Text = "主刀医生：";
            this.lbl主刀医生.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt主刀医生
            // 
            this.txt主刀医生.Location = new System.Drawing.Point(706, 14);
            this.txt主刀医生.Name = "txt主刀医生";
            this.txt主刀医生.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl主刀医生);
            this.tabSurgery.Controls.Add(this.txt主刀医生);
            // 
            // lbl手术方式
            // 
            this.lbl手术方式.Location = new System.Drawing.Point(12, 47);
            this.lbl手术方式.Name = "lbl手术方式";
            this.lbl手术方式.Size = new System.Drawing.Size(90, 18);
            this.lbl手术方式.Text = "手术方式：";
            this.lbl手术方式.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt手术方式
            // 
            this.txt手术方式.Location = new System.Drawing.Point(106, 44);
            this.txt手术方式.Name = "txt手术方式";
            this.txt手术方式.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl手术方式);
            this.tabSurgery.Controls.Add(this.txt手术方式);
            // 
            // lbl切除程度
            // 
            this.lbl切除程度.Location = new System.Drawing.Point(312, 47);
            this.lbl切除程度.Name = "lbl切除程度";
            this.lbl切除程度.Size = new System.Drawing.Size(90, 18);
            this.lbl切除程度.Text = "切除程度(%)：";
            this.lbl切除程度.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt切除程度
            // 
            this.txt切除程度.Location = new System.Drawing.Point(406, 44);
            this.txt切除程度.Name = "txt切除程度";
            this.txt切除程度.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl切除程度);
            this.tabSurgery.Controls.Add(this.txt切除程度);
            // 
            // lbl病理诊断
            // 
            this.lbl病理诊断.Location = new System.Drawing.Point(612, 47);
            this.lbl病理诊断.Name = "lbl病理诊断";
            this.lbl病理诊断.Size = new System.Drawing.Size(90, 18);
            this.lbl病理诊断.Text = "病理诊断：";
            this.lbl病理诊断.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt病理诊断
            // 
            this.txt病理诊断.Location = new System.Drawing.Point(706, 44);
            this.txt病理诊断.Name = "txt病理诊断";
            this.txt病理诊断.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl病理诊断);
            this.tabSurgery.Controls.Add(this.txt病理诊断);
            // 
            // lbl术前CTMRI
            // 
            this.lbl术前CTMRI.Location = new System.Drawing.Point(12, 77);
            this.lbl术前CTMRI.Name = "lbl术前CTMRI";
            this.lbl术前CTMRI.Size = new System.Drawing.Size(90, 18);
            this.lbl术前CTMRI.Text = "术前CTMRI：";
            this.lbl术前CTMRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt术前CTMRI
            // 
            this.txt术前CTMRI.Location = new System.Drawing.Point(106, 74);
            this.txt术前CTMRI.Name = "txt术前CTMRI";
            this.txt术前CTMRI.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl术前CTMRI);
            this.tabSurgery.Controls.Add(this.txt术前CTMRI);
            // 
            // lbl术前患者相片
            // 
            this.lbl术前患者相片.Location = new System.Drawing.Point(312, 77);
            this.lbl术前患者相片.Name = "lbl术前患者相片";
            this.lbl术前患者相片.Size = new System.Drawing.Size(90, 18);
            this.lbl术前患者相片.Text = "术前患者相片：";
            this.lbl术前患者相片.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt术前患者相片
            // 
            this.txt术前患者相片.Location = new System.Drawing.Point(406, 74);
            this.txt术前患者相片.Name = "txt术前患者相片";
            this.txt术前患者相片.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl术前患者相片);
            this.tabSurgery.Controls.Add(this.txt术前患者相片);
            // 
            // lbl术中相片
            // 
            this.lbl术中相片.Location = new System.Drawing.Point(612, 77);
            this.lbl术中相片.Name = "lbl术中相片";
            this.lbl术中相片.Size = new System.Drawing.Size(90, 18);
            this.lbl术中相片.Text = "术中相片：";
            this.lbl术中相片.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt术中相片
            // 
            this.txt术中相片.Location = new System.Drawing.Point(706, 74);
            this.txt术中相片.Name = "txt术中相片";
            this.txt术中相片.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl术中相片);
            this.tabSurgery.Controls.Add(this.txt术中相片);
            // 
            // lbl术后CTMRI
            // 
            this.lbl术后CTMRI.Location = new System.Drawing.Point(12, 107);
            this.lbl术后CTMRI.Name = "lbl术后CTMRI";
            this.lbl术后CTMRI.Size = new System.Drawing.Size(90, 18);
            this.lbl术后CTMRI.Text = "术后CTMRI：";
            this.lbl术后CTMRI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt术后CTMRI
            // 
            this.txt术后CTMRI.Location = new System.Drawing.Point(106, 104);
            this.txt术后CTMRI.Name = "txt术后CTMRI";
            this.txt术后CTMRI.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl术后CTMRI);
            this.tabSurgery.Controls.Add(this.txt术后CTMRI);
            // 
            // lbl术后患者相片
            // 
            this.lbl术后患者相片.Location = new System.Drawing.Point(312, 107);
            this.lbl术后患者相片.Name = "lbl术后患者相片";
            this.lbl术后患者相片.Size = new System.Drawing.Size(90, 18);
            this.lbl术后患者相片.Text = "术后患者相片：";
            this.lbl术后患者相片.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt术后患者相片
            // 
            this.txt术后患者相片.Location = new System.Drawing.Point(406, 104);
            this.txt术后患者相片.Name = "txt术后患者相片";
            this.txt术后患者相片.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl术后患者相片);
            this.tabSurgery.Controls.Add(this.txt术后患者相片);
            // 
            // lbl录像编号
            // 
            this.lbl录像编号.Location = new System.Drawing.Point(612, 107);
            this.lbl录像编号.Name = "lbl录像编号";
            this.lbl录像编号.Size = new System.Drawing.Size(90, 18);
            this.lbl录像编号.Text = "录像编号：";
            this.lbl录像编号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt录像编号
            // 
            this.txt录像编号.Location = new System.Drawing.Point(706, 104);
            this.txt录像编号.Name = "txt录像编号";
            this.txt录像编号.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl录像编号);
            this.tabSurgery.Controls.Add(this.txt录像编号);
            // 
            // lbl血液标本
            // 
            this.lbl血液标本.Location = new System.Drawing.Point(12, 137);
            this.lbl血液标本.Name = "lbl血液标本";
            this.lbl血液标本.Size = new System.Drawing.Size(90, 18);
            this.lbl血液标本.Text = "血液标本：";
            this.lbl血液标本.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt血液标本
            // 
            this.txt血液标本.Location = new System.Drawing.Point(106, 134);
            this.txt血液标本.Name = "txt血液标本";
            this.txt血液标本.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl血液标本);
            this.tabSurgery.Controls.Add(this.txt血液标本);
            // 
            // lbl脑脊液标本
            // 
            this.lbl脑脊液标本.Location = new System.Drawing.Point(312, 137);
            this.lbl脑脊液标本.Name = "lbl脑脊液标本";
            this.lbl脑脊液标本.Size = new System.Drawing.Size(90, 18);
            this.lbl脑脊液标本.Text = "脑脊液标本：";
            this.lbl脑脊液标本.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt脑脊液标本
            // 
            this.txt脑脊液标本.Location = new System.Drawing.Point(406, 134);
            this.txt脑脊液标本.Name = "txt脑脊液标本";
            this.txt脑脊液标本.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl脑脊液标本);
            this.tabSurgery.Controls.Add(this.txt脑脊液标本);
            // 
            // lbl肿瘤标本
            // 
            this.lbl肿瘤标本.Location = new System.Drawing.Point(612, 137);
            this.lbl肿瘤标本.Name = "lbl肿瘤标本";
            this.lbl肿瘤标本.Size = new System.Drawing.Size(90, 18);
            this.lbl肿瘤标本.Text = "肿瘤标本：";
            this.lbl肿瘤标本.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt肿瘤标本
            // 
            this.txt肿瘤标本.Location = new System.Drawing.Point(706, 134);
            this.txt肿瘤标本.Name = "txt肿瘤标本";
            this.txt肿瘤标本.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl肿瘤标本);
            this.tabSurgery.Controls.Add(this.txt肿瘤标本);
            // 
            // lbl瘤周标本
            // 
            this.lbl瘤周标本.Location = new System.Drawing.Point(12, 167);
            this.lbl瘤周标本.Name = "lbl瘤周标本";
            this.lbl瘤周标本.Size = new System.Drawing.Size(90, 18);
            this.lbl瘤周标本.Text = "瘤周标本：";
            this.lbl瘤周标本.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt瘤周标本
            // 
            this.txt瘤周标本.Location = new System.Drawing.Point(106, 164);
            this.txt瘤周标本.Name = "txt瘤周标本";
            this.txt瘤周标本.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl瘤周标本);
            this.tabSurgery.Controls.Add(this.txt瘤周标本);
            // 
            // lbl药敏结果
            // 
            this.lbl药敏结果.Location = new System.Drawing.Point(312, 167);
            this.lbl药敏结果.Name = "lbl药敏结果";
            this.lbl药敏结果.Size = new System.Drawing.Size(90, 18);
            this.lbl药敏结果.Text = "药敏结果：";
            this.lbl药敏结果.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt药敏结果
            // 
            this.txt药敏结果.Location = new System.Drawing.Point(406, 164);
            this.txt药敏结果.Name = "txt药敏结果";
            this.txt药敏结果.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl药敏结果);
            this.tabSurgery.Controls.Add(this.txt药敏结果);
            // 
            // lbl其他标本
            // 
            this.lbl其他标本.Location = new System.Drawing.Point(612, 167);
            this.lbl其他标本.Name = "lbl其他标本";
            this.lbl其他标本.Size = new System.Drawing.Size(90, 18);
            this.lbl其他标本.Text = "其他标本：";
            this.lbl其他标本.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt其他标本
            // 
            this.txt其他标本.Location = new System.Drawing.Point(706, 164);
            this.txt其他标本.Name = "txt其他标本";
            this.txt其他标本.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl其他标本);
            this.tabSurgery.Controls.Add(this.txt其他标本);
            // 
            // lbl胶片地址
            // 
            this.lbl胶片地址.Location = new System.Drawing.Point(12, 197);
            this.lbl胶片地址.Name = "lbl胶片地址";
            this.lbl胶片地址.Size = new System.Drawing.Size(90, 18);
            this.lbl胶片地址.Text = "胶片地址：";
            this.lbl胶片地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt胶片地址
            // 
            this.txt胶片地址.Location = new System.Drawing.Point(106, 194);
            this.txt胶片地址.Name = "txt胶片地址";
            this.txt胶片地址.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl胶片地址);
            this.tabSurgery.Controls.Add(this.txt胶片地址);
            // 
            // lbl是否已归档
            // 
            this.lbl是否已归档.Location = new System.Drawing.Point(312, 197);
            this.lbl是否已归档.Name = "lbl是否已归档";
            this.lbl是否已归档.Size = new System.Drawing.Size(90, 18);
            this.lbl是否已归档.Text = "种子样本：";
            this.lbl是否已归档.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt是否已归档
            // 
            this.txt是否已归档.Location = new System.Drawing.Point(406, 194);
            this.txt是否已归档.Name = "txt是否已归档";
            this.txt是否已归档.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl是否已归档);
            this.tabSurgery.Controls.Add(this.txt是否已归档);
            // 
            // chk是否已归档
            // 
            this.chk是否已归档.AutoSize = true;
            this.chk是否已归档.Location = new System.Drawing.Point(106, 224);
            this.chk是否已归档.Name = "chk是否已归档";
            this.chk是否已归档.Text = "已归档";
            this.tabSurgery.Controls.Add(this.chk是否已归档);
            // 
            // lbl手术备注
            // 
            this.lbl手术备注.Location = new System.Drawing.Point(612, 197);
            this.lbl手术备注.Name = "lbl手术备注";
            this.lbl手术备注.Size = new System.Drawing.Size(90, 18);
            this.lbl手术备注.Text = "手术备注：";
            this.lbl手术备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt手术备注
            // 
            this.txt手术备注.Location = new System.Drawing.Point(706, 194);
            this.txt手术备注.Name = "txt手术备注";
            this.txt手术备注.Size = new System.Drawing.Size(180, 21);
            this.tabSurgery.Controls.Add(this.lbl手术备注);
            this.tabSurgery.Controls.Add(this.txt手术备注);
            // 
            // tabSurgery
            // 
            this.tabSurgery.Name = "tabSurgery";
            this.tabSurgery.Text = "手术信息";
            this.tabSurgery.UseVisualStyleBackColor = true;
            this.tabControl.Controls.Add(this.tabSurgery);
            // 
            // lbl有无化疗项目
            // 
            this.lbl有无化疗项目.Location = new System.Drawing.Point(12, 17);
            this.lbl有无化疗项目.Name = "lbl有无化疗项目";
            this.lbl有无化疗项目.Size = new System.Drawing.Size(90, 18);
            this.lbl有无化疗项目.Text = "有无化疗项目：";
            this.lbl有无化疗项目.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt有无化疗项目
            // 
            this.txt有无化疗项目.Location = new System.Drawing.Point(106, 14);
            this.txt有无化疗项目.Name = "txt有无化疗项目";
            this.txt有无化疗项目.Size = new System.Drawing.Size(180, 21);
            this.tabChemo.Controls.Add(this.lbl有无化疗项目);
            this.tabChemo.Controls.Add(this.txt有无化疗项目);
            // 
            // lbl一般状况
            // 
            this.lbl一般状况.Location = new System.Drawing.Point(312, 17);
            this.lbl一般状况.Name = "lbl一般状况";
            this.lbl一般状况.Size = new System.Drawing.Size(90, 18);
            this.lbl一般状况.Text = "一般状况：";
            this.lbl一般状况.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt一般状况
            // 
            this.txt一般状况.Location = new System.Drawing.Point(406, 14);
            this.txt一般状况.Name = "txt一般状况";
            this.txt一般状况.Size = new System.Drawing.Size(180, 21);
            this.tabChemo.Controls.Add(this.lbl一般状况);
            this.tabChemo.Controls.Add(this.txt一般状况);
            // 
            // lbl身高
            // 
            this.lbl身高.Location = new System.Drawing.Point(612, 17);
            this.lbl身高.Name = "lbl身高";
            this.lbl身高.Size = new System.Drawing.Size(90, 18);
            this.lbl身高.Text = "身高(cm)：";
            this.lbl身高.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt身高
            // 
            this.txt身高.Location = new System.Drawing.Point(706, 14);
            this.txt身高.Name = "txt身高";
            this.txt身高.Size = new System.Drawing.Size(180, 21);
            this.tabChemo.Controls.Add(this.lbl身高);
            this.tabChemo.Controls.Add(this.txt身高);
            // 
            // lbl体重
            // 
            this.lbl体重.Location = new System.Drawing.Point(12, 47);
            this.lbl体重.Name = "lbl体重";
            this.lbl体重.Size = new System.Drawing.Size(90, 18);
            this.lbl体重.Text = "体重(kg)：";
            this.lbl体重.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt体重
            // 
            this.txt体重.Location = new System.Drawing.Point(106, 44);
            this.txt体重.Name = "txt体重";
            this.txt体重.Size = new System.Drawing.Size(180, 21);
            this.tabChemo.Controls.Add(this.lbl体重);
            this.tabChemo.Controls.Add(this.txt体重);
            // 
            // lbl体表面积
            // 
            this.lbl体表面积.Location = new System.Drawing.Point(312, 47);
            this.lbl体表面积.Name = "lbl体表面积";
            this.lbl体表面积.Size = new System.Drawing.Size(90, 18);
            this.lbl体表面积.Text = "体表面积(m²)：";
            this.lbl体表面积.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt体表面积
            // 
            this.txt体表面积.Location = new System.Drawing.Point(406, 44);
            this.txt体表面积.Name = "txt体表面积";
            this.txt体表面积.Size = new System.Drawing.Size(180, 21);
            this.tabChemo.Controls.Add(this.lbl体表面积);
            this.tabChemo.Controls.Add(this.txt体表面积);
            // 
            // lbl化疗开始日期
            // 
            this.lbl化疗开始日期.Location = new System.Drawing.Point(612, 47);
            this.lbl化疗开始日期.Name = "lbl化疗开始日期";
            this.lbl化疗开始日期.Size = new System.Drawing.Size(90, 18);
            this.lbl化疗开始日期.Text = "化疗开始日期：";
            this.lbl化疗开始日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt化疗开始日期
            // 
            this.txt化疗开始日期.Location = new System.Drawing.Point(706, 44);
            this.txt化疗开始日期.Name = "txt化疗开始日期";
            this.txt化疗开始日期.Size = new System.Drawing.Size(180, 21);
            this.txt化疗开始日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tabChemo.Controls.Add(this.lbl化疗开始日期);
            this.tabChemo.Controls.Add(this.txt化疗开始日期);
            // 
            // lbl化疗结束日期
            // 
            this.lbl化疗结束日期.Location = new System.Drawing.Point(12, 77);
            this.lbl化疗结束日期.Name = "lbl化疗结束日期";
            this.lbl化疗结束日期.Size = new System.Drawing.Size(90, 18);
            this.lbl化疗结束日期.Text = "化疗结束日期：";
            this.lbl化疗结束日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt化疗结束日期
            // 
            this.txt化疗结束日期.Location = new System.Drawing.Point(106, 74);
            this.txt化疗结束日期.Name = "txt化疗结束日期";
            this.txt化疗结束日期.Size = new System.Drawing.Size(180, 21);
            this.txt化疗结束日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tabChemo.Controls.Add(this.lbl化疗结束日期);
            this.tabChemo.Controls.Add(this.txt化疗结束日期);
            // 
            // lbl化疗方案
            // 
            this.lbl化疗方案.Location = new System.Drawing.Point(312, 77);
            this.lbl化疗方案.Name = "lbl化疗方案";
            this.lbl化疗方案.Size = new System.Drawing.Size(90, 18);
            this.lbl化疗方案.Text = "化疗方案：";
            this.lbl化疗方案.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt化疗方案
            // 
            this.txt化疗方案.Location = new System.Drawing.Point(406, 74);
            this.txt化疗方案.Name = "txt化疗方案";
            this.txt化疗方案.Size = new System.Drawing.Size(180, 21);
            this.tabChemo.Controls.Add(this.lbl化疗方案);
            this.tabChemo.Controls.Add(this.txt化疗方案);
            // 
            // lbl化疗不良反应
            // 
            this.lbl化疗不良反应.Location = new System.Drawing.Point(612, 77);
            this.lbl化疗不良反应.Name = "lbl化疗不良反应";
            this.lbl化疗不良反应.Size = new System.Drawing.Size(90, 18);
            this.lbl化疗不良反应.Text = "化疗不良反应：";
            this.lbl化疗不良反应.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt化疗不良反应
            // 
            this.txt化疗不良反应.Location = new System.Drawing.Point(706, 74);
            this.txt化疗不良反应.Name = "txt化疗不良反应";
            this.txt化疗不良反应.Size = new System.Drawing.Size(180, 21);
            this.tabChemo.Controls.Add(this.lbl化疗不良反应);
            this.tabChemo.Controls.Add(this.txt化疗不良反应);
            // 
            // lbl疗效评价
            // 
            this.lbl疗效评价.Location = new System.Drawing.Point(12, 107);
            this.lbl疗效评价.Name = "lbl疗效评价";
            this.lbl疗效评价.Size = new System.Drawing.Size(90, 18);
            this.lbl疗效评价.Text = "疗效评价：";
            this.lbl疗效评价.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt疗效评价
            // 
            this.txt疗效评价.Location = new System.Drawing.Point(106, 104);
            this.txt疗效评价.Name = "txt疗效评价";
            this.txt疗效评价.Size = new System.Drawing.Size(180, 21);
            this.tabChemo.Controls.Add(this.lbl疗效评价);
            this.tabChemo.Controls.Add(this.txt疗效评价);
            // 
            // lbl化疗备注
            // 
            this.lbl化疗备注.Location = new System.Drawing.Point(312, 107);
            this.lbl化疗备注.Name = "lbl化疗备注";
            this.lbl化疗备注.Size = new System.Drawing.Size(90, 18);
            this.lbl化疗备注.Text = "化疗备注：";
            this.lbl化疗备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt化疗备注
            // 
            this.txt化疗备注.Location = new System.Drawing.Point(406, 104);
            this.txt化疗备注.Name = "txt化疗备注";
            this.txt化疗备注.Size = new System.Drawing.Size(180, 21);
            this.tabChemo.Controls.Add(this.lbl化疗备注);
            this.tabChemo.Controls.Add(this.txt化疗备注);
            // 
            // tabChemo
            // 
            this.tabChemo.Name = "tabChemo";
            this.tabChemo.Text = "化疗信息";
            this.tabChemo.UseVisualStyleBackColor = true;
            this.tabControl.Controls.Add(this.tabChemo);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.Location = new System.Drawing.Point(430, 432);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 28);
            this.btnAdd.Text = "新增";
            this.Controls.Add(this.btnAdd);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnUpdate.Location = new System.Drawing.Point(525, 432);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85, 28);
            this.btnUpdate.Text = "保存修改";
            this.Controls.Add(this.btnUpdate);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.Location = new System.Drawing.Point(620, 432);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.Text = "删除";
            this.Controls.Add(this.btnDelete);
            // 
            // btnExportRep
            // 
            this.btnExportRep.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnExportRep.Location = new System.Drawing.Point(715, 432);
            this.btnExportRep.Name = "btnExportRep";
            this.btnExportRep.Size = new System.Drawing.Size(85, 28);
            this.btnExportRep.Text = "导出报告";
            this.Controls.Add(this.btnExportRep);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnExit.Location = new System.Drawing.Point(810, 432);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 28);
            this.btnExit.Text = "关闭";
            this.Controls.Add(this.btnExit);
            // 
            // datePickerControl化疗开始日期 (the year/month/day entry; the date pickers above hold the value)
            // 
            this.datePickerControl化疗开始日期.Name = "datePickerControl化疗开始日期";
            this.datePickerControl化疗开始日期.Visible = false;
            this.Controls.Add(this.datePickerControl化疗开始日期);
            // 
            // datePickerControl化疗结束日期 (the year/month/day entry; the date pickers above hold the value)
            // 
            this.datePickerControl化疗结束日期.Name = "datePickerControl化疗结束日期";
            this.datePickerControl化疗结束日期.Visible = false;
            this.Controls.Add(this.datePickerControl化疗结束日期);
            // 
            // datePickerControl手术日期 (the year/month/day entry; the date pickers above hold the value)
            // 
            this.datePickerControl手术日期.Name = "datePickerControl手术日期";
            this.datePickerControl手术日期.Visible = false;
            this.Controls.Add(this.datePickerControl手术日期);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.Location = new System.Drawing.Point(8, 8);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(912, 414);
            // 
            // FrmEditTumor
            // 
            this.ClientSize = new System.Drawing.Size(928, 470);
            this.Controls.Add(this.tabControl);
            this.MinimizeBox = false;
            this.Name = "FrmEditTumor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "病例信息";
            this.Load += new System.EventHandler(this.患者基本信息_Load);
            this.ResumeLayout(false);
        }
    }
}
