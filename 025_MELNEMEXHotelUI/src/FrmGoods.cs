/*
 * Manages goods types and goods in two grids: it loads both through BLLFactory singletons, filters
 * the goods grid by typed name or chosen type, opens modal edit dialogs and deletes the selected
 * rows. Every path that changes data ends in RefreshList, which rebuilds the type combo box and
 * rebinds both grids from fresh tables. Rows are identified by the value in cell 0, which
 * RefreshList binds to the "ID" field. Several designer buttons and context-menu items share one
 * handler, so the same action can be reached from either place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmGoods : BaseForm
    {
        public FrmGoods()
        {
            // Creates the controls and wires their events; the Load handler depends on the grids
            // and combo box existing.
            InitializeComponent();
        }

        private void FrmGoods_Load(object sender, EventArgs e)
        {
            // Populates both grids and the type filter once the form is shown.
            RefreshList();
        }

        #region 查询
        /// <summary>
        /// 按名称进行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodName_TextChanged(object sender, EventArgs e)
        {
            List<GoodsInfo> goodsInfoList;
            // An empty box falls back to the full list, so clearing the text undoes the name
            // filter.
            if (txtGoodName.Text.Length > 0) //有输入时按名称查询，否则显示全部
            {
                goodsInfoList = BLLFactory<BLL.Goods>.Instance.FindByName(txtGoodName.Text);
            }
            else
            {
                goodsInfoList = BLLFactory<BLL.Goods>.Instance.GetAll();
            }
            // Binds a List of entities, unlike the DataTables bound elsewhere; columns still
            // resolve through the DataPropertyName values set in RefreshList.
            dgvGoods.DataSource = goodsInfoList;
        }

        private void cbRoomType_SelectedIndexChanged(object sender, EventArgs e)
        {           
            CListItem selectedItem = cbGoodType.SelectedItem as CListItem;
            // Returns early when nothing is selected, which is the state right after RefreshList
            // clears the items.
            if (selectedItem == null)
            {
                return;
            }
            SearchCondition sqlWhere = new SearchCondition();
            sqlWhere.AddCondition("GoodsType", selectedItem.Value, SqlOperator.Equal, true);
            // BuildConditionSql yields a full WHERE clause; FindToDataTable is given only the
            // condition text, so the keyword is stripped.
            string condition = sqlWhere.BuildConditionSql(DatabaseType.SqlServer).Replace("Where", "");
            dgvGoods.DataSource = BLLFactory<Goods>.Instance.FindToDataTable(condition);
        }
        #endregion

        #region 商品种类

        /// <summary>
        ///新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewPriTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmEditGoodsType frmEditGoodsType = new FrmEditGoodsType();
            if (DialogResult.OK == frmEditGoodsType.ShowDialog())
            {
                RefreshList();
            }

        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditPriTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the first selected row is edited because of the break below; with no selection
            // the loop body never runs and nothing opens.
            foreach (DataGridViewRow dataGridViewRow in dgvTypelist.SelectedRows)
            {
                // Cell 0 holds the type ID, since RefreshList binds column 0 to "ID".
                FrmEditGoodsType frmEditGoodsType = new FrmEditGoodsType {ID = dataGridViewRow.Cells[0].Value.ToString()};
                
                if (DialogResult.OK == frmEditGoodsType.ShowDialog())
                {
                    RefreshList();
                }
                break;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeletePirTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any answer other than No proceeds with deletion.
            if (DialogResult.No == MessageUtil.ShowYesNoAndTips("确定要删除选定的记录吗？"))
            {
                return;
            }
            // Deletes every selected type one by one, then reloads once after the loop.
            foreach (DataGridViewRow dataGridViewRow in dgvTypelist.SelectedRows)
            {
                BLLFactory<BLL.GoodsType>.Instance.Delete(dataGridViewRow.Cells[0].Value.ToString());
            }
            RefreshList();
        }

        private void dgvTypelist_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The edit handler ignores its arguments, so passing null is enough to reuse it.
            EditPriTypeToolStripMenuItem_Click(null, null);
        }

        #endregion

        #region 商品信息

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewGoodsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmEditGoods frmEditGoods = new FrmEditGoods();
            // The grids are reloaded only when the dialog closes with OK; a cancelled dialog
            // leaves them as they were.
            if (DialogResult.OK == frmEditGoods.ShowDialog())
            {
                RefreshList();
            }
            return;
        }

        private void dgvGoods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell edits the first selected goods row through the same handler
            // as the Edit button.
            editGTsButton_Click(null, null);
        }

        /// <summary>
        /// dgvGoods中删除当前选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteGoodsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageUtil.ShowYesNoAndTips("确定要删除选定的记录吗？"))
            {
                return;
            }
            foreach (DataGridViewRow dataGridViewRow in dgvGoods.SelectedRows)
            {
                // Each selected row is deleted by its ID from cell 0; the grid is reloaded once
                // after all deletes.
                BLLFactory<BLL.Goods>.Instance.Delete(dataGridViewRow.Cells[0].Value.ToString());                          
            }
            RefreshList();      
        }
        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Shared by both context-menu refresh items.
            RefreshList();
        }
        /// <summary>
        /// 刷新界面函数
        /// </summary>
        private void RefreshList()
        {
            // Turned off before binding so the grids show only the designer columns instead of one
            // column per table field.
            dgvGoods.AutoGenerateColumns = false;
            this.dgvTypelist.AutoGenerateColumns = false;

            List<GoodsTypeInfo> goodsTypeList = BLLFactory<GoodsType>.Instance.GetAll();
            // Items.Clear resets the selection, so the assignment of index 0 below is a real
            // change.
            cbGoodType.Items.Clear();
            foreach (GoodsTypeInfo goodsTypeInfo in goodsTypeList)
            {                
                cbGoodType.Items.Add(new CListItem(goodsTypeInfo.GoodsType, goodsTypeInfo.GoodsType));           
            }
            // The "all" entry goes first, with an empty value, and becomes the default selection.
            cbGoodType.Items.Insert(0, new CListItem("（全部）", "")); //默认项
            // Setting the index raises SelectedIndexChanged, which runs the type filter on the
            // goods grid; the goods grid is rebound to the full table further down, so the reload
            // ends showing every row.
            cbGoodType.SelectedIndex = 0;

            this.dgvTypelist.DataSource = BLLFactory<BLL.GoodsType>.Instance.GetAllToDataTable();
            // DataPropertyName is set by column index, so these positions must match the order in
            // which the designer adds the type columns.
            dgvTypelist.Columns[0].DataPropertyName = "ID";
            dgvTypelist.Columns[1].DataPropertyName = "TypeNo";
            dgvTypelist.Columns[2].DataPropertyName = "GoodsType";
            dgvTypelist.Columns[3].DataPropertyName = "TypeName";
            dgvTypelist.Columns[4].DataPropertyName = "CreateDate";           

            dgvGoods.DataSource = BLLFactory<BLL.Goods>.Instance.GetAllToDataTable();
            // Same index-based mapping for the goods grid; its eleven positions follow the
            // designer order from colID to colNote.
            dgvGoods.Columns[0].DataPropertyName = "ID";
            dgvGoods.Columns[1].DataPropertyName = "ItemNo";
            dgvGoods.Columns[2].DataPropertyName = "Unit";
            dgvGoods.Columns[3].DataPropertyName = "Price";
            dgvGoods.Columns[4].DataPropertyName = "Discount";
            dgvGoods.Columns[5].DataPropertyName = "goodprice";
            dgvGoods.Columns[6].DataPropertyName = "Name";
            dgvGoods.Columns[7].DataPropertyName = "GoodsType";
            dgvGoods.Columns[8].DataPropertyName = "DateCreated";
            dgvGoods.Columns[9].DataPropertyName = "Creator";
            dgvGoods.Columns[10].DataPropertyName = "Note";
        }

        private void NewDiscountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the discount dialog for only the first selected goods row; both the discount
            // button and the context-menu item land here.
            foreach (DataGridViewRow dataGridViewRow in dgvGoods.SelectedRows)
            {
                FrmGoodsDiscount frmGoodsDiscount = new FrmGoodsDiscount();               
                frmGoodsDiscount.ID = dataGridViewRow.Cells[0].Value.ToString();
                if (DialogResult.OK == frmGoodsDiscount.ShowDialog())
                {
                    RefreshList();
                }
                // Stops after one row so only a single dialog is shown.
                break;
            }
        }

        #region 
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newGTsNewButton_Click(object sender, EventArgs e)
        {
            // Same flow as NewGoodsToolStripMenuItem_Click, reached from the Add button.
            FrmEditGoods frmEditGoods = new FrmEditGoods();
            if (DialogResult.OK == frmEditGoods.ShowDialog())
            {
                RefreshList();
            }           
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editGTsButton_Click(object sender, EventArgs e)
        {           
            // Reached from the Edit button, the context-menu edit item and a double-click; only
            // the first selected row is used.
            foreach (DataGridViewRow dataGridViewRow in dgvGoods.SelectedRows)
            {
                FrmEditGoods frmEditGoods = new FrmEditGoods();
                frmEditGoods.ID = dataGridViewRow.Cells[0].Value.ToString();           
                if (DialogResult.OK == frmEditGoods.ShowDialog())
                {
                    RefreshList();
                }
                break;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delGTsButton_Click(object sender, EventArgs e)
        {
            // Same confirm-then-delete sequence as DeleteGoodsToolStripMenuItem_Click, reached
            // from the Delete button.
            if (DialogResult.No == MessageUtil.ShowYesNoAndTips("确定要删除选定的记录吗？"))
            {
                return;
            }

            foreach (DataGridViewRow dataGridViewRow in dgvGoods.SelectedRows)
            {
                BLLFactory<BLL.Goods>.Instance.Delete(dataGridViewRow.Cells[0].Value.ToString());
            }
            RefreshList();
        }

        private void btnAddGType_Click(object sender, EventArgs e)
        {
            // Same flow as NewPriTypeToolStripMenuItem_Click, reached from the type group's Add
            // button.
            FrmEditGoodsType frmEditGoodsType = new FrmEditGoodsType();
            if (DialogResult.OK == frmEditGoodsType.ShowDialog())
            {
                RefreshList();
            }
        }

       
       
        #endregion
    }
}
