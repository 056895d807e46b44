using System;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.DevExpressBaseUI
{
    /// <summary>
    /// The pager's grid as a list screen uses it (the opportunity list, 商机管理): after a search reloads it, the
    /// columns stand in the screen's display order and share the grid's width by the widths its handler sets.
    /// </summary>
    [Collection("Starter database")]
    public class GridViewPagerColumnsTests
    {
        [Fact]
        public void AReloadedListKeepsTheDisplayOrderAndFillsTheGrid()
        {
            Enterprise.Tests.CRM.CrmScreen.LogInAdmin();
            CustomerInfo customer = Enterprise.Tests.CRM.CrmScreen.NewCustomer("columns customer");
            BLLFactory<Chance>.Instance.Insert(new ChanceInfo { Customer_ID = customer.ID, HandNo = "SJ1", Title = "columns", CreateTime = DateTime.Now });

            using (FrmChance form = new FrmChance { Size = new System.Drawing.Size(1200, 700) })
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "grdMaster");
                Click(form, "btnSearch_Click");
                Application.DoEvents();

                DataGridView grid = pager.dataGridView1;
                DataGridViewColumn[] shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
                Assert.Equal(pager.DisplayColumns.Split(','), shown.Select(c => c.DataPropertyName).ToArray());
                int width = shown.Sum(c => c.Width);
                Assert.InRange(width, grid.ClientSize.Width - grid.RowHeadersWidth - 40, grid.ClientSize.Width);
                // the handler's 200 against 100 for the others
                Assert.True(grid.Columns["Title"].Width > grid.Columns["Source"].Width * 3 / 2);
            }
        }
    }
}
