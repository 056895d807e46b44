/*
 * Lays out a window with one tab: date pickers, two combo boxes and a button sit above a paged
 * grid that resizes with the form, and a status strip holds a hidden progress bar.
 */
namespace MELNEMEX.Hotel.UI {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Pager.WinControl;

    public class FrmExpiredGoods : BaseForm {
        public FrmExpiredGoods()
        {
            InitializeComponent();
        }

        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox2;
        private WinGridViewPager winGridView1;
        private GroupBox groupBox1;
        private ComboBox cbmStorage;
        private Label label3;
        private ComboBox cbmUser;
        private Label label2;
        private DateTimePicker dtpEndTime;
        private DateTimePicker dtpStartTime;
        private Button btnQuery;
        private Label label1;
        private Label label4;
        private ContextMenuStrip cmmPrint;
        private ToolStripMenuItem printToolStripMenuItem;
        private StatusStrip statusStrip;
        private ToolStripProgressBar toolStripProgressBar;

        protected override void Dispose(bool disposing) {
            // Only the context menu is registered with components, so this releases it; child
            // controls are disposed through base.Dispose.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each container before children are added and resumed afterwards,
        /// so anchors and docking settle in one pass.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            groupBox2 = new GroupBox();
            winGridView1 = new WinGridViewPager();
            groupBox1 = new GroupBox();
            cbmStorage = new ComboBox();
            label3 = new Label();
            cbmUser = new ComboBox();
            label2 = new Label();
            dtpEndTime = new DateTimePicker();
            dtpStartTime = new DateTimePicker();
            btnQuery = new Button();
            label1 = new Label();
            label4 = new Label();
            cmmPrint = new ContextMenuStrip(components);
            printToolStripMenuItem = new ToolStripMenuItem();
            statusStrip = new StatusStrip();
            toolStripProgressBar = new ToolStripProgressBar();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            cmmPrint.SuspendLayout();
            statusStrip.SuspendLayout();
            SuspendLayout();

            // tabControl1
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(778, 637);
            tabControl1.TabIndex = 0;

            // tabPage1
            tabPage1.Controls.Add(groupBox2);
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Location = new Point(4, 21);
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(770, 612);
            tabPage1.TabIndex = 0;
            tabPage1.UseVisualStyleBackColor = true;

            // groupBox2
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(winGridView1);
            groupBox2.Location = new Point(3, 92);
            groupBox2.Size = new Size(761, 499);
            groupBox2.TabIndex = 15;
            groupBox2.TabStop = false;

            // winGridView1
            winGridView1.AppendedMenu = null;
            winGridView1.DataSource = null;
            winGridView1.DisplayColumns = "";
            winGridView1.Dock = DockStyle.Fill;
            winGridView1.Location = new Point(3, 17);
            winGridView1.MinimumSize = new Size(540, 0);
            winGridView1.PrintTitle = "";
            winGridView1.Size = new Size(755, 479);
            winGridView1.TabIndex = 2;

            // groupBox1
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(cbmStorage);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(cbmUser);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(dtpEndTime);
            groupBox1.Controls.Add(dtpStartTime);
            groupBox1.Controls.Add(btnQuery);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label4);
            groupBox1.Location = new Point(8, 6);
            groupBox1.Size = new Size(756, 80);
            groupBox1.TabIndex = 14;
            groupBox1.TabStop = false;

            // cbmStorage
            cbmStorage.FormattingEnabled = true;
            cbmStorage.Location = new Point(321, 18);
            cbmStorage.Size = new Size(121, 20);
            cbmStorage.TabIndex = 4;

            // label3
            label3.AutoSize = true;
            label3.Location = new Point(263, 21);
            label3.Size = new Size(53, 12);
            label3.TabIndex = 12;

            // cbmUser
            cbmUser.FormattingEnabled = true;
            cbmUser.Location = new Point(321, 49);
            cbmUser.Size = new Size(121, 20);
            cbmUser.TabIndex = 3;

            // label2
            label2.AutoSize = true;
            label2.Location = new Point(262, 52);
            label2.Size = new Size(53, 12);
            label2.TabIndex = 9;

            // dtpEndTime
            dtpEndTime.Format = DateTimePickerFormat.Custom;
            dtpEndTime.Location = new Point(73, 45);
            dtpEndTime.Size = new Size(161, 21);
            dtpEndTime.TabIndex = 1;

            // dtpStartTime
            dtpStartTime.Format = DateTimePickerFormat.Custom;
            dtpStartTime.Location = new Point(73, 18);
            dtpStartTime.Size = new Size(161, 21);
            dtpStartTime.TabIndex = 0;

            // btnQuery
            btnQuery.Location = new Point(463, 46);
            btnQuery.Size = new Size(75, 23);
            btnQuery.TabIndex = 5;

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(14, 49);
            label1.Size = new Size(53, 12);
            label1.TabIndex = 1;

            // label4
            label4.AutoSize = true;
            label4.Location = new Point(14, 23);
            label4.Size = new Size(53, 12);
            label4.TabIndex = 1;

            // cmmPrint
            cmmPrint.Items.AddRange(new ToolStripItem[] { printToolStripMenuItem });
            cmmPrint.Size = new Size(137, 26);

            // printToolStripMenuItem
            printToolStripMenuItem.Size = new Size(136, 22);

            // statusStrip
            statusStrip.Items.AddRange(new ToolStripItem[] { toolStripProgressBar });
            statusStrip.Location = new Point(0, 615);
            statusStrip.Size = new Size(778, 22);
            statusStrip.TabIndex = 15;

            // toolStripProgressBar
            toolStripProgressBar.Size = new Size(100, 16);
            toolStripProgressBar.Visible = false;

            // FrmExpiredGoods
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(778, 637);
            Controls.Add(statusStrip);
            Controls.Add(tabControl1);
            StartPosition = FormStartPosition.CenterScreen;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            cmmPrint.ResumeLayout(false);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
