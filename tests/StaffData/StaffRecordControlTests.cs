using System;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.UI;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.StaffData
{
    /// <summary>The edit form's record grids: a wrong value typed into a cell is told once, and the corrected value is saved.</summary>
    public class StaffRecordControlTests
    {
        [Fact]
        public void AWrongDateIsToldOnceAndTheCorrectedOneIsSaved()
        {
            StaffLocalCallerTests.EnsureSchema();
            string staffId = Guid.NewGuid().ToString();
            int boxes = 0;
            using (Timer answer = new Timer { Interval = 200 })
            using (Form host = new Form())
            using (StaffFamilyControl control = new StaffFamilyControl { StaffID = staffId })
            {
                DataGridView grid = Field<DataGridView>(control, "grid");
                // the message boxes are counted and closed; past three the round is endless, and the test drops the
                // wrong value itself so that it ends (and fails)
                answer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != host && f.Visible).ToList())
                    {
                        boxes++;
                        open.Close();
                    }
                    if (boxes > 3)
                        grid.CancelEdit();
                };
                host.Controls.Add(control);
                host.Show();
                control.BindData();
                answer.Start();
                Field<ToolStripButton>(control, "btnAdd").PerformClick();

                grid.CurrentCell = grid.Rows[0].Cells["BirthDate"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "abc";
                grid.CurrentCell = grid.Rows[0].Cells["Name"];
                // on a desktop the message box takes the focus from the grid; here (no window manager) a box beside it does
                TextBox other = new TextBox();
                host.Controls.Add(other);
                other.Focus();
                Assert.Equal(1, boxes);

                grid.CurrentCell = grid.Rows[0].Cells["BirthDate"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "1980-09-01";
                grid.CurrentCell = grid.Rows[0].Cells["Name"];
                Field<ToolStripButton>(control, "btnSave").PerformClick();
                Assert.Equal(new DateTime(1980, 9, 1), BLLFactory<StaffFamily>.Instance.FindSingle("Staff_ID='" + staffId + "'").BirthDate);
            }
        }
    }
}
