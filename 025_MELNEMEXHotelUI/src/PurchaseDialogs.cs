using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 选择进货（退货）的商品：按部门列出商品，输入数量、单价、折扣后加入
    /// </summary>
    public class FrmAddPurchaseGoods : Form
    {
        /// <summary>
        /// 商品所属的部门（客房部、KTV部、茶楼部）
        /// </summary>
        public string WareHourse;
        public string HandNumber;
        /// <summary>
        /// 选中的商品：商品编号 → 明细
        /// </summary>
        public Dictionary<string, PurchaseDetailInfo> detailDict = new Dictionary<string, PurchaseDetailInfo>();

        private DataGridView grid = new DataGridView();
        private NumEdit txtQuantity = new NumEdit { Text = "1", InputType = NumEdit.NumEditType.Integer };
        private NumEdit txtPrice = new NumEdit { Text = "0", InputType = NumEdit.NumEditType.Currency };
        private NumEdit txtDiscount = new NumEdit { Text = "1", InputType = NumEdit.NumEditType.Currency };
        private ListBox lstSelected = new ListBox();

        public FrmAddPurchaseGoods()
        {
            this.Text = "选择商品";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(640, 400);
            grid.Location = new Point(10, 10);
            grid.Size = new Size(420, 340);
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.CellClick += delegate
            {
                if (grid.CurrentRow != null && grid.Columns.Contains("Price"))
                {
                    txtPrice.Text = Convert.ToDecimal(grid.CurrentRow.Cells["Price"].Value).ToString("0.00");
                }
            };
            this.Controls.Add(grid);
            string[] captions = { "数量：", "单价：", "折扣：" };
            Control[] editors = { txtQuantity, txtPrice, txtDiscount };
            for (int i = 0; i < 3; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(440, 13 + i * 30), Size = new Size(50, 20) });
                editors[i].Location = new Point(490, 10 + i * 30);
                editors[i].Size = new Size(130, 21);
                this.Controls.Add(editors[i]);
            }
            Button add = new Button { Text = "加入", Location = new Point(490, 100), Size = new Size(130, 25) };
            add.Click += btnAdd_Click;
            this.Controls.Add(add);
            lstSelected.Location = new Point(440, 135);
            lstSelected.Size = new Size(180, 215);
            this.Controls.Add(lstSelected);
            Button ok = new Button { Text = "确定", Location = new Point(460, 362), Size = new Size(75, 25) };
            Button cancel = new Button { Text = "取消", Location = new Point(545, 362), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += delegate
            {
                if (detailDict.Count == 0)
                {
                    MessageUtil.ShowTips(Msg.NoGoodsAdded);
                    return;
                }
                this.DialogResult = DialogResult.OK;
            };
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.CancelButton = cancel;
            this.Load += delegate { grid.DataSource = GoodsTable(); };
        }

        /// <summary>
        /// 部门的商品：编号、名称、单位、单价
        /// </summary>
        private DataTable GoodsTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ItemNo");
            table.Columns.Add("Name");
            table.Columns.Add("Unit");
            table.Columns.Add("Price", typeof(decimal));
            if (WareHourse == Global.KTVDepartment)
            {
                foreach (KTVGoodsInfo info in BLLFactory<KTVGoods>.Instance.GetAll())
                {
                    table.Rows.Add(info.ItemNo, info.Name, info.UnitName, info.Price);
                }
            }
            else if (WareHourse == Global.TeaDepartment)
            {
                foreach (TeaGoodsInfo info in BLLFactory<TeaGoods>.Instance.GetAll())
                {
                    table.Rows.Add(info.ID.ToString(), info.Name, info.Unit, info.CostPrice);
                }
            }
            else
            {
                foreach (GoodsInfo info in BLLFactory<Goods>.Instance.GetAll())
                {
                    table.Rows.Add(info.ItemNo, info.Name, info.Unit, info.Price);
                }
            }
            return table;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null)
            {
                MessageUtil.ShowTips("请选择商品");
                return;
            }
            double quantity, discount;
            decimal price;
            if (!double.TryParse(txtQuantity.Text, out quantity) || quantity <= 0 || !decimal.TryParse(txtPrice.Text, out price)
                || !double.TryParse(txtDiscount.Text, out discount) || discount <= 0)
            {
                MessageUtil.ShowWarning("请输入正确的数量、单价和折扣");
                return;
            }
            PurchaseDetailInfo info = new PurchaseDetailInfo();
            info.ItemNo = grid.CurrentRow.Cells["ItemNo"].Value.ToString();
            info.ItemName = grid.CurrentRow.Cells["Name"].Value.ToString();
            info.Unit = grid.CurrentRow.Cells["Unit"].Value.ToString();
            info.Price = price;
            info.Quantity = quantity;
            info.Discount = discount;
            info.Amount = price * (decimal)quantity;
            info.DiscountAmount = info.Amount * (decimal)discount;
            info.Expired = DateTime.Today.AddYears(1);
            detailDict[info.ItemNo] = info;
            lstSelected.Items.Add(string.Format("{0} × {1}", info.ItemName, quantity));
        }
    }

    /// <summary>
    /// 修改商品的有效期
    /// </summary>
    public class FrmEditExpiredDate : Form
    {
        public TextBox txtItemNo = new TextBox { ReadOnly = true };
        public TextBox txtName = new TextBox { ReadOnly = true };
        public NumEdit txtDuralDays = new NumEdit { InputType = NumEdit.NumEditType.Integer };
        public DateTimePicker txtExpired = new DateTimePicker();

        public FrmEditExpiredDate()
        {
            this.Text = "有效期";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 175);
            string[] captions = { "商品编号：", "商品名称：", "保质天数：", "有效期至：" };
            Control[] editors = { txtItemNo, txtName, txtDuralDays, txtExpired };
            for (int i = 0; i < editors.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(15, 18 + i * 30), Size = new Size(75, 20) });
                editors[i].Location = new Point(95, 15 + i * 30);
                editors[i].Size = new Size(185, 21);
                this.Controls.Add(editors[i]);
            }
            txtDuralDays.TextChanged += delegate
            {
                int days;
                if (int.TryParse(txtDuralDays.Text, out days))
                {
                    txtExpired.Value = DateTime.Today.AddDays(days);
                }
            };
            Button ok = new Button { Text = "确定", Location = new Point(120, 138), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "取消", Location = new Point(205, 138), DialogResult = DialogResult.Cancel };
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }

    /// <summary>
    /// 单据的应付、实付、应收、实收
    /// </summary>
    public class FrmEditPayReceived : Form
    {
        public Label lblBillNo = new Label();
        public Label lblBillType = new Label();
        public NumEdit txtYinfu = new NumEdit { InputType = NumEdit.NumEditType.Currency };
        public NumEdit txtPaid = new NumEdit { InputType = NumEdit.NumEditType.Currency };
        public NumEdit txtYinShou = new NumEdit { InputType = NumEdit.NumEditType.Currency };
        public NumEdit txtReceived = new NumEdit { InputType = NumEdit.NumEditType.Currency };

        public FrmEditPayReceived()
        {
            this.Text = "付款/收款";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 235);
            string[] captions = { "单据号：", "付款方式：", "应付：", "实付：", "应收：", "实收：" };
            Control[] editors = { lblBillNo, lblBillType, txtYinfu, txtPaid, txtYinShou, txtReceived };
            for (int i = 0; i < editors.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(15, 18 + i * 30), Size = new Size(75, 20) });
                editors[i].Location = new Point(95, 15 + i * 30);
                editors[i].Size = new Size(185, 21);
                this.Controls.Add(editors[i]);
            }
            Button ok = new Button { Text = "确定", Location = new Point(120, 198) };
            Button cancel = new Button { Text = "取消", Location = new Point(205, 198), DialogResult = DialogResult.Cancel };
            ok.Click += delegate
            {
                if (!ValidateUtil.IsNumeric(txtYinfu.Text) || !ValidateUtil.IsNumeric(txtPaid.Text)
                    || !ValidateUtil.IsNumeric(txtYinShou.Text) || !ValidateUtil.IsNumeric(txtReceived.Text))
                {
                    MessageUtil.ShowWarning("请输入正确的金额");
                    return;
                }
                this.DialogResult = DialogResult.OK;
            };
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.CancelButton = cancel;
        }
    }
}
