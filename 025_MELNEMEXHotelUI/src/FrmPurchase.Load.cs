using System;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmPurchase
    {
        public FrmPurchase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入供应商、部门、经办人和付款方式，生成新的批次号
        /// </summary>
        private void FrmPurchase_Load(object sender, EventArgs e)
        {
            foreach (ManufactureInfo info in BLLFactory<Manufacture>.Instance.GetAll())
            {
                cmbSupplierID.Items.Add(info.Code);
                cmbQuerySupplier.Items.Add(info.Code);
            }
            string[] depts = { Global.GoodsDepartment, Global.KTVDepartment, Global.TeaDepartment };
            cmbDepID.Items.AddRange(depts);
            cmbQueryDept.Items.AddRange(depts);
            foreach (UserInfo user in BLLFactory<Operator>.Instance.GetAll())
            {
                cmbOperator.Items.Add(user.Name);
                cmbQueryOperator.Items.Add(user.Name);
            }
            cmbOperator.SelectedIndex = cmbOperator.FindString(Portal.gc.LoginInfo.Name);
            cmbPayType.Items.AddRange(DictItemUtil.GetPayType());
            dtStart.Value = DateTime.Today;
            dtEnd.Value = DateTime.Today.AddDays(1);
            txtPatchNo.Text = BLLFactory<PurchaseHeader>.Instance.GetNewPatchBill(true);
            winGridViewPager1.dataGridView1.DoubleClick += new EventHandler(dataGridView1_DoubleClick);
        }

        /// <summary>
        /// 清空单据的商品
        /// </summary>
        private void ClearItems()
        {
            lvDetail.Items.Clear();
            CalculateTotal();
        }
    }
}
