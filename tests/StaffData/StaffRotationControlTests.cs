using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.UI;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.StaffData
{
    /// <summary>The edit form's rotation tab: its buttons do what their captions say.</summary>
    public class StaffRotationControlTests
    {
        [Fact]
        public void TheMoveUpAndDeleteButtonsMoveUpAndDelete()
        {
            StaffLocalCallerTests.EnsureSchema();
            string staffId = System.Guid.NewGuid().ToString();
            StaffRotationInfo first = new StaffRotationInfo { Staff_ID = staffId, StartDate = "2001-09", Department = "A", Seq = 1 };
            StaffRotationInfo second = new StaffRotationInfo { Staff_ID = staffId, StartDate = "2005-09", Department = "B", Seq = 2 };
            BLLFactory<StaffRotation>.Instance.Insert(first);
            BLLFactory<StaffRotation>.Instance.Insert(second);

            using (Form host = new Form())
            using (StaffRotationControl control = new StaffRotationControl { StaffID = staffId })
            using (Timer answer = new Timer { Interval = 200 })
            {
                host.Controls.Add(control);
                host.Show();
                control.BindData();
                GridView view = Field<GridView>(control, "gridView");
                SimpleButton button(string caption) => control.Controls.OfType<SimpleButton>().Single(b => b.Text == caption);

                view.FocusedRowHandle = 1;
                button("上移").PerformClick();
                Assert.Equal(second.ID, view.GetRowCellValue(0, "ID"));
                Assert.True(BLLFactory<StaffRotation>.Instance.FindByID(second.ID).Seq < first.Seq);

                // the delete asks first: the question is answered Yes
                answer.Tick += (s, e) => { foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList()) open.DialogResult = DialogResult.Yes; };
                answer.Start();
                button("删除").PerformClick();
                Assert.Equal(1, view.RowCount);
                Assert.Null(BLLFactory<StaffRotation>.Instance.FindByID(second.ID));
            }
        }
    }
}
