using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Dictionary.UI
{
    /// <summary>
    /// 数据字典: the dictionary types on the left, the items of the chosen type on the right; types and items
    /// are added, renamed and deleted here, and the edit screens' lists are filled from them.
    /// </summary>
    public class FrmDictionary : Form
    {
        private readonly ListBox lstTypes = new ListBox();
        private readonly DataGridView gridItems = new DataGridView();
        private readonly TextBox txtTypeName = new TextBox();
        private readonly Button btnAddType = new Button();
        private readonly Button btnDeleteType = new Button();
        private readonly Button btnSave = new Button();
        private readonly Button btnDeleteItem = new Button();
        private List<DictTypeInfo> types = new List<DictTypeInfo>();

        public FrmDictionary()
        {
            this.Text = "数据字典";
            this.ClientSize = new Size(760, 480);
            this.StartPosition = FormStartPosition.CenterScreen;

            lstTypes.Location = new Point(10, 10);
            lstTypes.Size = new Size(220, 390);
            lstTypes.SelectedIndexChanged += delegate { BindItems(); };
            txtTypeName.Location = new Point(10, 410);
            txtTypeName.Size = new Size(220, 21);
            btnAddType.Text = "添加类型";
            btnAddType.Location = new Point(10, 440);
            btnAddType.Click += new EventHandler(OnAddTypeClick);
            btnDeleteType.Text = "删除类型";
            btnDeleteType.Location = new Point(120, 440);
            btnDeleteType.Click += new EventHandler(OnDeleteTypeClick);

            gridItems.Location = new Point(240, 10);
            gridItems.Size = new Size(510, 420);
            gridItems.AllowUserToAddRows = true;
            gridItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridItems.Columns.Add("ID", "ID");
            gridItems.Columns["ID"].Visible = false;
            gridItems.Columns.Add("Name", "名称");
            gridItems.Columns.Add("Value", "值");
            gridItems.Columns.Add("Seq", "排序");
            gridItems.Columns.Add("Remark", "备注");
            btnSave.Text = "保存";
            btnSave.Location = new Point(580, 440);
            btnSave.Click += new EventHandler(OnSaveClick);
            btnDeleteItem.Text = "删除项目";
            btnDeleteItem.Location = new Point(670, 440);
            btnDeleteItem.Click += new EventHandler(OnDeleteItemClick);

            this.Controls.AddRange(new Control[] { lstTypes, txtTypeName, btnAddType, btnDeleteType, gridItems, btnSave, btnDeleteItem });
            this.Load += delegate { BindTypes(null); };
        }

        private DictTypeInfo SelectedType
        {
            get { return lstTypes.SelectedIndex >= 0 && lstTypes.SelectedIndex < types.Count ? types[lstTypes.SelectedIndex] : null; }
        }

        private void BindTypes(string selectId)
        {
            types = BLLFactory<DictType>.Instance.GetAll();
            types.Sort(delegate(DictTypeInfo a, DictTypeInfo b) { return string.Compare(a.Name, b.Name, StringComparison.CurrentCulture); });
            lstTypes.Items.Clear();
            int select = types.Count > 0 ? 0 : -1;
            for (int i = 0; i < types.Count; i++)
            {
                lstTypes.Items.Add(types[i].Name);
                if (types[i].ID == selectId)
                    select = i;
            }
            lstTypes.SelectedIndex = select;
            BindItems();
        }

        private void BindItems()
        {
            gridItems.Rows.Clear();
            DictTypeInfo type = SelectedType;
            if (type == null)
                return;
            foreach (DictDataInfo item in BLLFactory<DictData>.Instance.FindByDictType(type.Name))
                gridItems.Rows.Add(item.ID, item.Name, item.Value, item.Seq, item.Remark);
        }

        private void OnAddTypeClick(object sender, EventArgs e)
        {
            string name = txtTypeName.Text.Trim();
            if (name.Length == 0)
            {
                MessageUtil.ShowTips("请输入字典类型名称");
                txtTypeName.Focus();
                return;
            }
            if (BLLFactory<DictType>.Instance.IsExistKey("Name", name))
            {
                MessageUtil.ShowWarning("该字典类型已存在");
                return;
            }
            DictTypeInfo info = new DictTypeInfo { ID = Guid.NewGuid().ToString(), PID = "", Name = name, Seq = "", Remark = "", LastUpdated = DateTime.Now };
            BLLFactory<DictType>.Instance.Insert(info);
            txtTypeName.Text = "";
            BindTypes(info.ID);
        }

        private void OnDeleteTypeClick(object sender, EventArgs e)
        {
            DictTypeInfo type = SelectedType;
            if (type == null || MessageUtil.ShowYesNoAndWarning("删除该字典类型及其全部项目吗？") != DialogResult.Yes)
                return;
            foreach (DictDataInfo item in BLLFactory<DictData>.Instance.FindByDictType(type.Name))
                BLLFactory<DictData>.Instance.Delete(item.ID);
            BLLFactory<DictType>.Instance.Delete(type.ID);
            BindTypes(null);
        }

        /// <summary>Writes the grid's rows to the chosen type: new rows are added, the others updated.</summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            DictTypeInfo type = SelectedType;
            if (type == null)
                return;
            gridItems.EndEdit();
            foreach (DataGridViewRow row in gridItems.Rows)
            {
                if (row.IsNewRow)
                    continue;
                string name = Convert.ToString(row.Cells["Name"].Value).Trim();
                if (name.Length == 0)
                    continue;
                string id = Convert.ToString(row.Cells["ID"].Value);
                DictDataInfo item = string.IsNullOrEmpty(id) ? null : BLLFactory<DictData>.Instance.FindByID(id);
                bool isNew = item == null;
                if (isNew)
                    item = new DictDataInfo { ID = Guid.NewGuid().ToString(), DictType_ID = type.ID };
                item.Name = name;
                item.Value = Convert.ToString(row.Cells["Value"].Value);
                item.Seq = Convert.ToString(row.Cells["Seq"].Value);
                item.Remark = Convert.ToString(row.Cells["Remark"].Value);
                item.LastUpdated = DateTime.Now;
                if (isNew)
                    BLLFactory<DictData>.Instance.Insert(item);
                else
                    BLLFactory<DictData>.Instance.Update(item, item.ID);
            }
            BindItems();
            MessageUtil.ShowTips("保存成功");
        }

        private void OnDeleteItemClick(object sender, EventArgs e)
        {
            if (gridItems.CurrentRow == null || gridItems.CurrentRow.IsNewRow)
                return;
            string id = Convert.ToString(gridItems.CurrentRow.Cells["ID"].Value);
            if (!string.IsNullOrEmpty(id))
                BLLFactory<DictData>.Instance.Delete(id);
            BindItems();
        }
    }
}
