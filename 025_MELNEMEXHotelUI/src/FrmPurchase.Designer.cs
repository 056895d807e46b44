namespace MELNEMEX.Hotel.UI
{
    partial class FrmPurchase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabEntry = new System.Windows.Forms.TabPage();
            this.tabQuery = new System.Windows.Forms.TabPage();
            this.lblPatchNo = new System.Windows.Forms.Label();
            this.txtPatchNo = new System.Windows.Forms.TextBox();
            this.lblPurchaseDate = new System.Windows.Forms.Label();
            this.dtPurchaseDate = new System.Windows.Forms.DateTimePicker();
            this.lblSupplierID = new System.Windows.Forms.Label();
            this.cmbSupplierID = new System.Windows.Forms.ComboBox();
            this.lblDepID = new System.Windows.Forms.Label();
            this.cmbDepID = new System.Windows.Forms.ComboBox();
            this.lblPayType = new System.Windows.Forms.Label();
            this.cmbPayType = new System.Windows.Forms.ComboBox();
            this.lblOperator = new System.Windows.Forms.Label();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.lvDetail = new System.Windows.Forms.ListView();
            this.lblRounding = new System.Windows.Forms.Label();
            this.txtRounding = new System.Windows.Forms.TextBox();
            this.lblPaid = new System.Windows.Forms.Label();
            this.txtPaid = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClearItems = new System.Windows.Forms.Button();
            this.btnEditExpiredDate = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.lblQuerySupplier = new System.Windows.Forms.Label();
            this.cmbQuerySupplier = new System.Windows.Forms.ComboBox();
            this.lblQueryOperator = new System.Windows.Forms.Label();
            this.cmbQueryOperator = new System.Windows.Forms.ComboBox();
            this.lblQueryDept = new System.Windows.Forms.Label();
            this.cmbQueryDept = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tabControl1.SuspendLayout();
            this.tabEntry.SuspendLayout();
            this.tabQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabEntry);
            this.tabControl1.Controls.Add(this.tabQuery);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabEntry
            // 
            this.tabEntry.Text = "商品进货";
            this.tabEntry.Size = new System.Drawing.Size(712, 394);
            this.tabEntry.Controls.Add(this.lblPatchNo);
            this.tabEntry.Controls.Add(this.txtPatchNo);
            this.tabEntry.Controls.Add(this.lblPurchaseDate);
            this.tabEntry.Controls.Add(this.dtPurchaseDate);
            this.tabEntry.Controls.Add(this.lblSupplierID);
            this.tabEntry.Controls.Add(this.cmbSupplierID);
            this.tabEntry.Controls.Add(this.lblDepID);
            this.tabEntry.Controls.Add(this.cmbDepID);
            this.tabEntry.Controls.Add(this.lblPayType);
            this.tabEntry.Controls.Add(this.cmbPayType);
            this.tabEntry.Controls.Add(this.lblOperator);
            this.tabEntry.Controls.Add(this.cmbOperator);
            this.tabEntry.Controls.Add(this.lvDetail);
            this.tabEntry.Controls.Add(this.lblRounding);
            this.tabEntry.Controls.Add(this.txtRounding);
            this.tabEntry.Controls.Add(this.lblPaid);
            this.tabEntry.Controls.Add(this.txtPaid);
            this.tabEntry.Controls.Add(this.btnAdd);
            this.tabEntry.Controls.Add(this.btnDelete);
            this.tabEntry.Controls.Add(this.btnClearItems);
            this.tabEntry.Controls.Add(this.btnEditExpiredDate);
            this.tabEntry.Controls.Add(this.btnSave);
            this.lblPatchNo.Location = new System.Drawing.Point(10, 15);
            this.lblPatchNo.Size = new System.Drawing.Size(70, 20);
            this.lblPatchNo.Text = "批次号：";
            this.txtPatchNo.Location = new System.Drawing.Point(80, 12);
            this.txtPatchNo.Size = new System.Drawing.Size(150, 21);
            this.txtPatchNo.Name = "txtPatchNo";
            this.lblPurchaseDate.Location = new System.Drawing.Point(245, 15);
            this.lblPurchaseDate.Size = new System.Drawing.Size(70, 20);
            this.lblPurchaseDate.Text = "进货日期：";
            this.dtPurchaseDate.Location = new System.Drawing.Point(315, 12);
            this.dtPurchaseDate.Size = new System.Drawing.Size(150, 21);
            this.dtPurchaseDate.ValueChanged += new System.EventHandler(this.dtPurchaseDate_ValueChanged);
            this.lblSupplierID.Location = new System.Drawing.Point(480, 15);
            this.lblSupplierID.Size = new System.Drawing.Size(70, 20);
            this.lblSupplierID.Text = "供应商：";
            this.cmbSupplierID.Location = new System.Drawing.Point(550, 12);
            this.cmbSupplierID.Size = new System.Drawing.Size(150, 21);
            this.cmbSupplierID.Name = "cmbSupplierID";
            this.cmbSupplierID.SelectedIndexChanged += new System.EventHandler(this.cmbSupplierID_SelectedIndexChanged);
            this.lblDepID.Location = new System.Drawing.Point(10, 45);
            this.lblDepID.Size = new System.Drawing.Size(70, 20);
            this.lblDepID.Text = "部门：";
            this.cmbDepID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepID.Location = new System.Drawing.Point(80, 42);
            this.cmbDepID.Size = new System.Drawing.Size(150, 21);
            this.cmbDepID.Name = "cmbDepID";
            this.cmbDepID.SelectedIndexChanged += new System.EventHandler(this.cmbDepID_SelectedIndexChanged);
            this.lblPayType.Location = new System.Drawing.Point(245, 45);
            this.lblPayType.Size = new System.Drawing.Size(70, 20);
            this.lblPayType.Text = "付款方式：";
            this.cmbPayType.Location = new System.Drawing.Point(315, 42);
            this.cmbPayType.Size = new System.Drawing.Size(150, 21);
            this.lblOperator.Location = new System.Drawing.Point(480, 45);
            this.lblOperator.Size = new System.Drawing.Size(70, 20);
            this.lblOperator.Text = "经办人：";
            this.cmbOperator.Location = new System.Drawing.Point(550, 42);
            this.cmbOperator.Size = new System.Drawing.Size(150, 21);
            this.cmbOperator.Name = "cmbOperator";
            this.lvDetail.Location = new System.Drawing.Point(10, 75);
            this.lvDetail.Size = new System.Drawing.Size(690, 270);
            this.lvDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Columns.Add("商品编号", 90);
            this.lvDetail.Columns.Add("商品名称", 130);
            this.lvDetail.Columns.Add("单位", 50);
            this.lvDetail.Columns.Add("单价", 70);
            this.lvDetail.Columns.Add("数量", 60);
            this.lvDetail.Columns.Add("金额", 80);
            this.lvDetail.Columns.Add("折扣", 60);
            this.lvDetail.Columns.Add("有效期", 100);
            this.lblRounding.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblRounding.Location = new System.Drawing.Point(10, 358);
            this.lblRounding.Size = new System.Drawing.Size(70, 20);
            this.lblRounding.Text = "应付金额：";
            this.txtRounding.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtRounding.Location = new System.Drawing.Point(80, 355);
            this.txtRounding.Size = new System.Drawing.Size(100, 21);
            this.txtRounding.Name = "txtRounding";
            this.lblPaid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblPaid.Location = new System.Drawing.Point(190, 358);
            this.lblPaid.Size = new System.Drawing.Size(70, 20);
            this.lblPaid.Text = "实付金额：";
            this.txtPaid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtPaid.Location = new System.Drawing.Point(260, 355);
            this.txtPaid.Size = new System.Drawing.Size(100, 21);
            this.txtPaid.Name = "txtPaid";
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.Location = new System.Drawing.Point(375, 353);
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.Text = "添加商品";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.Location = new System.Drawing.Point(455, 353);
            this.btnDelete.Size = new System.Drawing.Size(60, 25);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClearItems.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClearItems.Location = new System.Drawing.Point(520, 353);
            this.btnClearItems.Size = new System.Drawing.Size(60, 25);
            this.btnClearItems.Text = "清空";
            this.btnClearItems.Click += new System.EventHandler(this.btnClearItems_Click);
            this.btnEditExpiredDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnEditExpiredDate.Location = new System.Drawing.Point(585, 353);
            this.btnEditExpiredDate.Size = new System.Drawing.Size(60, 25);
            this.btnEditExpiredDate.Text = "有效期";
            this.btnEditExpiredDate.Click += new System.EventHandler(this.BtnEditExpiredDate_Click);
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(650, 353);
            this.btnSave.Size = new System.Drawing.Size(55, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabQuery
            // 
            this.tabQuery.Text = "进货查询";
            this.tabQuery.Size = new System.Drawing.Size(712, 394);
            this.tabQuery.Controls.Add(this.winGridViewPager1);
            this.tabQuery.Controls.Add(this.lblStart);
            this.tabQuery.Controls.Add(this.dtStart);
            this.tabQuery.Controls.Add(this.lblEnd);
            this.tabQuery.Controls.Add(this.dtEnd);
            this.tabQuery.Controls.Add(this.lblQuerySupplier);
            this.tabQuery.Controls.Add(this.cmbQuerySupplier);
            this.tabQuery.Controls.Add(this.lblQueryOperator);
            this.tabQuery.Controls.Add(this.cmbQueryOperator);
            this.tabQuery.Controls.Add(this.lblQueryDept);
            this.tabQuery.Controls.Add(this.cmbQueryDept);
            this.tabQuery.Controls.Add(this.btnSearch);
            this.tabQuery.Controls.Add(this.btnRefresh);
            this.lblStart.Location = new System.Drawing.Point(10, 15);
            this.lblStart.Size = new System.Drawing.Size(40, 20);
            this.lblStart.Text = "从：";
            this.dtStart.Location = new System.Drawing.Point(50, 12);
            this.dtStart.Size = new System.Drawing.Size(120, 21);
            this.lblEnd.Location = new System.Drawing.Point(180, 15);
            this.lblEnd.Size = new System.Drawing.Size(30, 20);
            this.lblEnd.Text = "到：";
            this.dtEnd.Location = new System.Drawing.Point(210, 12);
            this.dtEnd.Size = new System.Drawing.Size(120, 21);
            this.lblQuerySupplier.Location = new System.Drawing.Point(340, 15);
            this.lblQuerySupplier.Size = new System.Drawing.Size(55, 20);
            this.lblQuerySupplier.Text = "供应商：";
            this.cmbQuerySupplier.Location = new System.Drawing.Point(395, 12);
            this.cmbQuerySupplier.Size = new System.Drawing.Size(110, 21);
            this.lblQueryOperator.Location = new System.Drawing.Point(10, 45);
            this.lblQueryOperator.Size = new System.Drawing.Size(55, 20);
            this.lblQueryOperator.Text = "经办人：";
            this.cmbQueryOperator.Location = new System.Drawing.Point(65, 42);
            this.cmbQueryOperator.Size = new System.Drawing.Size(105, 21);
            this.lblQueryDept.Location = new System.Drawing.Point(180, 45);
            this.lblQueryDept.Size = new System.Drawing.Size(45, 20);
            this.lblQueryDept.Text = "部门：";
            this.cmbQueryDept.Location = new System.Drawing.Point(225, 42);
            this.cmbQueryDept.Size = new System.Drawing.Size(105, 21);
            this.btnSearch.Location = new System.Drawing.Point(395, 40);
            this.btnSearch.Size = new System.Drawing.Size(50, 25);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnRefresh.Location = new System.Drawing.Point(455, 40);
            this.btnRefresh.Size = new System.Drawing.Size(50, 25);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.winGridViewPager1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.winGridViewPager1.Location = new System.Drawing.Point(10, 75);
            this.winGridViewPager1.Size = new System.Drawing.Size(690, 300);
            this.winGridViewPager1.Name = "winGridViewPager1";
            // 
            // FrmPurchase
            // 
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmPurchase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品进货";
            this.Load += new System.EventHandler(this.FrmPurchase_Load);
            this.tabEntry.ResumeLayout(false);
            this.tabQuery.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabEntry;
        private System.Windows.Forms.TabPage tabQuery;
        private System.Windows.Forms.Label lblPatchNo;
        private System.Windows.Forms.TextBox txtPatchNo;
        private System.Windows.Forms.Label lblPurchaseDate;
        private System.Windows.Forms.DateTimePicker dtPurchaseDate;
        private System.Windows.Forms.Label lblSupplierID;
        private System.Windows.Forms.ComboBox cmbSupplierID;
        private System.Windows.Forms.Label lblDepID;
        private System.Windows.Forms.ComboBox cmbDepID;
        private System.Windows.Forms.Label lblPayType;
        private System.Windows.Forms.ComboBox cmbPayType;
        private System.Windows.Forms.Label lblOperator;
        private System.Windows.Forms.ComboBox cmbOperator;
        private System.Windows.Forms.ListView lvDetail;
        private System.Windows.Forms.Label lblRounding;
        private System.Windows.Forms.TextBox txtRounding;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.TextBox txtPaid;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClearItems;
        private System.Windows.Forms.Button btnEditExpiredDate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Label lblQuerySupplier;
        private System.Windows.Forms.ComboBox cmbQuerySupplier;
        private System.Windows.Forms.Label lblQueryOperator;
        private System.Windows.Forms.ComboBox cmbQueryOperator;
        private System.Windows.Forms.Label lblQueryDept;
        private System.Windows.Forms.ComboBox cmbQueryDept;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnRefresh;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
    }
}
