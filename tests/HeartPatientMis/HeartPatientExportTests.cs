using System.Data;
using System.Linq;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.UI;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.HeartPatientMis
{
    /// <summary>The heart-patient register's Excel export: the table that its grid's export writes.</summary>
    [Collection("Starter database")]
    public class HeartPatientExportTests
    {
        [Fact]
        public void TheExportWritesTheColumnsThatTheGridShows()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            HeartPatientDataTests.FreshTables();
            BLLFactory<HeartPatient>.Instance.Insert(new HeartPatientInfo { Name = "patient 1", Hospital = "H1" });
            using (FrmHeartPatient form = new FrmHeartPatient())
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "gridPager");
                Click(form, "OnExportClick");

                DataTable export = pager.GetExportTable();
                Assert.Contains("patient 1", export.Rows[0].ItemArray);
                Assert.All(export.Columns.Cast<DataColumn>(), column => Assert.True(pager.dataGridView1.Columns[column.ColumnName].Visible));
            }
        }
    }
}
