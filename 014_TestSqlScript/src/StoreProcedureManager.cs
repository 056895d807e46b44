/*
 * Produces stored-procedure code for the selected tables from one fixed template through
 * StoreProcedureAdpater. Execute first reports progress and runs the adapter's own Execute only if
 * both progress calls return true. ExecuteString skips progress reporting and returns the
 * generated file name and code pairs.
 */
using System.Collections.Generic;

using MELNEMEX.CodeGenerator.BusinessHelper;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.Windows.Forms;

namespace TestSqlScript
{
    public class StoreProcedureManager
    {
        /// <summary>
        /// Keeps a trailing slash because it is joined by plain concatenation, giving
        /// "TestSqlScript/Store.Procedure.Template.vm" with no database-type subfolder.
        /// </summary>
        public const string ProjectPath = "TestSqlScript/";

        public static void Execute(DatabaseInfo databaseInfo, List<string> selectedTableNames,
           IProgressCallback progress)
        {
            int progressBarStep = 0;
            int progressBarCount = 2;
            string progressBarMessage = "Generating stored procedures...";
            string message = string.Empty;
            // If either progress call returns false, the method returns before the adapter is
            // built, so nothing is generated.
            if (!ProgressBarHelper.StartProgress(progress, progressBarMessage,
                progressBarCount, ref progressBarStep))
            {
                return;
            }

            // string.Format with no arguments returns the text unchanged.
            message = string.Format("鐢熸垚淇敼瀛樺偍杩囩▼浠ｇ爜 ...");
            if (!ProgressBarHelper.IncrProgress(progress, message, ref progressBarStep))
            {
                return;
            }

            TestSqlScript.Adapter.StoreProcedureAdpater proAdapter = null;
            proAdapter = new TestSqlScript.Adapter.StoreProcedureAdpater(databaseInfo,
                selectedTableNames, ProjectPath + @"Store.Procedure.Template.vm");
            // Nothing is returned here; any output comes from the adapter's Execute.
            proAdapter.Execute();
        }

        public static List<FileNameAndCode> ExecuteString(DatabaseInfo databaseInfo, List<string> selectedTableNames,
           IProgressCallback progress)
        {
            List<FileNameAndCode> fileNameAndCodes = new List<FileNameAndCode>();
            TestSqlScript.Adapter.StoreProcedureAdpater proAdapter = null;
            proAdapter = new TestSqlScript.Adapter.StoreProcedureAdpater(databaseInfo,
                selectedTableNames, ProjectPath + @"Store.Procedure.Template.vm");
            fileNameAndCodes.AddRange(proAdapter.ExecuteString());
            return fileNameAndCodes;
        }

    }
}
