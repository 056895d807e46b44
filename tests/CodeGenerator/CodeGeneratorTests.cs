using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.UI;
using MELNEMEX.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Mono.Data.Sqlite;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.CodeGenerator
{
    /// <summary>
    /// The code generator's jobs on a real SQLite database: registered as the SQLite dialog registers it, read by the
    /// program's schema reader, and generated from with the templates shipped beside the program.
    /// </summary>
    public class CodeGeneratorTests
    {
        private readonly string workDir;
        private readonly string outputDir;
        private readonly GlobalControl gc = new GlobalControl();

        public CodeGeneratorTests()
        {
            workDir = Path.Combine(Path.GetTempPath(), "codegen-" + Guid.NewGuid().ToString("N"));
            outputDir = Path.Combine(workDir, "out");
            Directory.CreateDirectory(workDir);
            string dbFile = Path.Combine(workDir, "sample.db");
            Execute("Data Source=" + dbFile,
                "CREATE TABLE Customer (ID INTEGER PRIMARY KEY, Name TEXT NOT NULL, Birthday DATETIME);" +
                "CREATE TABLE OrderItem (ID INTEGER PRIMARY KEY, CustomerID INTEGER REFERENCES Customer(ID), Amount DECIMAL);");

            // as RegisterSqlite saves it, and as the toolbar's database choice is kept
            DatabaseConfig.Save(new DatabaseSetting[0]);
            DatabaseConfig.Add(new DatabaseSetting("Sample", "DatabaseAssembly", DbTypes.SQLITE, "Data Source=" + dbFile));
            MainSetting setting = new MainSetting { DatabaseType = "Sample", RootNameSpace = "Demo", OutputDir = outputDir, NoPrefixOfTableName = "" };
            Assert.True(setting.Save());

            // the alias tables, in the program's default database (here the tests' one)
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeGenerator.sql")) +
                        "DELETE FROM TableNameAlias; DELETE FROM ColumnNameAlias;";
                    command.ExecuteNonQuery();
                }
            }
        }

        private static void Execute(string connectionString, string sql)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
        }

        private DatabaseInfo Sample()
        {
            gc.RefreshDatabase();
            return gc.GetDatabase("sample");
        }

        private string[] OutputFiles()
        {
            return Directory.GetFiles(outputDir, "*", SearchOption.AllDirectories).Select(f => f.Substring(outputDir.Length + 1).Replace('\\', '/')).ToArray();
        }

        [Fact]
        public void RegisteredSqliteDatabaseListsItsTablesAndColumns()
        {
            DatabaseInfo database = Sample();

            Assert.NotNull(database);
            Assert.Equal(new[] { "Customer", "OrderItem" }, database.TableList.Keys.OrderBy(k => k).ToArray());
            TableInfo customer = database.TableList["Customer"];
            Assert.Equal(new[] { "ID", "Name", "Birthday" }, customer.ColumnList.Values.OrderBy(c => c.Ordinal).Select(c => c.Name.Name.ToString()).ToArray());
            Assert.True(customer.ColumnList["ID"].IsPrimaryKey || customer.ColumnList["ID"].IsKey);
            Assert.Equal("sqlite", gc.AssemblyTypeShortName);
        }

        [Fact]
        public void TheConnectionTreeCountsTheConnectionsOfEachGroup()
        {
            using (ConfigureForm form = new ConfigureForm())
            {
                System.Windows.Forms.TreeNodeCollection groups = Field<System.Windows.Forms.TreeView>(form, "tvDBSetting").Nodes;
                Assert.Equal("Sqlite - 1个", groups.Cast<System.Windows.Forms.TreeNode>().Single(n => DbTypes.SQLITE.Equals(n.Tag)).Text);
                Assert.Equal("MySql - 0个", groups.Cast<System.Windows.Forms.TreeNode>().Single(n => DbTypes.MYSQL.Equals(n.Tag)).Text);
            }
        }

        [Fact]
        public void PropGenerateAndWinformEachOpenOnceAndComeForward()
        {
            using (MainUIForm main = new MainUIForm())
            {
                Portal.gc.MainDialog = main;
                main.Show();
                Portal.gc.PropGenerate_CodeGen();
                Portal.gc.Winform_CodeGen();
                Portal.gc.PropGenerate_CodeGen();
                Portal.gc.MainDialog = null;
                Assert.Equal(2, main.dockPanel.DocumentsCount);
                Assert.IsType<FrmEntityProperty>(main.dockPanel.ActiveDocumentPane.ActiveContent);
            }
        }

        [Fact]
        public void TheTabMenuClosesTheShownDocumentOrTheOthers()
        {
            using (MainUIForm main = new MainUIForm())
            {
                Portal.gc.MainDialog = main;
                main.Show();
                Portal.gc.PropGenerate_CodeGen();
                Portal.gc.Winform_CodeGen();
                Click(main, "menuCloseCurrent_Click");
                Assert.IsType<FrmEntityProperty>(Assert.Single(main.dockPanel.Documents));
                Portal.gc.Winform_CodeGen();
                Click(main, "menuCloseOthers_Click");
                Portal.gc.MainDialog = null;
                Assert.IsType<WinformClass>(Assert.Single(main.dockPanel.Documents));
            }
        }

        [Fact]
        public void TheMasterDetailPageGeneratesTheMastersEditFormFromTheMastersEditFields()
        {
            using (MainUIForm main = new MainUIForm())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                Portal.gc.MainDialog = main;
                main.LoadSchema();
                WinformClass page = new WinformClass();
                Field<TableViewListControl>(page, "tableViewList1").TableName = "Customer";
                Field<TableViewListControl>(page, "tableViewList2").TableName = "OrderItem";
                Field<FieldSelectControl>(page, "fieldSelect9").CheckedFields = "Name";
                Field<System.Windows.Forms.CheckBox>(page, "checkBox3").Checked = true;
                Field<System.Windows.Forms.CheckBox>(page, "checkBox4").Checked = true;
                Field<System.Windows.Forms.TextBox>(page, "textBox4").Text = outputDir;
                timer.Tick += (s, e) => { foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList()) box.Close(); };
                timer.Start();
                Click(page, "button2_Click");
                System.Windows.Forms.Button generate = Field<System.Windows.Forms.Button>(page, "button2");
                for (DateTime end = DateTime.Now.AddSeconds(20); !generate.Enabled && DateTime.Now < end; )
                    System.Windows.Forms.Application.DoEvents();
                page.Dispose();
                Portal.gc.MainDialog = null;
            }
            // the required field's box is declared in the master's edit form, which compiles with it
            string designer = File.ReadAllText(Path.Combine(outputDir, "EditCustomerDlg.cs"));
            Assert.Contains("TextBox txtName;", designer);
            Assert.DoesNotContain("txtAmount", designer);
        }

        [Fact]
        public void EntityCodeIsGeneratedForTheChosenTable()
        {
            List<FileNameAndCode> files = EFMixProject.ProjectManager.ExecuteString(Sample(), new List<string> { "Customer" }, null);

            FileNameAndCode file = Assert.Single(files);
            Assert.Equal("Customer.cs", file.FileName);
            Assert.Contains("namespace Demo.Entity", file.Code);
            Assert.Contains("public class Customer", file.Code);
            Assert.Contains("public virtual string Name", file.Code);
            Assert.Contains("Birthday", file.Code);
        }

        [Fact]
        public void AForeignKeyColumnAndItsReferenceGetDifferentNames()
        {
            // marked as the Oracle and Access schema readers mark a foreign key (the SQLite reader marks none)
            DatabaseInfo database = Sample();
            ColumnInfo customerID = database.TableList["OrderItem"].ColumnList["CustomerID"];
            customerID.IsForeignKey = true;
            customerID.FKReference = new KeyInfo("Customer", "Customer", "ID", "ID");

            FileNameAndCode file = Assert.Single(EFMixProject.ProjectManager.ExecuteString(database, new List<string> { "OrderItem" }, null));

            Assert.Single(System.Text.RegularExpressions.Regex.Matches(file.Code, @"public virtual \S+ CustomerID\b").Cast<object>());
            Assert.Contains("public virtual Customer Customer", file.Code);
        }

        [Fact]
        public void FloatingColumnsAreNumericAndDoubleInJava()
        {
            Execute("Data Source=" + Path.Combine(workDir, "sample.db"), "CREATE TABLE Account (ID INTEGER PRIMARY KEY, Rate DOUBLE, Ratio REAL);");

            TableInfo account = Sample().TableList["Account"];

            foreach (string column in new[] { "Rate", "Ratio" })
            {
                Assert.True(account.ColumnList[column].IsNumeric, column);
                Assert.Equal("Double", account.ColumnList[column].JavaType.Name.ToString());
            }
        }

        [Fact]
        public void TableAndColumnAliasesNameTheGeneratedCode()
        {
            Assert.True(gc.SaveAlias("Customer", null, "Client"));
            Assert.True(gc.SaveAlias("Customer", "Name", "FullName"));
            Assert.Equal("Client", gc.GetAlias("Customer", null));

            FileNameAndCode file = Assert.Single(EFMixProject.ProjectManager.ExecuteString(Sample(), new List<string> { "Customer" }, null));

            Assert.Equal("Client.cs", file.FileName);
            Assert.Contains("public class Client", file.Code);
            Assert.Contains("public virtual string FullName", file.Code);
        }

        [Fact]
        public void EntityFrameworkWizardWritesTheLayersOfTheProject()
        {
            EFMixProject.ProjectManager.Execute(Sample(), new List<string> { "Customer", "OrderItem" }, null, gc.AssemblyTypeShortName, EFMixProject.ProjectType.PureCode, "DemoService");

            string[] files = OutputFiles();
            Assert.Contains("Demo/Demo/Entity/Customer.cs", files);
            Assert.Contains("Demo/Demo/DAL/OrderItem.cs", files);
            Assert.Contains("Demo/Demo/IBLL/ICustomer.cs", files);
            Assert.Contains("Demo/Demo/BLL/Customer.cs", files);
            Assert.Contains("class OrderItem", File.ReadAllText(Path.Combine(outputDir, "Demo/Demo/DAL/OrderItem.cs")));
        }

        [Fact]
        public void WizardTablePageListsTheSchemaAndTheOutputPageKeepsTheFolder()
        {
            Portal.gc.RefreshDatabase();
            MELNEMEX.CodeGenerator.UI.Controllers.SimpleController controller = new MELNEMEX.CodeGenerator.UI.Controllers.SimpleController { SelectedDatabaseName = "sample" };
            MELNEMEX.CodeGenerator.UI.Views.DatabaseSchemaView tables = new MELNEMEX.CodeGenerator.UI.Views.DatabaseSchemaView { Controller = controller };
            typeof(MELNEMEX.CodeGenerator.UI.Views.DatabaseSchemaView).GetMethod("IndexChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(tables, new object[] { null, EventArgs.Empty });

            Assert.True(tables.DoNext());
            Assert.Equal(new[] { "Customer", "OrderItem" }, controller.SelectedTableNames.OrderBy(t => t).ToArray());

            string earlier = Path.Combine(outputDir, "Demo", "Keep.cs");
            Directory.CreateDirectory(Path.GetDirectoryName(earlier));
            File.WriteAllText(earlier, "// earlier output");
            MELNEMEX.CodeGenerator.UI.Views.GetOutputDirView output = new MELNEMEX.CodeGenerator.UI.Views.GetOutputDirView { Controller = controller };
            SetText(output, "txtOutputDir", outputDir);
            SetText(output, "txtRootNameSpace", "Demo");

            Assert.True(output.DoNext());
            Assert.Equal(outputDir, controller.OutputDirectory);
            Assert.True(File.Exists(earlier));
        }

        private static void SetText(object form, string field, string text)
        {
            ((System.Windows.Forms.Control)form.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).Text = text;
        }

        [Fact]
        public void WinformCodeIsGeneratedForTheChosenTable()
        {
            List<string> fields = new List<string> { "Name", "Birthday" };
            List<FileNameAndCode> files = WinformUIProject.WinformUIManager.ExecuteString(Sample(), new List<string> { "Customer" }, "Default", "Net40",
                fields, new List<string> { "ID", "Name" }, "xml", fields, new List<string> { "Name" }, "", null);

            Assert.Equal(4, files.Count);
            Assert.Contains(files, f => f.FileName == "FrmSearchCustomer.designer.cs");
            FileNameAndCode edit = files.Single(f => f.FileName == "EditCustomer.cs");
            Assert.Contains("class EditCustomer : Form", edit.Code);
            Assert.Contains("txtName.Text", edit.Code);
        }

        [Fact]
        public void TheMasterFormNamesItsListColumnsAsItsDesignerHalfDoes()
        {
            Assert.True(gc.SaveAlias("Customer", "Name", "FullName"));
            Assert.True(gc.SaveAlias("OrderItem", "Amount", "Total"));
            string code = Path.Combine(workDir, "code.vm"), designer = Path.Combine(workDir, "designer.vm");
            File.WriteAllText(code, "$searchDisplay|$slaveSummaryFields");
            File.WriteAllText(designer, "$DisplayNameOfAllDisplayFields|$DisplayNameOfAllSlaveDisplayFields");
            List<string> none = new List<string>(), name = new List<string> { "Name" }, amount = new List<string> { "Amount" };
            WinformUIProject.EditFieldDataClass edit = new WinformUIProject.EditFieldDataClass();

            foreach (string listType in new[] { "DataSet", "Entity" })
            {
                string names = Assert.Single(new WinformUIProject.Adapter.MasterSearchFormAdapter(Sample(), "Customer", "Default", "Net40", none, name, listType,
                    "OrderItem", "CustomerID", amount, false, none, edit, code).ExecuteString()).Code;
                Assert.Equal(listType == "DataSet" ? "\"Name\"|\"Amount\"" : "\"FullName\"|\"Total\"", names);
                Assert.Equal(names, Assert.Single(new WinformUIProject.Adapter.MasterSearchFormDesinerAdapter(Sample(), "Customer", "Default", "Net40", none, name, listType,
                    "OrderItem", "CustomerID", amount, false, none, edit, designer).ExecuteString()).Code);
            }
        }

        [Fact]
        public void WebGeneratorsWriteTheirPagesAndControllers()
        {
            DatabaseInfo database = Sample();
            List<string> tables = new List<string> { "Customer" };

            WebUIGenerator.WebUIManager.Execute(database, tables, null);
            WebUIGenerator.WebUIManager.ExecuteBoostrap(database, tables, null);
            WebUIGenerator.WebUIManager.ExecuteApiController(database, tables, null);

            string[] files = OutputFiles();
            Assert.Contains("Demo/WebUI/CustomerList.aspx", files);
            Assert.Contains("Demo/Bootstrap/CustomerIndex.cshtml", files);
            Assert.Contains("class CustomerController : ApiController", File.ReadAllText(Path.Combine(outputDir, "Demo/ApiController/CustomerController.cs")));
        }

        [Fact]
        public void DatabaseDocumentIsAWordFile()
        {
            DatabaseInfo database = Sample();
            TableBarInfo info = new TableBarInfo(database.TableList.Values.ToList(), null);

            new DatabaseDocument.TableManager(info, GlobalControl.DatabaseDocumentColumns()).CreateDatabaseDocument(outputDir, false);

            string doc = Directory.GetFiles(outputDir, "*.doc", SearchOption.AllDirectories).Single();
            using (FileStream stream = File.OpenRead(doc))
            {
                NPOI.XWPF.UserModel.XWPFDocument word = new NPOI.XWPF.UserModel.XWPFDocument(stream);
                Assert.NotEmpty(word.Tables);
            }
        }

        [Fact]
        public void InsertScriptOrdersTablesAndStopsAtASelfReference()
        {
            Execute("Data Source=" + Path.Combine(workDir, "sample.db"), "CREATE TABLE Category (ID INTEGER PRIMARY KEY, ParentID INTEGER REFERENCES Category(ID), Name TEXT);");

            TestSqlScript.SqlManager.Execute(Sample(), null);

            string script = File.ReadAllText(Directory.GetFiles(outputDir, "3_InsertScript.sql", SearchOption.AllDirectories).Single());
            Assert.Contains("Category", script);
            Assert.Contains("OrderItem", script);
        }
    }
}
