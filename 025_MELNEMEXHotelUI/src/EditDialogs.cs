using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 编辑客房类型
    /// </summary>
    public class FrmEditRoomType : EntityEditDialog<RoomTypeInfo>
    {
        public FrmEditRoomType()
            : base(BLLFactory<RoomType>.Instance, "编辑客房类型", "Name", "类型名称", "Code", "类型编号", "DayPrice", "每天价格",
                   "HourPrice", "钟点价格", "Deposit", "押金", "Note", "备注")
        {
        }

        protected override string CheckInput(RoomTypeInfo info)
        {
            return string.IsNullOrEmpty(info.Name) ? "请输入类型名称" : null;
        }
    }

    /// <summary>
    /// 编辑房间
    /// </summary>
    public class FrmEditRoom : EntityEditDialog<RoomInfo>
    {
        public FrmEditRoom()
            : base(BLLFactory<Room>.Instance, "编辑房间信息", "RoomNo", "房间号", "RoomType", "房间类型", "Status", "房间状态",
                   "Region", "区域", "RoomTelephone", "电话分机", "Note", "备注")
        {
            Choices["RoomType"] = () => BLLFactory<RoomType>.Instance.GetAll().Select(t => (object)t.Name).ToArray();
            Choices["Region"] = () => DictItemUtil.GetRoomServiceRegion();
        }

        protected override string CheckInput(RoomInfo info)
        {
            if (string.IsNullOrEmpty(info.RoomNo))
            {
                return "请输入房间号";
            }
            if (string.IsNullOrEmpty(info.RoomType))
            {
                return "请选择房间类型";
            }
            RoomInfo same = BLLFactory<Room>.Instance.FindByRoomNo(info.RoomNo);
            return same != null && same.ID != info.ID ? "房间号已存在" : null;
        }
    }

    /// <summary>
    /// 编辑客户
    /// </summary>
    public class FrmEditCustomer : EntityEditDialog<CustomerInfo>
    {
        public FrmEditCustomer()
            : base(BLLFactory<Customer>.Instance, "编辑客户信息", "Name", "客户姓名", "Sex", "性别", "CustomerType", "客户类型",
                   "IDCarType", "证件类型", "IDNumber", "证件号码", "Telephone", "电话", "Address", "地址", "CompanyName", "单位名称",
                   "Source", "客源", "RegistrationDate", "登记日期", "Note", "备注")
        {
            Choices["Sex"] = () => new object[] { "男", "女" };
            Choices["CustomerType"] = () => DictItemUtil.GetCustomerType();
            Choices["IDCarType"] = () => DictItemUtil.GetIDCarType();
            Choices["Source"] = () => DictItemUtil.GetCustomerSource();
        }

        protected override string CheckInput(CustomerInfo info)
        {
            return string.IsNullOrEmpty(info.Name) ? "请输入客户姓名" : null;
        }
    }

    /// <summary>
    /// 编辑商品类别
    /// </summary>
    public class FrmEditGoodsType : EntityEditDialog<GoodsTypeInfo>
    {
        public FrmEditGoodsType()
            : base(BLLFactory<GoodsType>.Instance, "编辑商品类别", "GoodsType", "类别名称")
        {
        }

        protected override string CheckInput(GoodsTypeInfo info)
        {
            return string.IsNullOrEmpty(info.GoodsType) ? "请输入类别名称" : null;
        }
    }

    /// <summary>
    /// 编辑商品
    /// </summary>
    public class FrmEditGoods : EntityEditDialog<GoodsInfo>
    {
        public FrmEditGoods()
            : base(BLLFactory<Goods>.Instance, "编辑商品信息", "ItemNo", "商品编号", "Name", "商品名称", "GoodsType", "商品类别",
                   "Unit", "单位", "Price", "售价", "StockQuantity", "库存数量")
        {
            Choices["GoodsType"] = () => BLLFactory<GoodsType>.Instance.GetAll().Select(t => (object)t.GoodsType).ToArray();
        }

        protected override string CheckInput(GoodsInfo info)
        {
            return string.IsNullOrEmpty(info.Name) ? "请输入商品名称" : null;
        }
    }

    /// <summary>
    /// 编辑预订
    /// </summary>
    public class FrmBookRoom : EntityEditDialog<BookInfo>
    {
        public FrmBookRoom()
            : base(BLLFactory<Book>.Instance, "客房预订", "RoomNo", "房间号", "CustomerName", "客户姓名", "CustomerTel", "联系电话",
                   "CustomerCompany", "单位名称", "Source", "客源", "PreArrivalTime", "预抵时间", "Note", "备注")
        {
            Choices["RoomNo"] = () => BLLFactory<Room>.Instance.FindRooms(null, RoomStatus.Available).Select(r => (object)r.RoomNo).ToArray();
            Choices["Source"] = () => DictItemUtil.GetCustomerSource();
        }

        public BookInfo BookInfo
        {
            set { ID = value == null ? null : value.ID.ToString(); }
        }

        protected override string CheckInput(BookInfo info)
        {
            if (BLLFactory<Room>.Instance.FindByRoomNo(info.RoomNo) == null)
            {
                return "请选择房间号";
            }
            return string.IsNullOrEmpty(info.CustomerName) ? "请输入客户姓名" : null;
        }
    }

    /// <summary>
    /// 编辑茶楼商品类别
    /// </summary>
    public class FrmEditTeaGoodsType : EntityEditDialog<TeaGoodsTypeInfo>
    {
        public FrmEditTeaGoodsType()
            : base(BLLFactory<TeaGoodsType>.Instance, "编辑茶楼商品类别", "GoodsType", "类别名称", "Remark", "备注")
        {
        }

        protected override string CheckInput(TeaGoodsTypeInfo info)
        {
            return string.IsNullOrEmpty(info.GoodsType) ? "请输入类别名称" : null;
        }
    }

    /// <summary>
    /// 编辑茶楼商品
    /// </summary>
    public class FrmEditTeaGoods : EntityEditDialog<TeaGoodsInfo>
    {
        public FrmEditTeaGoods()
            : base(BLLFactory<TeaGoods>.Instance, "编辑茶楼商品", "Name", "商品名称", "TypeID", "商品类别", "Unit", "单位",
                   "Price", "售价", "CostPrice", "成本价", "Stock", "库存", "Remark", "备注")
        {
            Choices["TypeID"] = () => BLLFactory<TeaGoodsType>.Instance.GetAll().Select(t => (object)t.GoodsType).ToArray();
        }

        protected override string CheckInput(TeaGoodsInfo info)
        {
            return string.IsNullOrEmpty(info.Name) ? "请输入商品名称" : null;
        }
    }

    /// <summary>
    /// 列表选择对话框的基类：上方查找框，下方列表，双击或确定选中一行
    /// </summary>
    public class ListSelectDialog : Form
    {
        public TextBox txtName = new TextBox();
        protected DataGridView grid = new DataGridView();

        public ListSelectDialog(string caption)
        {
            this.Text = caption;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(560, 360);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 34 };
            txtName.Location = new Point(10, 6);
            txtName.Size = new Size(200, 21);
            Button find = new Button { Text = "查找", Location = new Point(220, 4), Size = new Size(70, 25) };
            find.Click += delegate { BindData(); };
            top.Controls.Add(txtName);
            top.Controls.Add(find);
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 38 };
            Button ok = new Button { Text = "确定", Location = new Point(380, 6), Size = new Size(75, 25) };
            Button cancel = new Button { Text = "取消", Location = new Point(465, 6), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += delegate { Confirm(); };
            bottom.Controls.Add(ok);
            bottom.Controls.Add(cancel);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.CellDoubleClick += delegate { Confirm(); };
            this.Controls.Add(grid);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
            this.AcceptButton = find;
            this.CancelButton = cancel;
            this.Load += delegate { BindData(); };
        }

        protected virtual void BindData()
        {
        }

        protected virtual bool Select(DataGridViewRow row)
        {
            return true;
        }

        private void Confirm()
        {
            if (grid.CurrentRow == null)
            {
                MessageUtil.ShowTips("请选择一条记录");
                return;
            }
            if (Select(grid.CurrentRow))
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }

    /// <summary>
    /// 查找客户（按姓名、证件号或电话）
    /// </summary>
    public class FrmCustomerSearch : ListSelectDialog
    {
        public string SelectedID;

        public FrmCustomerSearch() : base("查找客户")
        {
        }

        protected override void BindData()
        {
            string text = txtName.Text.Trim().Replace("'", "''");
            grid.DataSource = BLLFactory<Customer>.Instance.FindToDataTable(
                string.Format("Name LIKE '%{0}%' OR IDNumber LIKE '%{0}%' OR Telephone LIKE '%{0}%'", text));
        }

        protected override bool Select(DataGridViewRow row)
        {
            SelectedID = row.Cells["ID"].Value.ToString();
            return true;
        }
    }

    /// <summary>
    /// 预订房间开房：列出该房间的预订，选中一条按预订开房（不选则直接开房）
    /// </summary>
    public class FrmBookCondition : ListSelectDialog
    {
        public RoomInfo RoomInfo;
        public BookInfo bookInfo;

        public FrmBookCondition() : base("预订信息")
        {
        }

        protected override void BindData()
        {
            string where = string.Format("RoomNo='{0}'", RoomInfo == null ? "" : RoomInfo.RoomNo.Replace("'", "''"));
            string text = txtName.Text.Trim().Replace("'", "''");
            if (text != "")
            {
                where += string.Format(" AND CustomerName LIKE '%{0}%'", text);
            }
            grid.DataSource = BLLFactory<Book>.Instance.FindToDataTable(where);
        }

        protected override bool Select(DataGridViewRow row)
        {
            bookInfo = BLLFactory<Book>.Instance.FindByID(row.Cells["ID"].Value);
            return true;
        }
    }
}
