/*
 * Builds a single SQL insert script covering every table in a database model. For each table,
 * ColumnHelper supplies a length value and that table's insert text, which are staged as rows in a
 * DataTable. The rows are then sorted by length, largest first, and their texts are written out
 * one after another. Execute writes the script to a file under the configured output folder,
 * reports progress and can be cancelled; ExecuteString builds the same text in memory without any
 * progress calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using System.IO;
using MELNEMEX.Windows.Forms;

namespace TestSqlScript
{
	public class SqlManager
	{
		/** <summary>
		 * 根据数据库模型结构生成表数据的插入脚本
		 * </summary>
		 * <param name="databaseInfo">数据库结构</param>
		 * <param name="progress">进度回调接口</param>
		 */
		public static void Execute(DatabaseInfo databaseInfo, IProgressCallback progress)
		{
			string name;
			string desc;
			int max;
			int current = 0;

			max = databaseInfo.TableList.Count;
			desc = "分析表结构";
			// When StartProgress returns false, the method exits before any file is opened. The
			// counter is passed by ref so that later IncrProgress calls keep advancing it.
			if(!ProgressBarHelper.StartProgress(progress, desc, max, ref current)) {
				return;
			}

			DataTable dataTable = CreateDataTable("Data");
			foreach(TableInfo t in databaseInfo.TableList.Values) {
				name = string.Format("处理表：{0}", t.Name.Name);
				if(!ProgressBarHelper.IncrProgress(progress, name, ref current)) {
					return;
				}

				ColumnHelper helper = new ColumnHelper(t);

				DataRow row = dataTable.NewRow();
				row["Length"] = helper.GetTableLength();
				row["TableName"] = t.Name.Name;
				// Each table's insert text is built here, in the first pass, so the second pass
				// only has to sort the rows and write them.
				row["SQLInsertText"] = helper.GetInsertString(5);

				dataTable.Rows.Add(row);
			}

			// The counter is reset for the writing phase. The maximum becomes the row count, which
			// equals the number of tables processed.
			current = 0;
			max = dataTable.Rows.Count;
			desc = "生成插入脚本";
			if(!ProgressBarHelper.StartProgress(progress, desc, max, ref current)) {
				return;
			}

			MainSetting mainSetting = new MainSetting();
			string fileName;
			mainSetting.Load();
			// Load must run before OutputDir and RootNameSpace are read. The script file is placed
			// inside the folder that AdapterUtil derives from those two settings.
			fileName = AdapterUtil.GetFilePath(mainSetting.OutputDir, mainSetting.RootNameSpace) + "/3_InsertScript.sql";

			// The output folder is created first because StreamWriter cannot create missing
			// directories.
			Directory.CreateDirectory(Path.GetDirectoryName(fileName));
			using(StreamWriter chw = new StreamWriter(fileName)) {
				chw.WriteLine(@"-- 按照表的依赖关系倒排序");
				chw.WriteLine();

				// A null filter selects every row, sorted by Length in descending order. For
				// example, lengths 3, 1 and 2 are written in the order 3, 2, 1.
				DataRow[] rows = dataTable.Select(null, "Length DESC");
				for(int i = 0; i < rows.Length; i++) {
					DataRow row = rows[i];

					name = string.Format("处理表：{0}", row["TableName"].ToString());
					if(!ProgressBarHelper.IncrProgress(progress, name, ref current)) {
						// A cancellation here still disposes the writer, so the file keeps the
						// statements written before it.
						return;
					}

					chw.WriteLine(row["SQLInsertText"].ToString());
				}
			}
		}

		/** <summary>
		 * 根据数据库模型结构生成表数据的插入脚本字符串
		 * </summary>
		 * <param name="databaseInfo">数据库结构</param>
		 * <param name="progress">进度回调接口</param>
		 * <returns>文件名和文件内容</returns>
		 */
		public static List<FileNameAndCode> ExecuteString(DatabaseInfo databaseInfo, IProgressCallback progress)
		{
			List<FileNameAndCode> fileNames = new List<FileNameAndCode>();

			DataTable dataTable = CreateDataTable("Data");
			foreach(TableInfo t in databaseInfo.TableList.Values) {
				ColumnHelper helper = new ColumnHelper(t);

				DataRow row = dataTable.NewRow();
				row["Length"] = helper.GetTableLength();
				row["TableName"] = t.Name.Name;
				row["SQLInsertText"] = helper.GetInsertString(5);

				dataTable.Rows.Add(row);
			}

			FileNameAndCode fileAndCode;

			// Only a bare file name is returned; the caller decides where the file goes.
			string fileName = "3_InsertScript.sql";
			using(StringWriter chw = new StringWriter()) {
				chw.WriteLine(@"-- 按照表的依赖关系倒排序");
				chw.WriteLine();

				DataRow[] rows = dataTable.Select(null, "Length DESC");
				for(int i = 0; i < rows.Length; i++) {
					DataRow row = rows[i];
					chw.WriteLine(row["SQLInsertText"].ToString());
				}

				fileAndCode = new FileNameAndCode();
				fileAndCode.FileName = fileName;
				// The text is copied out while the writer is still open. The returned list always
				// holds exactly this one entry.
				fileAndCode.Code = chw.GetStringBuilder().ToString();
				fileNames.Add(fileAndCode);
			}
			return fileNames;
		}

		#region 创建数据表
		/** <summary>
		 * 创建数据表格
		 * </summary>
		 * <param name="tableName">表格名称</param>
		 * <returns>创建好的表格数据</returns>
		 */
		private static DataTable CreateDataTable(string tableName)
		{
			// These column names must match the strings used in Execute and ExecuteString.
			DataTable dataTable = new DataTable(tableName);
			DataColumn dataColumn;

			//列 Length
			dataColumn = new DataColumn();
			// Length is typed Int32 so that sorting is numeric rather than textual: 10 sorts above
			// 9, not below it.
			dataColumn.DataType = System.Type.GetType("System.Int32");
			dataColumn.ColumnName = "Length";
			dataColumn.Caption = "长度";
			dataTable.Columns.Add(dataColumn);
			//列 TableName
			dataColumn = new DataColumn();
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ColumnName = "TableName";
			dataColumn.Caption = "表名";
			dataTable.Columns.Add(dataColumn);

			//列 SQLInsertText
			dataColumn = new DataColumn();
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ColumnName = "SQLInsertText";
			dataColumn.Caption = "插入语句";
			dataTable.Columns.Add(dataColumn);

			return dataTable;
		}
		#endregion
	}
}
