using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Xunit;

namespace Enterprise.Tests.DevExpressBaseUI
{
    public class AdvanceSearchTests
    {
        private static FrmAdvanceSearch MakeForm()
        {
            DataTable fields = new DataTable();
            fields.Columns.Add("ColumnName");
            fields.Columns.Add("DataType");
            fields.Rows.Add("Name", "System.String");
            fields.Rows.Add("Age", "System.Int32");
            fields.Rows.Add("CreateTime", "System.DateTime");
            fields.Rows.Add("Status", "System.String");
            fields.Rows.Add("Secret", "System.String");
            FrmAdvanceSearch form = new FrmAdvanceSearch();
            form.FieldTypeTable = fields;
            form.HideColumns = "Secret";
            form.AddColumnListItem("Status", new List<CListItem> { new CListItem("启用", "1"), new CListItem("停用", "0") });
            form.CreateControl();
            form.ProcessDataSearch(null, null);
            return form;
        }

        private static T Editor<T>(Form form, string name) where T : Control
        {
            Control[] found = form.Controls.Find(name, true);
            return found.Length == 0 ? null : (T)found[0];
        }

        [Fact]
        public void FilledFieldsBecomeConditionsOfTheirKind()
        {
            using (FrmAdvanceSearch form = MakeForm())
            {
                SearchCondition raised = null;
                form.ConditionChanged += c => raised = c;
                Editor<TextEdit>(form, "Name").Text = "Li";
                Editor<TextEdit>(form, "Age").Text = "18";
                Editor<TextEdit>(form, "Age_To").Text = "30";
                Editor<DateEdit>(form, "CreateTime_To").EditValue = new DateTime(2020, 1, 31, 15, 0, 0);
                ComboBoxEdit status = Editor<ComboBoxEdit>(form, "Status");
                status.SelectedIndex = 1;

                form.ProcessDataSearch(null, null);

                string sql = raised.BuildConditionSql();
                Assert.Contains("Name LIKE '%Li%'", sql);
                Assert.Contains("Age >= 18", sql);
                Assert.Contains("Age <= 30", sql);
                // the "to" date counts whole: up to the start of the next day
                Assert.Contains("CreateTime < '2020-02-01 00:00:00'", sql);
                Assert.DoesNotContain("CreateTime >=", sql);
                Assert.Contains("Status = '1'", sql);
                // a hidden field gets no editor; the filter text has no leading Where
                Assert.Null(Editor<Control>(form, "Secret"));
                Assert.False(form.FilterString.StartsWith("Where", StringComparison.OrdinalIgnoreCase));
            }
        }

        [Fact]
        public void ClearEmptiesTheFieldsAndSearchesWithoutConditions()
        {
            using (FrmAdvanceSearch form = MakeForm())
            {
                SearchCondition raised = null;
                bool cleared = false;
                form.ConditionChanged += c => raised = c;
                form.DataClear += delegate { cleared = true; };
                Editor<TextEdit>(form, "Name").Text = "Li";

                form.ProcessDataClear(null, null);

                Assert.True(cleared);
                Assert.Equal("", Editor<TextEdit>(form, "Name").Text);
                Assert.DoesNotContain("Name", raised.BuildConditionSql());
            }
        }
    }
}
