/*
 * A docked Windows Forms screen for entering a bill against a supplier and browsing earlier bills.
 * On load, InitalizeData fills the entry and query combo boxes from manufacturer, store and
 * operator lists. It also sets the query date range and requests a new bill code. Double-clicking
 * the header grid calls querydetails, which loads the detail rows for the current header row into
 * the second grid and appends a total line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.Hotel.UI
{
	public partial class FrmReturn : BaseForm
	{
		private System.ComponentModel.IContainer components;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Label label1;
		private GroupBox groupBox1;
		private DateTimePicker dtReturn;
		private ComboBox cboStore;
		private Label label2;
		private Label label3;
		private ComboBox cboSupply;
		private Label label4;
		private TextBox txtCode;
		private Label label5;
		private Label label6;
		private Label label7;
		private TextBox txtNote;
		private System.Windows.Forms.NumEdit numEdit1;
		private System.Windows.Forms.NumEdit numEdit2;
		private ComboBox cboOperator;
		private Label label8;
		private Label label9;
		private Button btnSave;
		private Button btnClose;
		private GroupBox groupBox2;
		private ComboBox cboQuerySupply;
		private DateTimePicker dtDt1;
		private DateTimePicker dtDt2;
		private Button btnQuery;
		private Label label10;
		private Label label11;
		private Label label12;
		private GroupBox groupBox3;
		private WinGridViewPager GvRtnHeader;
		private GroupBox groupBox4;
		private WinGridViewPager GvRtnDetail;
		private StatusStrip statusStrip1;
		private ToolStripProgressBar prgBar;
		private ContextMenuStrip menuList;
		private ToolStripMenuItem menuListItem;
		private ContextMenuStrip menuRtn;
		private ToolStripMenuItem menuRtnItem;
		private ComboBox cboQueryOperator;
		private Label label13;
		private ComboBox cboQueryStore;
		private Label label14;
		private Button button1;
		private Button button2;
		private Button button3;
		private ListView lvDetail;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private ContextMenuStrip menuRtnDt;
		private ToolStripMenuItem menuRtnDtItem;

		/// <summary>
		/// Fills each entry/query combo pair from one list in the same order, so an index means the
		/// same item in both. Clearing first keeps a repeated call from duplicating items. The
		/// store lists differ only by the flag passed to GetStoreItems.
		/// </summary>
		private void InitalizeData()
		{
			this.cboSupply.Items.Clear();
			this.cboQuerySupply.Items.Clear();
			List<ManufactureInfo> allByUser = BLLFactory<Manufacture>.Instance.GetAll();
			foreach (ManufactureInfo model in allByUser)
			{
				this.cboSupply.Items.Add(model.Name);
				this.cboQuerySupply.Items.Add(model.Name);
			}
			this.cboStore.Items.Clear();
			this.cboStore.Items.AddRange(GetStoreItems(false));
			this.cboQueryStore.Items.Clear();
			this.cboQueryStore.Items.AddRange(GetStoreItems(true));
			this.cboOperator.Items.Clear();
			this.cboQueryOperator.Items.Clear();
			List<MELNEMEX.Security.Entity.UserInfo> all = BLLFactory<Operator>.Instance.GetAll();
			foreach (MELNEMEX.Security.Entity.UserInfo obj in all)
			{
				this.cboOperator.Items.Add(obj.FullName);
				this.cboQueryOperator.Items.Add(obj.FullName);
			}
			// FindString matches by prefix and returns -1 when no name starts with the login's
			// full name, which leaves no operator selected.
			this.cboOperator.SelectedIndex = this.cboOperator.FindString(Portal.gc.LoginInfo.FullName);
			// Each date is formatted with a resource format string and parsed back, so the pickers
			// hold only the parts of the current time that the format keeps.
			this.dtDt2.Value = Convert.ToDateTime(DateTime.Now.ToString(Resources.get_Item(213990)));
			this.dtDt1.Value = Convert.ToDateTime(DateTime.Now.ToString(Resources.get_Item(213940)));
			// The false argument is passed through to PurchaseHeader; the code returned becomes
			// the default bill code in txtCode.
			this.txtCode.Text = BLLFactory<PurchaseHeader>.Instance.GetNewPatchBill(false);
		}

		/// <summary>
		/// InitalizeData runs before the grids are wired up. Both grids report to the same
		/// status-bar progress bar. The detail grid gets seven column groups in the order listed.
		/// </summary>
		private void FrmReturn_Load(object sender, EventArgs e)
		{
			this.InitalizeData();
			this.GvRtnHeader.ProgressBar = this.prgBar.ProgressBar;
			this.GvRtnHeader.ContextMenuStrip = this.menuRtn;
			// The handler ignores the clicked cell's row and reads CurrentRow instead.
			this.GvRtnHeader.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.OnSelect);
			this.GvRtnDetail.ProgressBar = this.prgBar.ProgressBar;
			this.GvRtnDetail.ContextMenuStrip = this.menuRtnDt;
			this.GvRtnDetail.AddGroup(Resources.get_Item(214010), Resources.get_Item(214030));
			this.GvRtnDetail.AddGroup(Resources.get_Item(214070), Resources.get_Item(214090));
			this.GvRtnDetail.AddGroup(Resources.get_Item(209638), Resources.get_Item(209658));
			this.GvRtnDetail.AddGroup(Resources.get_Item(209670), Resources.get_Item(209682));
			this.GvRtnDetail.AddGroup(Resources.get_Item(209690), Resources.get_Item(209704));
			this.GvRtnDetail.AddGroup(Resources.get_Item(209712), Resources.get_Item(209732));
			this.GvRtnDetail.AddGroup(Resources.get_Item(209740), Resources.get_Item(209756));
		}

		private void OnSelect(object sender, DataGridViewCellEventArgs e)
		{
			this.querydetails();
		}

		private void querydetails()
		{
			// Returns early on an empty grid, so CurrentRow is read only when rows exist.
			if (this.GvRtnHeader.dataGridView1.Rows.Count <= 0)
			{
				return;
			}
			DataGridViewRow row = this.GvRtnHeader.dataGridView1.CurrentRow;
			string id = row.Cells[Resources.get_Item(209768)].Value.ToString();
			if (string.IsNullOrEmpty(id))
			{
				return;
			}
			this.GvRtnDetail.PrintTitle = Portal.gc.gAppUnit + Resources.get_Item(209776) + Resources.get_Item(209788) + id;
			this.GvRtnDetail.DisplayColumns = Resources.get_Item(209818);
			// Convert.ToInt32 throws unless the id text is an integer.
			DataTable table = BLLFactory<PurchaseDetail>.Instance.GetDetailTable(Convert.ToInt32(id));
			// Sums one column over the fetched rows, parsing each cell's text; for example, 12.50
			// and 7.50 give 20.00. The sum is taken before the extra rows are appended, so they
			// are not counted.
			decimal total = 0;
			foreach (DataRow dataRow in table.Rows)
			{
				total += Convert.ToDecimal(dataRow[Resources.get_Item(209920)].ToString());
			}
			// Two blank rows separate the data from the total row, so a table with N rows is shown
			// with N+3.
			table.Rows.Add(table.NewRow());
			table.Rows.Add(table.NewRow());
			DataRow totalRow = table.NewRow();
			totalRow[Resources.get_Item(209936)] = total.ToString();
			table.Rows.Add(totalRow);
			this.GvRtnDetail.DataSource = table.DefaultView;
		}
	}
}
