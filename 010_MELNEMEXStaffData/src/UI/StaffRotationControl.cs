/*
 * Shows one staff member's rotation records in a grid and lets the user add, edit, delete, refresh
 * and reorder them. BindData loads rows for the public StaffID, and the add and edit dialogs call
 * it again through OnDataSaved once they save. Reordering, by the up button or by SortData's
 * row-move event, first swaps the two rows' sequence in storage with UpdateTwoSeq. Only if that
 * succeeds is the matching DataTable row moved, so the grid does not show an order the store
 * lacks.
 */
namespace MELNEMEX.StaffData.UI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.BLL;
    using MELNEMEX.StaffData.Entity;

    /// <summary>
    /// Callers must set StaffID before calling BindData; it starts empty, and BindData ignores an
    /// empty ID.
    /// </summary>
    public class StaffRotationControl : XtraUserControl
    {
        private IContainer components;
        private GridControl gridControl;
        private GridView gridView;
        private SimpleButton btnAdd;
        private ImageList imageList1;
        private SimpleButton btnEdit;
        private SimpleButton btnRefresh;
        private SimpleButton btnDelete;
        private SimpleButton btnUp;
        private GridColumn colStartDate;
        private GridColumn colEndDate;
        private GridColumn colDepartment;
        private GridColumn colSubSpecialty;
        private GridColumn colMonths;
        private GridColumn colRemark;
        private GridColumn colWitness;
        private GridColumn colWitnessPhone;
        public string StaffID;

        /// <summary>
        /// Releases the designer container, if one was created, before the base control's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StaffRotationControl));
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.colStartDate = new GridColumn();
            this.colEndDate = new GridColumn();
            this.colDepartment = new GridColumn();
            this.colSubSpecialty = new GridColumn();
            this.colMonths = new GridColumn();
            this.colWitness = new GridColumn();
            this.colRemark = new GridColumn();
            this.btnAdd = new SimpleButton();
            this.imageList1 = new ImageList();
            this.btnEdit = new SimpleButton();
            this.btnRefresh = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnUp = new SimpleButton();
            this.colWitnessPhone = new GridColumn();
            ((ISupportInitialize)this.gridControl).BeginInit();
            ((ISupportInitialize)this.gridView).BeginInit();
            base.SuspendLayout();
            this.gridControl.Anchor = AnchorStyles.Top | (AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right));
            this.gridControl.Location = new Point(3, 3);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridTable";
            this.gridControl.Size = new Size(756, 0xf3);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            this.gridControl.MouseDoubleClick += new MouseEventHandler(this.gridControl_MouseDoubleClick);
            this.gridView.Columns.AddRange(new GridColumn[] { this.colStartDate, this.colEndDate, this.colWitnessPhone, this.colDepartment, this.colSubSpecialty, this.colMonths, this.colWitness, this.colRemark });
            this.gridView.GridControl = this.gridControl;
            this.gridView.IndicatorWidth = 40;
            this.gridView.Name = "gridViewHandOver";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.colStartDate.Caption = "开始日期";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colCode";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 0;
            this.colStartDate.Width = 0x4c;
            this.colEndDate.Caption = "结束日期";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "BuDuiCode";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 1;
            this.colEndDate.Width = 0x4e;
            this.colDepartment.Caption = "轮转科室";
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "StartDate";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 3;
            this.colDepartment.Width = 0x7c;
            this.colSubSpecialty.Caption = "亚专业";
            this.colSubSpecialty.FieldName = "SubSpecialty";
            this.colSubSpecialty.Name = "ActionTypeName";
            this.colSubSpecialty.Visible = true;
            this.colSubSpecialty.VisibleIndex = 4;
            this.colSubSpecialty.Width = 0x77;
            this.colMonths.Caption = "月数";
            this.colMonths.FieldName = "Months";
            this.colMonths.Name = "IsRotation";
            this.colMonths.Visible = true;
            this.colMonths.VisibleIndex = 5;
            this.colMonths.Width = 0x5d;
            this.colWitness.Caption = "证明人";
            this.colWitness.FieldName = "Witness";
            this.colWitness.Name = "StartCourse";
            this.colWitness.Visible = true;
            this.colWitness.VisibleIndex = 6;
            this.colWitness.Width = 0x69;
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Note";
            this.colRemark.Name = "Remark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            this.colRemark.Width = 0x77;
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.ImageList = this.imageList1;
            this.btnAdd.Location = new Point(0x2fb, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(60, 0x17);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.imageList1.ImageStream = (ImageListStreamer) resources.GetObject("N8abQbxwi.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "new_24.ico");
            this.imageList1.Images.SetKeyName(1, "administrator_mini_24.ico");
            this.imageList1.Images.SetKeyName(2, "resultset_next.png");
            this.imageList1.Images.SetKeyName(3, "resultset_previous.png");
            this.imageList1.Images.SetKeyName(4, "Delete_16x16.ico");
            this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.ImageList = this.imageList1;
            this.btnEdit.Location = new Point(0x2fb, 50);
            this.btnEdit.Name = "btnUp";
            this.btnEdit.Size = new Size(60, 0x17);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.ImageIndex = 2;
            this.btnRefresh.ImageList = this.imageList1;
            this.btnRefresh.Location = new Point(0x2fd, 0x58);
            this.btnRefresh.Name = "btnReload";
            this.btnRefresh.Size = new Size(60, 0x17);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.ImageIndex = 4;
            this.btnDelete.ImageList = this.imageList1;
            this.btnDelete.Location = new Point(0x2fd, 0x93);
            this.btnDelete.Name = "btnDown";
            this.btnDelete.Size = new Size(60, 0x17);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUp.ImageIndex = 3;
            this.btnUp.ImageList = this.imageList1;
            this.btnUp.Location = new Point(0x2fd, 0xbb);
            this.btnUp.Name = "btnDelete";
            this.btnUp.Size = new Size(60, 0x17);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "上移";
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            this.colWitnessPhone.Caption = "证明人电话";
            this.colWitnessPhone.FieldName = "WitnessPhone";
            this.colWitnessPhone.Name = "BuDuiName";
            this.colWitnessPhone.Visible = true;
            this.colWitnessPhone.VisibleIndex = 2;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnUp);
            base.Controls.Add(this.btnDelete);
            base.Controls.Add(this.btnRefresh);
            base.Controls.Add(this.btnEdit);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.gridControl);
            base.Name = "StaffRotationControl";
            base.Size = new Size(828, 0xf9);
            base.Load += new EventHandler(this.StaffRotationControl_Load);
            ((ISupportInitialize)this.gridControl).EndInit();
            ((ISupportInitialize)this.gridView).EndInit();
            base.ResumeLayout(false);
        }

        public StaffRotationControl()
        {
            this.components = null;
            this.StaffID = "";
            this.InitializeComponent();
        }

        /// <summary>
        /// SortData is only attached at run time, so the designer never gets the row-move hook.
        /// </summary>
        private void StaffRotationControl_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode)
            {
                SortData data = new SortData(this.gridControl);
                data.RowMoved += new SortData.RowMovedEventHandler(this.SortData_RowMoved);
            }
        }

        /// <summary>
        /// Returns true on every path, including when there is no DataTable or when UpdateTwoSeq
        /// fails and nothing moves.
        /// </summary>
        private bool SortData_RowMoved(int fromIndex, int toIndex)
        {
            DataTable dataSource = this.gridControl.DataSource as DataTable;
            if (dataSource == null)
            {
                return true;
            }
            string str = this.gridView.GetRowCellValue(fromIndex, "ID").ToString();
            string str2 = this.gridView.GetRowCellValue(toIndex, "ID").ToString();
            bool flag = BLLFactory<StaffRotation>.Instance.UpdateTwoSeq(str, str2);
            if (!flag)
            {
                return true;
            }
            // The row is copied, removed and reinserted at the target. For rows A,B,C moved from 2
            // to 1, removing C leaves A,B, and inserting at 1 gives A,C,B.
            DataRow row2Clone = dataSource.Rows[fromIndex];
            DataRow row = dataSource.NewRow();
            row.ItemArray = row2Clone.ItemArray;
            dataSource.Rows.Remove(row2Clone);
            dataSource.Rows.InsertAt(row, toIndex);
            this.gridControl.DataSource = dataSource;
            this.gridView.FocusedRowHandle = toIndex;
            return true;
        }

        public void BindData()
        {
            if (!string.IsNullOrEmpty(this.StaffID))
            {
                // Single quotes in StaffID are doubled before it is placed inside the quoted SQL
                // literal. With an empty StaffID the grid keeps whatever it showed before.
                string strSql = string.Format("select * from V_Staff_StaffRotation WHERE StaffID = '{0}' order by StartDate ASC", this.StaffID.Replace("'", "''"));
                DataTable table = BLLFactory<StaffRotation>.Instance.SqlTable(strSql);
                this.gridControl.DataSource = table;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmEditStaffRotation rotation = new FrmEditStaffRotation();
            rotation.OnDataSaved += new EventHandler(this.rotation_OnDataSaved);
            rotation.StaffID = this.StaffID;
            rotation.ShowDialog();
        }

        private void rotation_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Any answer other than No goes ahead with the delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("确定要删除轮转信息吗？") != DialogResult.No)
            {
                // All selected handles are read before any delete. Rows are removed one ID at a
                // time, and the grid is rebound once at the end.
                int[] selectedRows = this.gridView.GetSelectedRows();
                foreach (int num in selectedRows)
                {
                    string id = this.gridView.GetRowCellValue(num, "ID").ToString();
                    BLLFactory<StaffRotation>.Instance.Delete(id, null);
                }
                this.BindData();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Swaps the focused row with its neighbour. With 5 rows, moving down from handle 4 targets
        /// 5, which is not below RowCount, so nothing happens; moving up from handle 0 likewise
        /// returns.
        /// </summary>
        private void MoveRow(bool isUp)
        {
            int focusedRowHandle = this.gridView.FocusedRowHandle;
            if (focusedRowHandle < 0)
            {
                return;
            }
            int num2 = 0;
            if (isUp)
            {
                num2 = focusedRowHandle - 1;
                if (num2 < 0)
                {
                    return;
                }
            }
            else
            {
                num2 = focusedRowHandle + 1;
                if (num2 >= this.gridView.RowCount)
                {
                    return;
                }
            }
            string str = this.gridView.GetRowCellValue(focusedRowHandle, "ID").ToString();
            string str2 = this.gridView.GetRowCellValue(num2, "ID").ToString();
            DataTable dataSource = this.gridControl.DataSource as DataTable;
            // The stored sequence is swapped first. The local rows are rearranged and focus
            // follows the moved row only when that call reports success.
            bool flag = BLLFactory<StaffRotation>.Instance.UpdateTwoSeq(str, str2);
            if (flag)
            {
                DataRow row2Clone = dataSource.Rows[focusedRowHandle];
                DataRow row = dataSource.NewRow();
                row.ItemArray = row2Clone.ItemArray;
                dataSource.Rows.Remove(row2Clone);
                dataSource.Rows.InsertAt(row, num2);
                this.gridControl.DataSource = dataSource;
                this.gridView.FocusedRowHandle = num2;
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            this.MoveRow(true);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            this.MoveRow(false);
        }

        /// <summary>
        /// Reuses the double-click path with null event args, which that handler never reads.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.gridControl_MouseDoubleClick(sender, null);
        }

        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the dialog only when the focused row has an ID, so nothing opens when no row
            // is focused. Setting ID on the dialog is what sets editing apart from adding.
            string gridValue = Convert.ToString(this.gridView.GetFocusedRowCellValue("ID"));
            if (!string.IsNullOrEmpty(gridValue))
            {
                FrmEditStaffRotation rotation = new FrmEditStaffRotation();
                rotation.OnDataSaved += new EventHandler(this.rotation_OnDataSaved);
                rotation.StaffID = this.StaffID;
                rotation.ID = gridValue;
                rotation.ShowDialog();
            }
        }

        /// <summary>
        /// Numbers rows from 1 in the 40-pixel indicator column, so handle 0 shows 1. Negative
        /// handles, used for non-data rows, keep their default text.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
