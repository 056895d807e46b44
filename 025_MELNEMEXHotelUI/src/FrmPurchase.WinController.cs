/*
 * Fills this purchase form's lists when it loads and links two grids so that clicking a row in
 * kZwUtMFrck's grid lists that record's detail lines in tBGjRUklIT, with a total row at the end.
 * Both grids report through Y3YjB3tBhu's progress bar. On each cell click, ComputingGrid reads the
 * current row's ID, uses it for the print title and the detail query, sums Amount, and appends two
 * blank rows and a total row before binding.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmPurchase : BaseForm
    {
        private void WinController_Load(object sender, EventArgs e)
        {
            // reload runs before the grids are wired, so every list is filled before the first
            // click can happen.
            reload();
            kZwUtMFrck.ProgressBar = Y3YjB3tBhu.ProgressBar;
            kZwUtMFrck.AppendedMenu = Wb5jv2cRiK;
            // A click on any cell rebuilds the detail view, even when the current row has not
            // changed.
            kZwUtMFrck.dataGridView1.CellClick += new DataGridViewCellEventHandler(win_CellClick);

            tBGjRUklIT.ProgressBar = Y3YjB3tBhu.ProgressBar;
            tBGjRUklIT.AppendedMenu = wYmjSlFw13;
            tBGjRUklIT.AddColumnAlias("操作", "操作");
            tBGjRUklIT.AddColumnAlias("count", "编号");
            tBGjRUklIT.AddColumnAlias("DescriptCHS", "物料名称");
            tBGjRUklIT.AddColumnAlias("Model", "型号");
            tBGjRUklIT.AddColumnAlias("Unit", "单位");
            tBGjRUklIT.AddColumnAlias("Amount", "申请数量");
            tBGjRUklIT.AddColumnAlias("Remark", "备注");
        }

        private void win_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ComputingGrid();
        }

        private void ComputingGrid()
        {
            DataGridViewRow vUserRow = kZwUtMFrck.dataGridView1.CurrentRow;
            if (vUserRow == null)
            {
                return;
            }

            // The row's ID value is used twice: for the print title lookup and for the detail
            // query.
            string strID = vUserRow.Cells["ID"].Value.ToString();
            if (string.IsNullOrEmpty(strID))
            {
                return;
            }

            tBGjRUklIT.PrintTitle = Portal.gc.gAppUnit.GetFieldValue("Code", "ID=" + strID);
            // Only these six columns are shown, so the 操作 alias registered at load is not among
            // them.
            tBGjRUklIT.DisplayColumns = "count,DescriptCHS,Model,Unit,Amount,Remark";

            DataTable vDetail = (DataTable)BLLFactory<MELNEMEX.Hotel.BLL.PurchaseDetail>.Instance.GetList(Convert.ToInt32(strID));
            decimal temp = 0;

            // Sums Amount over the loaded lines only, before the spacer and total rows are added; a
            // null or non-numeric Amount makes decimal.Parse throw.
            foreach (DataRow vRow in vDetail.Rows)
            {
                temp += decimal.Parse(vRow["Amount"].ToString());
            }
            vDetail.Rows.Add(vDetail.NewRow());
            vDetail.Rows.Add(vDetail.NewRow());
            DataRow vTotal = vDetail.NewRow();
            // The sum of Amount is written into the Amount column, so the total sits under the
            // quantity shown as 申请数量.
            vTotal["Amount"] = temp.ToString();
            vDetail.Rows.Add(vTotal);
            tBGjRUklIT.DataSource = vDetail.DefaultView;
        }

        private void reload()
        {
            rwbUW2fr3Y.Items.Clear();
            DIPUxRfWZN.Items.Clear();
            IList<ManufactureInfo> vPayments = BLLFactory<Manufacture>.Instance.GetAll();
            foreach (ManufactureInfo vPayment in vPayments)
            {
                // Each Code from GetAll goes into both lists, in the order returned.
                rwbUW2fr3Y.Items.Add(vPayment.Code);
                DIPUxRfWZN.Items.Add(vPayment.Code);
            }

            c4pUlxZBLy.Items.Clear();
            c4pUlxZBLy.Items.AddRange(GetStatusList(false));
            F7ujOJsAlY.Items.Clear();
            F7ujOJsAlY.Items.AddRange(GetStatusList(true));

            eIfUCK3qB4.Items.Clear();
            Y3cjTSEsxg.Items.Clear();
            IList<MELNEMEX.Security.Entity.UserInfo> vUsers = MELNEMEX.Security.BLL.BLLFactory<MELNEMEX.Security.BLL.User>.Instance.GetAll();
            foreach (MELNEMEX.Security.Entity.UserInfo vUser in vUsers)
            {
                eIfUCK3qB4.Items.Add(vUser.Name);
                Y3cjTSEsxg.Items.Add(vUser.Name);
            }
            // FindString matches by prefix and returns -1 when no item matches, which leaves
            // nothing selected.
            eIfUCK3qB4.SelectedIndex = eIfUCK3qB4.FindString(Portal.gc.LoginInfo.Name);

            // Round-tripping through a yyyy-MM-dd string drops the time part, so both pickers
            // start at midnight today.
            pQ2UXJv0cK.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            GDnUyd9SJR.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            LpAUJcFwXX.Text = BLLFactory<MELNEMEX.Hotel.BLL.PurchaseHeader>.Instance.CreateCode(true);
        }
    }
}
