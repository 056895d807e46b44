using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.StaffData.UI;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.StaffData
{
    /// <summary>The staff list (员工信息): the columns it names show under their aliases, and its import offers the template.</summary>
    [Collection("Starter database")]
    public class StaffListTests
    {
        [Fact]
        public void TheListShowsTheColumnsItNamesUnderTheirAliases()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            StaffLocalCallerTests.EnsureSchema();
            CallerFactory<IStaffService>.Instance.Insert(new StaffInfo { Name = "List Test", BirthDate = new DateTime(1980, 9, 1), NativePlace = "Hangzhou" });
            using (FrmStaff form = new FrmStaff())
            {
                form.Show();
                DataGridView grid = Field<WinGridViewPager>(form, "winGridViewPager1").dataGridView1;
                Func<string, DataGridViewColumn> column = name => grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == name);
                Assert.Equal("出生日期", column("BirthDate").HeaderText);
                Assert.True(column("BirthDate").Visible);
                Assert.Equal("籍贯", column("NativePlace").HeaderText);
                Assert.True(column("NativePlace").Visible);
                Assert.True(column("Email").Visible);
                Assert.False(column("ID").Visible);

                // 导入 offers the template file that ships beside the program (员工基本信息.xls).
                string template = null;
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) => { FrmImportStaffData open = Application.OpenForms.OfType<FrmImportStaffData>().FirstOrDefault(); if (open != null) { template = Field<string>(open, "templateFile"); open.Close(); } };
                    timer.Start();
                    Click(form, "btnImport_Click");
                }
                Assert.Equal(Path.Combine(Application.StartupPath, "员工基本信息.xls"), template);
            }
        }
    }
}
