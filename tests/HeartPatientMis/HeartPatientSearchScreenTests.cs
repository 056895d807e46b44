using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.UI;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.HeartPatientMis
{
    /// <summary>The heart-patient search screen: its list, a search, and a new patient through its edit dialog.</summary>
    [Collection("Starter database")]
    public class HeartPatientSearchScreenTests
    {
        /// <summary>Fills the edit dialog the screen opens (department, name, number) and saves it.</summary>
        private static Timer AnswerEditDialog(Form screen)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open == screen || !open.Visible)
                        continue;
                    if (open is FrmEditHeartPatient)
                    {
                        Field<ComboBoxEdit>(open, "departmentCombo").Text = "ICU";
                        Field<TextEdit>(open, "patientNameEdit").Text = "patient 3";
                        Field<TextEdit>(open, "idNumberEdit").Text = "300";
                        ((SimpleButton)typeof(BaseEditForm).GetField("btnOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open)).PerformClick();
                    }
                    else
                        open.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheRegistersQuickSearchFindsByHospitalNumberNameAndCard()
        {
            HeartPatientDataTests.FreshTables();
            HeartPatient bll = BLLFactory<HeartPatient>.Instance;
            bll.Insert(new HeartPatientInfo { Name = "patient 1", IDNumber = "100", IdentityCard = "C1" });
            bll.Insert(new HeartPatientInfo { Name = "patient 2", IDNumber = "200", IdentityCard = "C2" });

            using (FrmHeartPatient form = new FrmHeartPatient())
            {
                WinGridViewPager pager = Field<WinGridViewPager>(form, "gridPager");
                Field<TextEdit>(form, "hospitalNoEdit").Text = "200";
                Field<TextEdit>(form, "nameEdit").Text = "patient";
                Click(form, "OnResetSearchClick");
                Assert.Equal("patient 2", ((System.Collections.Generic.IList<HeartPatientInfo>)pager.DataSource).Single().Name);

                Field<TextEdit>(form, "hospitalNoEdit").Text = "";
                Field<TextEdit>(form, "cardNoEdit").Text = "C1";
                Click(form, "OnResetSearchClick");
                Assert.Equal("patient 1", ((System.Collections.Generic.IList<HeartPatientInfo>)pager.DataSource).Single().Name);
            }
        }

        [Fact]
        public void TheScreenListsSearchesAndAddsPatients()
        {
            // the dictionaries that the screen's and the dialog's combos read are in the Starter's schema
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            HeartPatientDataTests.FreshTables();
            HeartPatient bll = BLLFactory<HeartPatient>.Instance;
            bll.Insert(new HeartPatientInfo { Name = "patient 1", Hospital = "H1", IDNumber = "100" });
            bll.Insert(new HeartPatientInfo { Name = "patient 2", Hospital = "H2", IDNumber = "200" });

            using (FrmHeartPatientSearch form = new FrmHeartPatientSearch())
            using (Timer timer = AnswerEditDialog(form))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "GridPager");
                Assert.Equal(2, pager.gridView1.RowCount);

                // the advanced search hands its condition to the screen, which reloads the list with it
                form.GetType().GetMethod("OnConditionChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { new SearchCondition().AddCondition("Name", "patient 2", SqlOperator.Like) });
                Assert.Equal(1, pager.gridView1.RowCount);

                // the search button drops that condition and reads the (empty) search fields again
                Field<SimpleButton>(form, "searchButton").PerformClick();
                Assert.Equal(2, pager.gridView1.RowCount);

                Field<SimpleButton>(form, "addButton").PerformClick();
                Assert.Equal(3, pager.gridView1.RowCount);
                HeartPatientInfo added = bll.GetAll().Single(p => p.Name == "patient 3");
                Assert.Equal("300", added.IDNumber);
            }
        }

        [Fact]
        public void TheDiseasesTickedInTheDialogsDropDownAndADateTypedAreSaved()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            HeartPatientDataTests.FreshTables();
            // the dictionary type that the dialog's 心血管疾病 list reads
            BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.SqlExecute("INSERT INTO TB_DictType (ID, PID, Name) VALUES ('T0', '-1', '0');"
                + "INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('D1', 'T0', 'angina', 'angina', '1'), ('D2', 'T0', 'infarct', 'infarct', '2');");
            using (FrmEditHeartPatient dialog = new FrmEditHeartPatient())
            {
                dialog.Show();
                Field<ComboBoxEdit>(dialog, "departmentCombo").Text = "ICU";
                Field<TextEdit>(dialog, "patientNameEdit").Text = "patient 4";
                Field<TextEdit>(dialog, "idNumberEdit").Text = "400";
                CheckedComboBoxEdit diseases = Field<CheckedComboBoxEdit>(dialog, "cardiovascularCombo");
                diseases.ShowPopup();
                // the list as the user sees it in the drop-down: its rows from the top
                CheckedListBox list = (CheckedListBox)Field<ToolStripDropDown>(diseases, "drop").GetChildAtPoint(new Point(5, 5));
                list.SetItemChecked(list.IndexFromPoint(5, list.ItemHeight + 5), true);
                Application.DoEvents();
                // a date typed into the 心脏骤停时间 box
                Field<DateEdit>(dialog, "heartStopDateEdit").Controls.OfType<TextBox>().Single().Text = "2025-3-7";
                ((SimpleButton)typeof(BaseEditForm).GetField("btnOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            }
            HeartPatientInfo saved = BLLFactory<HeartPatient>.Instance.GetAll().Single(p => p.Name == "patient 4");
            Assert.Equal("infarct", saved.Cardiovascular);
            Assert.Equal(new System.DateTime(2025, 3, 7), saved.HeartStop);
        }
    }
}
