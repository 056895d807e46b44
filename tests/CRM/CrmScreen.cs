using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.CRM
{
    /// <summary>What the CRM screen tests share: the seeded administrator logged in, a customer, a sheet row, and the
    /// dialogs a handler opens answered.</summary>
    internal static class CrmScreen
    {
        /// <summary>A fresh Starter database with the seeded administrator logged in as the Starter logs him in.</summary>
        public static LoginUserInfo LogInAdmin()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            LoginUserInfo user = new LoginUserInfo { ID = "1", Name = "admin", FullName = "admin", DeptId = "3", CompanyId = "2" };
            Cache.Instance["LoginUserInfo"] = user;
            AppSession.LoginSession = user;
            Cache.Instance["FunctionDict"] = BLLFactory<MELNEMEX.Security.BLL.Function>.Instance.GetFunctionDictByUser(1, "Starter");
            return user;
        }

        public static CustomerInfo NewCustomer(string name)
        {
            CustomerInfo customer = new CustomerInfo { Name = name + " " + Guid.NewGuid().ToString("N"), HandNo = name };
            BLLFactory<Customer>.Instance.Insert(customer);
            return customer;
        }

        /// <summary>A sheet row under the columns given (comma-separated), as the import hands it on.</summary>
        public static DataRow Row(string columns, params object[] values)
        {
            DataTable sheet = new DataTable();
            foreach (string column in columns.Split(','))
                sheet.Columns.Add(column);
            return sheet.Rows.Add(values);
        }

        /// <summary>The screen's list paged by two and searched by <paramref name="text"/> in the box: the first two
        /// of the three rows found; the export, where the screen has one, takes all three.</summary>
        public static WinGridViewPager SearchPaged(Form form, string box, string text, string search, string export = null)
        {
            WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
            pager.PagerInfo.PageSize = 2;
            Field<TextEdit>(form, box).Text = text;
            Click(form, search);
            Assert.Equal(2, pager.gridView1.RowCount);
            Assert.Equal(3, pager.PagerInfo.RecordCount);
            if (export != null)
            {
                Click(form, export);
                Assert.Equal(3, Assert.IsType<DataTable>(pager.AllToExport).Rows.Count);
            }
            return pager;
        }

        /// <summary>The first row selected and deleted through the screen's handler: two rows are left. Returns its ID.</summary>
        public static string DeleteFirst(Form form, WinGridViewPager pager, string delete)
        {
            string id = pager.gridView1.GetRowCellValue(0, "ID").ToString();
            pager.gridView1.SelectRow(0);
            Click(form, delete);
            Assert.Equal(2, pager.PagerInfo.RecordCount);
            return id;
        }

        /// <summary>While the screen runs a handler: an edit dialog gets <paramref name="fill"/> and then OK, the import
        /// dialog gets <paramref name="import"/>, a question is answered Yes, any other message box is closed (its
        /// text kept in <paramref name="messages"/>).</summary>
        public static Timer AnswerDialogs(Form screen, Action<BaseEditForm> fill, List<string> messages = null, Action<FrmImportExcelData> import = null)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open == screen || !open.Visible)
                        continue;
                    BaseEditForm dialog = open as BaseEditForm;
                    if (dialog != null)
                    {
                        fill(dialog);
                        Field<SimpleButton>(dialog, "btnOK").PerformClick();
                        if (dialog.Visible)
                            dialog.Close();
                        continue;
                    }
                    if (open is FrmImportExcelData && import != null)
                        import((FrmImportExcelData)open);
                    else
                    {
                        if (messages != null)
                            messages.Add(open.Text + ":" + string.Join("|", open.Controls.Cast<Control>().Select(c => c.Text)));
                        open.DialogResult = DialogResult.Yes;
                    }
                    open.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>The screen's export handler run with its save dialog given <paramref name="file"/>'s full path (the
        /// dialog opens in the folder that a file dialog last used); the question to open the file is answered No.
        /// Returns the rows written.</summary>
        public static int ExportThroughSaveDialog(Form screen, string export, string file)
        {
            System.IO.File.Delete(file);
            using (Timer save = new Timer { Interval = 200 })
            {
                save.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != screen && f.Visible).ToList())
                    {
                        if (open.Text == "保存Excel")
                        {
                            All(open).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                            All(open).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                        }
                        else
                            open.DialogResult = DialogResult.No;
                    }
                };
                save.Start();
                Click(screen, export);
            }
            return AsposeExcelTools.ExcelToDataTable(file).Rows.Count;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>While the screen runs a handler: a new record's dialog gets <paramref name="fillNew"/> and the title,
        /// a chosen record's dialog the title with " edited".</summary>
        public static Timer AnswerEditDialog(Form screen, string title, Action<BaseEditForm> fillNew)
        {
            return AnswerDialogs(screen, dialog =>
            {
                if (string.IsNullOrEmpty(dialog.ID))
                    fillNew(dialog);
                Field<TextEdit>(dialog, "txtTitle").Text = string.IsNullOrEmpty(dialog.ID) ? title : title + " edited";
            });
        }
    }
}
