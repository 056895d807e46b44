namespace MELNEMEX.Hotel.UI.Report {
    public class KFNightCheckReport : BaseForm {
        private global::System.ComponentModel.IContainer components = null;
        private global::System.Windows.Forms.TabControl tagReport;
        private global::System.Windows.Forms.TabPage tabPage1;
        private global::System.Windows.Forms.GroupBox grbCondition;
        private global::System.Windows.Forms.DateTimePicker dateTimePicker1;
        private global::System.Windows.Forms.Button btnOk;
        private global::System.Windows.Forms.Button btnExport;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.GroupBox grbReport;
        private global::System.Windows.Forms.Label lblTaoFanGeShu;
        private global::System.Windows.Forms.Label lblWaiMaiDingDanShu;
        private global::System.Windows.Forms.Label lblCunBuPanYingShouHeJi;
        private global::System.Windows.Forms.Label lblLiuChuHeJi;
        private global::System.Windows.Forms.Label lblWaiMaiJinEHeJi;
        private global::System.Windows.Forms.Label lblCheDuiYingYeJinE;
        private global::System.Windows.Forms.Label lblXjfUsd;
        private global::System.Windows.Forms.Label lblHuiYuanJiFen;
        private global::System.Windows.Forms.Label lblMoFangJinE;
        private global::System.Windows.Forms.Label lblTuiFangJinE;
        private global::System.Windows.Forms.Label lblZaiZhuJinE;
        private global::System.Windows.Forms.Label lblTuangouJinE;
        private global::System.Windows.Forms.Label lblJujianJinE;
        private global::System.Windows.Forms.Label lblWeiYueJinE;
        private global::System.Windows.Forms.Label lblWeiBianGengFuKuan;
        private global::System.Windows.Forms.Label lblJiChuJinE;
        private global::System.Windows.Forms.Label lblQiTaFuKuanFangSHi;
        private global::System.Windows.Forms.Label lblYingCun2;
        private global::System.Windows.Forms.Label lblYingCun1;
        private global::System.Windows.Forms.Label lblYouHuiFangShi;
        private global::System.Windows.Forms.Label lblYouHuiJinE;
        private global::System.Windows.Forms.Label lblWaiMaiDingDanJinE;
        private global::System.Windows.Forms.Label lblWangLaiZhangZhangHu2;
        private global::System.Windows.Forms.Label lblWangLaiZhangZhangHu1;
        private global::System.Windows.Forms.Label lblJianDingYingYe;
        private global::System.Windows.Forms.Label lblTuiFangShuLiang;
        private global::System.Windows.Forms.Label lblMoFangShuLiang;
        private global::System.Windows.Forms.Label lblWeiZhiFang;
        private global::System.Windows.Forms.CheckBox cbxShifouYingxiao;
        private global::System.Windows.Forms.Label lblFangjianqu;
        private global::System.Windows.Forms.ListView lvReportBody;
        private global::System.Windows.Forms.ColumnHeader columnHeader1;
        private global::System.Windows.Forms.ColumnHeader columnHeader2;
        private global::System.Windows.Forms.ColumnHeader columnHeader3;
        private global::System.Windows.Forms.ColumnHeader columnHeader4;
        private global::System.Windows.Forms.ColumnHeader columnHeader5;
        private global::System.Windows.Forms.ColumnHeader columnHeader6;
        private global::System.Windows.Forms.ColumnHeader columnHeader7;
        private global::System.Windows.Forms.ColumnHeader columnHeader8;
        private global::System.Windows.Forms.ColumnHeader columnHeader9;
        private global::System.Windows.Forms.ColumnHeader columnHeader10;
        private global::System.Windows.Forms.ColumnHeader columnHeader11;
        private global::System.Windows.Forms.ColumnHeader columnHeader12;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            tagReport = new global::System.Windows.Forms.TabControl();
            tabPage1 = new global::System.Windows.Forms.TabPage();
            grbCondition = new global::System.Windows.Forms.GroupBox();
            dateTimePicker1 = new global::System.Windows.Forms.DateTimePicker();
            btnOk = new global::System.Windows.Forms.Button();
            btnExport = new global::System.Windows.Forms.Button();
            label1 = new global::System.Windows.Forms.Label();
            grbReport = new global::System.Windows.Forms.GroupBox();
            lblWeiZhiFang = new global::System.Windows.Forms.Label();
            lblWeiYueJinE = new global::System.Windows.Forms.Label();
            lblYouHuiJinE = new global::System.Windows.Forms.Label();
            lblXjfUsd = new global::System.Windows.Forms.Label();
            lblWangLaiZhangZhangHu1 = new global::System.Windows.Forms.Label();
            lblQiTaFuKuanFangSHi = new global::System.Windows.Forms.Label();
            lblTuiFangJinE = new global::System.Windows.Forms.Label();
            lblCunBuPanYingShouHeJi = new global::System.Windows.Forms.Label();
            lblMoFangShuLiang = new global::System.Windows.Forms.Label();
            lblYouHuiFangShi = new global::System.Windows.Forms.Label();
            lblJujianJinE = new global::System.Windows.Forms.Label();
            lblCheDuiYingYeJinE = new global::System.Windows.Forms.Label();
            lblTuiFangShuLiang = new global::System.Windows.Forms.Label();
            lblYingCun1 = new global::System.Windows.Forms.Label();
            lblTuangouJinE = new global::System.Windows.Forms.Label();
            lblWaiMaiJinEHeJi = new global::System.Windows.Forms.Label();
            lblJianDingYingYe = new global::System.Windows.Forms.Label();
            lblYingCun2 = new global::System.Windows.Forms.Label();
            lblZaiZhuJinE = new global::System.Windows.Forms.Label();
            lblLiuChuHeJi = new global::System.Windows.Forms.Label();
            lblWangLaiZhangZhangHu2 = new global::System.Windows.Forms.Label();
            lblJiChuJinE = new global::System.Windows.Forms.Label();
            lblMoFangJinE = new global::System.Windows.Forms.Label();
            lblWaiMaiDingDanShu = new global::System.Windows.Forms.Label();
            lblWaiMaiDingDanJinE = new global::System.Windows.Forms.Label();
            lblWeiBianGengFuKuan = new global::System.Windows.Forms.Label();
            lblHuiYuanJiFen = new global::System.Windows.Forms.Label();
            lblTaoFanGeShu = new global::System.Windows.Forms.Label();
            cbxShifouYingxiao = new global::System.Windows.Forms.CheckBox();
            lblFangjianqu = new global::System.Windows.Forms.Label();
            lvReportBody = new global::System.Windows.Forms.ListView();
            columnHeader1 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader2 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader3 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader4 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader5 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader6 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader7 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader8 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader9 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader10 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader11 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader12 = new global::System.Windows.Forms.ColumnHeader();
            tagReport.SuspendLayout();
            tabPage1.SuspendLayout();
            grbCondition.SuspendLayout();
            grbReport.SuspendLayout();
            SuspendLayout();
            // 
            // tagReport
            // 
            tagReport.Controls.Add(tabPage1);
            tagReport.Dock = global::System.Windows.Forms.DockStyle.Fill;
            tagReport.Location = new global::System.Drawing.Point(0, 0);
            tagReport.Name = "tagReport";
            tagReport.SelectedIndex = 0;
            tagReport.Size = new global::System.Drawing.Size(859, 610);
            tagReport.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(grbReport);
            tabPage1.Controls.Add(grbCondition);
            tabPage1.Location = new global::System.Drawing.Point(4, 21);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new global::System.Windows.Forms.Padding(3);
            tabPage1.Size = new global::System.Drawing.Size(851, 585);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // grbCondition
            // 
            grbCondition.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            grbCondition.Controls.Add(cbxShifouYingxiao);
            grbCondition.Controls.Add(dateTimePicker1);
            grbCondition.Controls.Add(btnOk);
            grbCondition.Controls.Add(btnExport);
            grbCondition.Controls.Add(lblFangjianqu);
            grbCondition.Controls.Add(lblTaoFanGeShu);
            grbCondition.Controls.Add(lblWaiMaiDingDanShu);
            grbCondition.Controls.Add(lblCunBuPanYingShouHeJi);
            grbCondition.Controls.Add(lblLiuChuHeJi);
            grbCondition.Controls.Add(lblWaiMaiJinEHeJi);
            grbCondition.Controls.Add(lblCheDuiYingYeJinE);
            grbCondition.Controls.Add(lblXjfUsd);
            grbCondition.Controls.Add(lblHuiYuanJiFen);
            grbCondition.Controls.Add(lblMoFangJinE);
            grbCondition.Controls.Add(lblTuiFangJinE);
            grbCondition.Controls.Add(lblZaiZhuJinE);
            grbCondition.Controls.Add(lblTuangouJinE);
            grbCondition.Controls.Add(lblJujianJinE);
            grbCondition.Controls.Add(lblWeiYueJinE);
            grbCondition.Controls.Add(lblWeiBianGengFuKuan);
            grbCondition.Controls.Add(lblJiChuJinE);
            grbCondition.Controls.Add(lblQiTaFuKuanFangSHi);
            grbCondition.Controls.Add(lblYingCun2);
            grbCondition.Controls.Add(lblYingCun1);
            grbCondition.Controls.Add(lblYouHuiFangShi);
            grbCondition.Controls.Add(lblYouHuiJinE);
            grbCondition.Controls.Add(lblWaiMaiDingDanJinE);
            grbCondition.Controls.Add(lblWangLaiZhangZhangHu2);
            grbCondition.Controls.Add(lblWangLaiZhangZhangHu1);
            grbCondition.Controls.Add(lblJianDingYingYe);
            grbCondition.Controls.Add(lblTuiFangShuLiang);
            grbCondition.Controls.Add(lblMoFangShuLiang);
            grbCondition.Controls.Add(lblWeiZhiFang);
            grbCondition.Controls.Add(label1);
            grbCondition.Location = new global::System.Drawing.Point(8, 6);
            grbCondition.Name = "grbCondition";
            grbCondition.Size = new global::System.Drawing.Size(837, 146);
            grbCondition.TabIndex = 5;
            grbCondition.TabStop = false;
            grbCondition.Text = "";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.CustomFormat = "";
            dateTimePicker1.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePicker1.Location = new global::System.Drawing.Point(73, 18);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new global::System.Drawing.Size(95, 21);
            dateTimePicker1.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.Location = new global::System.Drawing.Point(287, 16);
            btnOk.Name = "btnOk";
            btnOk.Size = new global::System.Drawing.Size(75, 23);
            btnOk.TabIndex = 7;
            btnOk.Text = "";
            // 
            // btnExport
            // 
            btnExport.Location = new global::System.Drawing.Point(192, 16);
            btnExport.Name = "btnExport";
            btnExport.Size = new global::System.Drawing.Size(75, 23);
            btnExport.TabIndex = 6;
            btnExport.Text = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new global::System.Drawing.Point(14, 23);
            label1.Name = "label1";
            label1.Size = new global::System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "";
            // 
            // grbReport
            // 
            grbReport.Controls.Add(lvReportBody);
            grbReport.Location = new global::System.Drawing.Point(8, 158);
            grbReport.Name = "grbReport";
            grbReport.Size = new global::System.Drawing.Size(835, 421);
            grbReport.TabIndex = 6;
            grbReport.TabStop = false;
            grbReport.Text = "";
            // 
            // lblWeiZhiFang
            // 
            lblWeiZhiFang.AutoSize = true;
            lblWeiZhiFang.Location = new global::System.Drawing.Point(14, 55);
            lblWeiZhiFang.Name = "lblWeiZhiFang";
            lblWeiZhiFang.Size = new global::System.Drawing.Size(77, 12);
            lblWeiZhiFang.TabIndex = 1;
            lblWeiZhiFang.Text = "";
            // 
            // lblWeiYueJinE
            // 
            lblWeiYueJinE.AutoSize = true;
            lblWeiYueJinE.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblWeiYueJinE.ForeColor = global::System.Drawing.Color.Red;
            lblWeiYueJinE.Location = new global::System.Drawing.Point(97, 55);
            lblWeiYueJinE.Name = "lblWeiYueJinE";
            lblWeiYueJinE.Size = new global::System.Drawing.Size(33, 12);
            lblWeiYueJinE.TabIndex = 1;
            lblWeiYueJinE.Text = "";
            // 
            // lblYouHuiJinE
            // 
            lblYouHuiJinE.AutoSize = true;
            lblYouHuiJinE.Location = new global::System.Drawing.Point(14, 76);
            lblYouHuiJinE.Name = "lblYouHuiJinE";
            lblYouHuiJinE.Size = new global::System.Drawing.Size(77, 12);
            lblYouHuiJinE.TabIndex = 1;
            lblYouHuiJinE.Text = "";
            // 
            // lblXjfUsd
            // 
            lblXjfUsd.AutoSize = true;
            lblXjfUsd.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblXjfUsd.ForeColor = global::System.Drawing.Color.Red;
            lblXjfUsd.Location = new global::System.Drawing.Point(97, 76);
            lblXjfUsd.Name = "lblXjfUsd";
            lblXjfUsd.Size = new global::System.Drawing.Size(33, 12);
            lblXjfUsd.TabIndex = 1;
            lblXjfUsd.Text = "";
            // 
            // lblWangLaiZhangZhangHu1
            // 
            lblWangLaiZhangZhangHu1.AutoSize = true;
            lblWangLaiZhangZhangHu1.Location = new global::System.Drawing.Point(14, 97);
            lblWangLaiZhangZhangHu1.Name = "lblWangLaiZhangZhangHu1";
            lblWangLaiZhangZhangHu1.Size = new global::System.Drawing.Size(161, 12);
            lblWangLaiZhangZhangHu1.TabIndex = 1;
            lblWangLaiZhangZhangHu1.Text = "";
            // 
            // lblQiTaFuKuanFangSHi
            // 
            lblQiTaFuKuanFangSHi.AutoSize = true;
            lblQiTaFuKuanFangSHi.Location = new global::System.Drawing.Point(14, 118);
            lblQiTaFuKuanFangSHi.Name = "lblQiTaFuKuanFangSHi";
            lblQiTaFuKuanFangSHi.Size = new global::System.Drawing.Size(161, 12);
            lblQiTaFuKuanFangSHi.TabIndex = 1;
            lblQiTaFuKuanFangSHi.Text = "";
            // 
            // lblTuiFangJinE
            // 
            lblTuiFangJinE.AutoSize = true;
            lblTuiFangJinE.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblTuiFangJinE.ForeColor = global::System.Drawing.Color.Red;
            lblTuiFangJinE.Location = new global::System.Drawing.Point(181, 97);
            lblTuiFangJinE.Name = "lblTuiFangJinE";
            lblTuiFangJinE.Size = new global::System.Drawing.Size(33, 12);
            lblTuiFangJinE.TabIndex = 1;
            lblTuiFangJinE.Text = "";
            // 
            // lblCunBuPanYingShouHeJi
            // 
            lblCunBuPanYingShouHeJi.AutoSize = true;
            lblCunBuPanYingShouHeJi.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblCunBuPanYingShouHeJi.ForeColor = global::System.Drawing.Color.Red;
            lblCunBuPanYingShouHeJi.Location = new global::System.Drawing.Point(181, 118);
            lblCunBuPanYingShouHeJi.Name = "lblCunBuPanYingShouHeJi";
            lblCunBuPanYingShouHeJi.Size = new global::System.Drawing.Size(33, 12);
            lblCunBuPanYingShouHeJi.TabIndex = 1;
            lblCunBuPanYingShouHeJi.Text = "";
            // 
            // lblMoFangShuLiang
            // 
            lblMoFangShuLiang.AutoSize = true;
            lblMoFangShuLiang.Location = new global::System.Drawing.Point(215, 55);
            lblMoFangShuLiang.Name = "lblMoFangShuLiang";
            lblMoFangShuLiang.Size = new global::System.Drawing.Size(101, 12);
            lblMoFangShuLiang.TabIndex = 1;
            lblMoFangShuLiang.Text = "";
            // 
            // lblYouHuiFangShi
            // 
            lblYouHuiFangShi.AutoSize = true;
            lblYouHuiFangShi.Location = new global::System.Drawing.Point(215, 76);
            lblYouHuiFangShi.Name = "lblYouHuiFangShi";
            lblYouHuiFangShi.Size = new global::System.Drawing.Size(101, 12);
            lblYouHuiFangShi.TabIndex = 1;
            lblYouHuiFangShi.Text = "";
            // 
            // lblJujianJinE
            // 
            lblJujianJinE.AutoSize = true;
            lblJujianJinE.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblJujianJinE.ForeColor = global::System.Drawing.Color.Red;
            lblJujianJinE.Location = new global::System.Drawing.Point(321, 55);
            lblJujianJinE.Name = "lblJujianJinE";
            lblJujianJinE.Size = new global::System.Drawing.Size(33, 12);
            lblJujianJinE.TabIndex = 1;
            lblJujianJinE.Text = "";
            // 
            // lblCheDuiYingYeJinE
            // 
            lblCheDuiYingYeJinE.AutoSize = true;
            lblCheDuiYingYeJinE.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblCheDuiYingYeJinE.ForeColor = global::System.Drawing.Color.Red;
            lblCheDuiYingYeJinE.Location = new global::System.Drawing.Point(321, 76);
            lblCheDuiYingYeJinE.Name = "lblCheDuiYingYeJinE";
            lblCheDuiYingYeJinE.Size = new global::System.Drawing.Size(33, 12);
            lblCheDuiYingYeJinE.TabIndex = 1;
            lblCheDuiYingYeJinE.Text = "";
            // 
            // lblTuiFangShuLiang
            // 
            lblTuiFangShuLiang.AutoSize = true;
            lblTuiFangShuLiang.Location = new global::System.Drawing.Point(421, 55);
            lblTuiFangShuLiang.Name = "lblTuiFangShuLiang";
            lblTuiFangShuLiang.Size = new global::System.Drawing.Size(89, 12);
            lblTuiFangShuLiang.TabIndex = 1;
            lblTuiFangShuLiang.Text = "";
            // 
            // lblYingCun1
            // 
            lblYingCun1.AutoSize = true;
            lblYingCun1.Location = new global::System.Drawing.Point(421, 76);
            lblYingCun1.Name = "lblYingCun1";
            lblYingCun1.Size = new global::System.Drawing.Size(89, 12);
            lblYingCun1.TabIndex = 1;
            lblYingCun1.Text = "";
            // 
            // lblTuangouJinE
            // 
            lblTuangouJinE.AutoSize = true;
            lblTuangouJinE.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblTuangouJinE.ForeColor = global::System.Drawing.Color.Red;
            lblTuangouJinE.Location = new global::System.Drawing.Point(513, 55);
            lblTuangouJinE.Name = "lblTuangouJinE";
            lblTuangouJinE.Size = new global::System.Drawing.Size(33, 12);
            lblTuangouJinE.TabIndex = 1;
            lblTuangouJinE.Text = "";
            // 
            // lblWaiMaiJinEHeJi
            // 
            lblWaiMaiJinEHeJi.AutoSize = true;
            lblWaiMaiJinEHeJi.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblWaiMaiJinEHeJi.ForeColor = global::System.Drawing.Color.Red;
            lblWaiMaiJinEHeJi.Location = new global::System.Drawing.Point(513, 76);
            lblWaiMaiJinEHeJi.Name = "lblWaiMaiJinEHeJi";
            lblWaiMaiJinEHeJi.Size = new global::System.Drawing.Size(12, 12);
            lblWaiMaiJinEHeJi.TabIndex = 1;
            lblWaiMaiJinEHeJi.Text = "";
            // 
            // lblJianDingYingYe
            // 
            lblJianDingYingYe.AutoSize = true;
            lblJianDingYingYe.Location = new global::System.Drawing.Point(629, 55);
            lblJianDingYingYe.Name = "lblJianDingYingYe";
            lblJianDingYingYe.Size = new global::System.Drawing.Size(89, 12);
            lblJianDingYingYe.TabIndex = 1;
            lblJianDingYingYe.Text = "";
            // 
            // lblYingCun2
            // 
            lblYingCun2.AutoSize = true;
            lblYingCun2.Location = new global::System.Drawing.Point(629, 76);
            lblYingCun2.Name = "lblYingCun2";
            lblYingCun2.Size = new global::System.Drawing.Size(89, 12);
            lblYingCun2.TabIndex = 1;
            lblYingCun2.Text = "";
            // 
            // lblZaiZhuJinE
            // 
            lblZaiZhuJinE.AutoSize = true;
            lblZaiZhuJinE.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblZaiZhuJinE.ForeColor = global::System.Drawing.Color.Red;
            lblZaiZhuJinE.Location = new global::System.Drawing.Point(720, 55);
            lblZaiZhuJinE.Name = "lblZaiZhuJinE";
            lblZaiZhuJinE.Size = new global::System.Drawing.Size(33, 12);
            lblZaiZhuJinE.TabIndex = 1;
            lblZaiZhuJinE.Text = "";
            // 
            // lblLiuChuHeJi
            // 
            lblLiuChuHeJi.AutoSize = true;
            lblLiuChuHeJi.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblLiuChuHeJi.ForeColor = global::System.Drawing.Color.Red;
            lblLiuChuHeJi.Location = new global::System.Drawing.Point(720, 76);
            lblLiuChuHeJi.Name = "lblLiuChuHeJi";
            lblLiuChuHeJi.Size = new global::System.Drawing.Size(12, 12);
            lblLiuChuHeJi.TabIndex = 1;
            lblLiuChuHeJi.Text = "";
            // 
            // lblWangLaiZhangZhangHu2
            // 
            lblWangLaiZhangZhangHu2.AutoSize = true;
            lblWangLaiZhangZhangHu2.Location = new global::System.Drawing.Point(269, 97);
            lblWangLaiZhangZhangHu2.Name = "lblWangLaiZhangZhangHu2";
            lblWangLaiZhangZhangHu2.Size = new global::System.Drawing.Size(59, 12);
            lblWangLaiZhangZhangHu2.TabIndex = 1;
            lblWangLaiZhangZhangHu2.Text = "";
            // 
            // lblJiChuJinE
            // 
            lblJiChuJinE.AutoSize = true;
            lblJiChuJinE.Location = new global::System.Drawing.Point(269, 118);
            lblJiChuJinE.Name = "lblJiChuJinE";
            lblJiChuJinE.Size = new global::System.Drawing.Size(59, 12);
            lblJiChuJinE.TabIndex = 1;
            lblJiChuJinE.Text = "";
            // 
            // lblMoFangJinE
            // 
            lblMoFangJinE.AutoSize = true;
            lblMoFangJinE.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblMoFangJinE.ForeColor = global::System.Drawing.Color.Red;
            lblMoFangJinE.Location = new global::System.Drawing.Point(334, 97);
            lblMoFangJinE.Name = "lblMoFangJinE";
            lblMoFangJinE.Size = new global::System.Drawing.Size(33, 12);
            lblMoFangJinE.TabIndex = 1;
            lblMoFangJinE.Text = "";
            // 
            // lblWaiMaiDingDanShu
            // 
            lblWaiMaiDingDanShu.AutoSize = true;
            lblWaiMaiDingDanShu.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblWaiMaiDingDanShu.ForeColor = global::System.Drawing.Color.Red;
            lblWaiMaiDingDanShu.Location = new global::System.Drawing.Point(334, 118);
            lblWaiMaiDingDanShu.Name = "lblWaiMaiDingDanShu";
            lblWaiMaiDingDanShu.Size = new global::System.Drawing.Size(33, 12);
            lblWaiMaiDingDanShu.TabIndex = 1;
            lblWaiMaiDingDanShu.Text = "";
            // 
            // lblWaiMaiDingDanJinE
            // 
            lblWaiMaiDingDanJinE.AutoSize = true;
            lblWaiMaiDingDanJinE.Location = new global::System.Drawing.Point(446, 97);
            lblWaiMaiDingDanJinE.Name = "lblWaiMaiDingDanJinE";
            lblWaiMaiDingDanJinE.Size = new global::System.Drawing.Size(29, 12);
            lblWaiMaiDingDanJinE.TabIndex = 1;
            lblWaiMaiDingDanJinE.Text = "";
            // 
            // lblWeiBianGengFuKuan
            // 
            lblWeiBianGengFuKuan.AutoSize = true;
            lblWeiBianGengFuKuan.Location = new global::System.Drawing.Point(446, 118);
            lblWeiBianGengFuKuan.Name = "lblWeiBianGengFuKuan";
            lblWeiBianGengFuKuan.Size = new global::System.Drawing.Size(29, 12);
            lblWeiBianGengFuKuan.TabIndex = 1;
            lblWeiBianGengFuKuan.Text = "";
            // 
            // lblHuiYuanJiFen
            // 
            lblHuiYuanJiFen.AutoSize = true;
            lblHuiYuanJiFen.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblHuiYuanJiFen.ForeColor = global::System.Drawing.Color.Red;
            lblHuiYuanJiFen.Location = new global::System.Drawing.Point(481, 97);
            lblHuiYuanJiFen.Name = "lblHuiYuanJiFen";
            lblHuiYuanJiFen.Size = new global::System.Drawing.Size(33, 12);
            lblHuiYuanJiFen.TabIndex = 1;
            lblHuiYuanJiFen.Text = "";
            // 
            // lblTaoFanGeShu
            // 
            lblTaoFanGeShu.AutoSize = true;
            lblTaoFanGeShu.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblTaoFanGeShu.ForeColor = global::System.Drawing.Color.Red;
            lblTaoFanGeShu.Location = new global::System.Drawing.Point(481, 118);
            lblTaoFanGeShu.Name = "lblTaoFanGeShu";
            lblTaoFanGeShu.Size = new global::System.Drawing.Size(33, 12);
            lblTaoFanGeShu.TabIndex = 1;
            lblTaoFanGeShu.Text = "";
            // 
            // cbxShifouYingxiao
            // 
            cbxShifouYingxiao.AutoSize = true;
            cbxShifouYingxiao.Location = new global::System.Drawing.Point(631, 97);
            cbxShifouYingxiao.Name = "cbxShifouYingxiao";
            cbxShifouYingxiao.Size = new global::System.Drawing.Size(156, 16);
            cbxShifouYingxiao.TabIndex = 8;
            cbxShifouYingxiao.Text = "";
            cbxShifouYingxiao.UseVisualStyleBackColor = true;
            // 
            // lblFangjianqu
            // 
            lblFangjianqu.AutoSize = true;
            lblFangjianqu.Font = new global::System.Drawing.Font("", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblFangjianqu.ForeColor = global::System.Drawing.Color.Red;
            lblFangjianqu.Location = new global::System.Drawing.Point(629, 118);
            lblFangjianqu.Name = "lblFangjianqu";
            lblFangjianqu.Size = new global::System.Drawing.Size(161, 12);
            lblFangjianqu.TabIndex = 1;
            lblFangjianqu.Text = "";
            // 
            // lvReportBody
            // 
            lvReportBody.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader4,
            columnHeader5,
            columnHeader6,
            columnHeader7,
            columnHeader8,
            columnHeader9,
            columnHeader10,
            columnHeader11,
            columnHeader12});
            lvReportBody.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lvReportBody.GridLines = true;
            lvReportBody.HideSelection = false;
            lvReportBody.Location = new global::System.Drawing.Point(3, 17);
            lvReportBody.Name = "lvReportBody";
            lvReportBody.Size = new global::System.Drawing.Size(829, 401);
            lvReportBody.TabIndex = 0;
            lvReportBody.UseCompatibleStateImageBehavior = false;
            lvReportBody.View = global::System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "";
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "";
            columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "";
            columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "";
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "";
            columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "";
            columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "";
            columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "";
            columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "";
            columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "";
            columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "";
            columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "";
            columnHeader12.Width = 80;
            // 
            // KFNightCheckReport
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(859, 610);
            Controls.Add(tagReport);
            Name = "KFNightCheckReport";
            Text = "";
            tagReport.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            grbCondition.ResumeLayout(false);
            grbCondition.PerformLayout();
            grbReport.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
