namespace MELNEMEX.CodeGenerator.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class WinformClass
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Two pages: a single table's list and edit forms, and a master table with its detail table.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.groupBox1 = new GroupBox(); this.groupBox2 = new GroupBox(); this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox(); this.groupBox5 = new GroupBox(); this.groupBox6 = new GroupBox();
            this.groupBox7 = new GroupBox(); this.groupBox8 = new GroupBox(); this.groupBox9 = new GroupBox();
            this.groupBox10 = new GroupBox(); this.groupBox11 = new GroupBox(); this.groupBox12 = new GroupBox(); this.groupBox13 = new GroupBox();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label();
            this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label();
            this.comboBox1 = new ComboBox(); this.comboBox2 = new ComboBox(); this.comboBox3 = new ComboBox();
            this.fieldSelect1 = new FieldSelectControl(); this.fieldSelect2 = new FieldSelectControl(); this.fieldSelect3 = new FieldSelectControl();
            this.fieldSelect4 = new FieldSelectControl(); this.fieldSelect5 = new FieldSelectControl(); this.fieldSelect6 = new FieldSelectControl();
            this.fieldSelect7 = new FieldSelectControl(); this.fieldSelect8 = new FieldSelectControl(); this.fieldSelect9 = new FieldSelectControl();
            this.fieldSelect10 = new FieldSelectControl();
            this.tableViewList1 = new TableViewListControl(); this.tableViewList2 = new TableViewListControl(); this.tableViewList3 = new TableViewListControl();
            this.button1 = new Button(); this.button2 = new Button();
            this.radioButton1 = new RadioButton(); this.radioButton2 = new RadioButton(); this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton(); this.radioButton5 = new RadioButton(); this.radioButton6 = new RadioButton();
            this.radioButton7 = new RadioButton(); this.radioButton8 = new RadioButton(); this.radioButton9 = new RadioButton();
            this.radioButton10 = new RadioButton(); this.radioButton11 = new RadioButton(); this.radioButton12 = new RadioButton();
            this.radioButton13 = new RadioButton(); this.radioButton14 = new RadioButton();
            this.textBox1 = new TextBox(); this.textBox2 = new TextBox(); this.textBox3 = new TextBox(); this.textBox4 = new TextBox();
            this.checkBox1 = new CheckBox(); this.checkBox2 = new CheckBox(); this.checkBox3 = new CheckBox(); this.checkBox4 = new CheckBox();
            this.pictureBox1 = new PictureBox(); this.pictureBox2 = new PictureBox();
            this.SuspendLayout();

            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabPage1.Text = "单表界面";
            this.tabPage2.Text = "主从表界面";

            // single table
            Place(this.tabPage1, this.label1, "表/视图：", 12, 14, 90, 20);
            Place(this.tabPage1, this.tableViewList3, null, 105, 10, 250, 24);
            Group(this.tabPage1, this.groupBox1, "查询字段", 12, 44, 200, 220, this.fieldSelect1);
            Group(this.tabPage1, this.groupBox2, "列表显示字段", 220, 44, 200, 220, this.fieldSelect2);
            Group(this.tabPage1, this.groupBox3, "编辑必填字段", 428, 44, 200, 220, this.fieldSelect3);
            Group(this.tabPage1, this.groupBox10, "编辑字段", 636, 44, 200, 220, this.fieldSelect4);
            Place(this.tabPage1, this.label2, "重复检查字段：", 12, 278, 110, 20);
            Place(this.tabPage1, this.comboBox1, null, 125, 274, 200, 24);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            Options(this.tabPage1, this.groupBox4, "界面风格", 12, 308, this.radioButton1, "默认", this.radioButton2, "layim", this.radioButton3, "layui");
            Options(this.tabPage1, this.groupBox5, "框架", 280, 308, this.radioButton4, "Net40", this.radioButton5, "Net20");
            Options(this.tabPage1, this.groupBox6, "列表数据", 548, 308, this.radioButton6, "xml", this.radioButton7, "sql");
            Place(this.tabPage1, this.label3, "命名空间：", 12, 378, 90, 20);
            Place(this.tabPage1, this.textBox1, null, 105, 374, 250, 24);
            Place(this.tabPage1, this.label4, "输出目录：", 12, 408, 90, 20);
            Place(this.tabPage1, this.textBox2, null, 105, 404, 450, 24);
            Place(this.tabPage1, this.checkBox1, "保存为文件（否则在代码窗口中显示）", 105, 434, 400, 24);
            Place(this.tabPage1, this.button1, "生成代码", 560, 432, 110, 30);
            Place(this.tabPage1, this.pictureBox1, null, 680, 432, 30, 30);
            this.button1.Click += new System.EventHandler(this.button1_Click);

            // master and detail tables
            Place(this.tabPage2, this.label7, "主表：", 12, 14, 60, 20);
            Place(this.tabPage2, this.tableViewList1, null, 75, 10, 220, 24);
            Place(this.tabPage2, this.label8, "从表：", 310, 14, 60, 20);
            Place(this.tabPage2, this.tableViewList2, null, 373, 10, 220, 24);
            Group(this.tabPage2, this.groupBox11, "主表查询字段", 12, 44, 160, 200, this.fieldSelect5);
            Group(this.tabPage2, this.groupBox12, "主表显示字段", 180, 44, 160, 200, this.fieldSelect6);
            Group(this.tabPage2, this.groupBox13, "从表显示字段", 348, 44, 160, 200, this.fieldSelect7);
            Group(this.tabPage2, this.groupBox9, "从表编辑字段", 516, 44, 160, 200, this.fieldSelect8);
            Group(this.tabPage2, this.groupBox7, "主表编辑字段", 684, 44, 160, 200, this.fieldSelect10);
            Group(this.tabPage2, this.groupBox8, "编辑必填字段", 852, 44, 160, 200, this.fieldSelect9);
            Place(this.tabPage2, this.label9, "从表外键字段：", 12, 258, 110, 20);
            Place(this.tabPage2, this.comboBox2, null, 125, 254, 180, 24);
            Place(this.tabPage2, this.label10, "重复检查字段：", 320, 258, 110, 20);
            Place(this.tabPage2, this.comboBox3, null, 433, 254, 180, 24);
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            Place(this.tabPage2, this.checkBox2, "显示合计", 12, 288, 120, 24);
            Place(this.tabPage2, this.checkBox3, "生成编辑窗体", 140, 288, 140, 24);
            Place(this.tabPage2, this.checkBox4, "保存为文件", 290, 288, 140, 24);
            Options(this.tabPage2, new GroupBox(), "界面风格", 12, 318, this.radioButton8, "默认", this.radioButton9, "layui");
            Options(this.tabPage2, new GroupBox(), "列表数据", 280, 318, this.radioButton10, "xml", this.radioButton11, "sql", this.radioButton12, "json");
            Options(this.tabPage2, new GroupBox(), "框架", 548, 318, this.radioButton13, "Net40", this.radioButton14, "Net20");
            Place(this.tabPage2, this.label5, "命名空间：", 12, 388, 90, 20);
            Place(this.tabPage2, this.textBox3, null, 105, 384, 250, 24);
            Place(this.tabPage2, this.label6, "输出目录：", 12, 418, 90, 20);
            Place(this.tabPage2, this.textBox4, null, 105, 414, 450, 24);
            Place(this.tabPage2, this.button2, "生成代码", 560, 412, 110, 30);
            Place(this.tabPage2, this.pictureBox2, null, 680, 412, 30, 30);
            this.button2.Click += new System.EventHandler(this.button2_Click);

            this.ClientSize = new Size(1040, 500);
            this.Controls.Add(this.tabControl1);
            this.Name = "WinformClass";
            this.Text = "Winform 界面代码生成";
            this.TabText = this.Text;
            this.ResumeLayout(false);
        }

        private static void Place(Control parent, Control control, string text, int x, int y, int width, int height)
        {
            if (text != null)
            {
                control.Text = text;
            }
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
            parent.Controls.Add(control);
        }

        private static void Group(Control parent, GroupBox group, string text, int x, int y, int width, int height, Control content)
        {
            Place(parent, group, text, x, y, width, height);
            content.Dock = DockStyle.Fill;
            group.Controls.Add(content);
        }

        private static void Options(Control parent, GroupBox group, string text, int x, int y, params object[] radios)
        {
            Place(parent, group, text, x, y, 260, 60);
            for (int i = 0; i < radios.Length; i += 2)
            {
                RadioButton radio = (RadioButton)radios[i];
                Place(group, radio, (string)radios[i + 1], 10 + (i / 2) * 80, 24, 78, 24);
                radio.Checked = i == 0;
            }
        }
    }
}
