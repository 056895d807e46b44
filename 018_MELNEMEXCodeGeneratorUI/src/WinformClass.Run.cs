namespace MELNEMEX.CodeGenerator.UI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
    using MELNEMEX.CodeGenerator.TemplateAdapter;
    using MELNEMEX.CodeGenerator.UI.SettingData;
    using MELNEMEX.Framework.Commons;
    using global::WinformUIProject;

    public partial class WinformClass
    {
        // The settings and the table lists as the page opens.
        private void BeginRun()
        {
            mainSetting.Load();
            this.curDb = Portal.gc.OpenedDBName;
            this.textBox1.Text = mainSetting.RootNameSpace;
            this.textBox3.Text = mainSetting.RootNameSpace;
            this.textBox2.Text = mainSetting.OutputDir;
            this.textBox4.Text = mainSetting.OutputDir;
        }

        private IDictionary<string, ColumnInfo> GetColumnList(string tableName)
        {
            foreach (ITableInfo table in this.CurrentDatabase.TableViewList)
            {
                if (table.Name.Name.ToString() == tableName)
                {
                    return table.ColumnList;
                }
            }
            return null;
        }

        private void LoadSingleTableSetting(string tableName)
        {
            WinformClassData data = new WinformClassData();
            data.Load(this.curDb, tableName);
            if (!string.IsNullOrEmpty(data.SearchFields)) this.fieldSelect1.CheckedFields = data.SearchFields;
            if (!string.IsNullOrEmpty(data.SearchDisplay)) this.fieldSelect2.CheckedFields = data.SearchDisplay;
            if (!string.IsNullOrEmpty(data.EditCheck)) this.fieldSelect3.CheckedFields = data.EditCheck;
            if (!string.IsNullOrEmpty(data.EditFields)) this.fieldSelect4.CheckedFields = data.EditFields;
            if (!string.IsNullOrEmpty(data.DuplicateCheckField)) this.comboBox1.Text = data.DuplicateCheckField;
        }

        private void LoadMasterTableSetting(string tableName)
        {
            MasterClassData data = new MasterClassData();
            if (!data.Load(this.curDb, tableName))
            {
                this.curMData = null;
                return;
            }
            this.curMData = data;
            this.fieldSelect5.CheckedFields = data.MasterSearchFields;
            this.fieldSelect6.CheckedFields = data.MasterSearchDisplay;
            this.checkBox2.Checked = data.IsShowSummary;
            if (!string.IsNullOrEmpty(data.SlaveTableView))
            {
                this.tableViewList2.TableName = data.SlaveTableView;
            }
        }

        private string ThemeOf(RadioButton layim, RadioButton layui)
        {
            if (layim != null && layim.Checked) return ThemeUI.LayIM.GetEnumDescription();
            if (layui != null && layui.Checked) return ThemeUI.Layui.GetEnumDescription();
            return "Default";
        }

        private static string Checked(params RadioButton[] radios)
        {
            foreach (RadioButton radio in radios)
            {
                if (radio.Checked) return radio.Text;
            }
            return radios[0].Text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string tableName = this.tableViewList3.TableName;
            if (string.IsNullOrEmpty(tableName))
            {
                MessageUtil.ShowWarning("请选择表或视图。");
                return;
            }
            WinformClassData data = new WinformClassData();
            data.SearchFields = this.fieldSelect1.CheckedFields;
            data.SearchDisplay = this.fieldSelect2.CheckedFields;
            data.EditCheck = this.fieldSelect3.CheckedFields;
            data.EditFields = this.fieldSelect4.CheckedFields;
            data.DuplicateCheckField = this.comboBox1.Text;
            data.Save(this.curDb, tableName);

            this.curTable = tableName;
            this.curOutputPath = this.textBox2.Text;
            this.button1.Enabled = false;
            this.bWorkerGenBase.RunWorkerAsync(new object[]
            {
                this.CurrentDatabase, tableName, ThemeOf(this.radioButton2, this.radioButton3), Checked(this.radioButton4, this.radioButton5),
                this.fieldSelect1.SelectedColumns, this.fieldSelect2.SelectedColumns, Checked(this.radioButton6, this.radioButton7),
                this.fieldSelect4.SelectedColumns, this.fieldSelect3.SelectedColumns, this.comboBox1.Text
            });
        }

        private void bWorkerGenBase_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] a = (object[])e.Argument;
            e.Result = WinformUIManager.ExecuteString((DatabaseInfo)a[0], new List<string> { (string)a[1] }, (string)a[2], (string)a[3],
                (List<string>)a[4], (List<string>)a[5], (string)a[6], (List<string>)a[7], (List<string>)a[8], (string)a[9], null);
        }

        private void bWorkerGenBase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.button1.Enabled = true;
            ShowResult(e, this.checkBox1.Checked, this.curOutputPath);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string master = this.tableViewList1.TableName;
            string slave = this.tableViewList2.TableName;
            if (string.IsNullOrEmpty(master) || string.IsNullOrEmpty(slave))
            {
                MessageUtil.ShowWarning("请选择主表和从表。");
                return;
            }
            MasterClassData data = this.curMData ?? new MasterClassData();
            data.MasterTableView = master;
            data.MasterSearchFields = this.fieldSelect5.CheckedFields;
            data.MasterSearchDisplay = this.fieldSelect6.CheckedFields;
            data.SlaveTableView = slave;
            data.SlaveSearchDisplay = this.fieldSelect7.CheckedFields;
            data.EditFields = this.fieldSelect8.CheckedFields;
            data.ShowEdit = this.checkBox3.Checked;
            data.SlaveForeignKeyField = this.comboBox2.Text;
            data.IsShowSummary = this.checkBox2.Checked;
            data.DuplicateCheckField = this.comboBox3.Text;
            data.Save(this.curDb, master);
            this.curMData = data;

            this.editFieldData = new EditFieldDataClass(this.checkBox3.Checked, this.fieldSelect10.SelectedColumns, this.fieldSelect9.SelectedColumns, this.comboBox3.Text);
            this.curOutputPath = this.textBox4.Text;
            this.button2.Enabled = false;
            this.bWorkerGen.RunWorkerAsync(new object[]
            {
                this.CurrentDatabase, master, ThemeOf(null, this.radioButton9), Checked(this.radioButton13, this.radioButton14),
                this.fieldSelect5.SelectedColumns, this.fieldSelect6.SelectedColumns, Checked(this.radioButton10, this.radioButton11, this.radioButton12),
                slave, this.comboBox2.Text, this.fieldSelect7.SelectedColumns, this.checkBox2.Checked, this.fieldSelect8.SelectedColumns, this.editFieldData
            });
        }

        private void bWorkerGen_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] a = (object[])e.Argument;
            e.Result = WinformUIManager.ExecuteStringMaster((DatabaseInfo)a[0], (string)a[1], (string)a[2], (string)a[3],
                (List<string>)a[4], (List<string>)a[5], (string)a[6], (string)a[7], (string)a[8], (List<string>)a[9], (bool)a[10],
                (List<string>)a[11], (EditFieldDataClass)a[12], null);
        }

        private void bWorkerGen_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.button2.Enabled = true;
            ShowResult(e, this.checkBox4.Checked, this.curOutputPath);
        }

        // The generated files go to the output folder, or each into a code window.
        private void ShowResult(RunWorkerCompletedEventArgs e, bool toFiles, string outputPath)
        {
            if (e.Error != null)
            {
                LogTextHelper.Error(e.Error);
                MessageUtil.ShowError("生成代码发生错误：" + e.Error.Message);
                return;
            }
            List<FileNameAndCode> files = e.Result as List<FileNameAndCode>;
            if (files == null)
            {
                return;
            }
            if (toFiles)
            {
                Directory.CreateDirectory(outputPath);
                foreach (FileNameAndCode file in files)
                {
                    File.WriteAllText(Path.Combine(outputPath, file.FileName), file.Code, Encoding.UTF8);
                }
                MessageUtil.ShowTips("代码已保存到：" + outputPath);
                return;
            }
            foreach (FileNameAndCode file in files)
            {
                CodeForm codeForm = new CodeForm();
                codeForm.Text = file.FileName;
                codeForm.TabText = file.FileName;
                MELNEMEX.CodeGenerator.UI.Utility.FormatCodeHelper.SetEditorText(codeForm.txtCodeEditor, MELNEMEX.CodeGenerator.UI.Utility.FormatCodeHelper.CSHARP, file.Code);
                codeForm.Show(Portal.gc.MainDialog.dockPanel);
            }
        }
    }
}
