using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using MELNEMEX.Framework.BaseUI;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Enterprise.Tests.DevExpressBaseUI
{
    public class ImportExcelDataTests
    {
        [Fact]
        public void EachFilledRowOfTheSheetGoesToTheScreenUnderItsHeaderNames()
        {
            string file = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            string[][] cells =
            {
                new[] { "姓名", "年龄" },
                new[] { "张三", "31" },
                new[] { "", "" },
                new[] { "李四", "x" },
                new[] { "王五", "45" },
            };
            for (int r = 0; r < cells.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++)
                    if (cells[r][c] != "")
                        row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            using (FileStream stream = File.Create(file))
                book.Write(stream);

            try
            {
                using (FrmImportExcelData form = new FrmImportExcelData())
                {
                    List<string> seen = new List<string>();
                    form.OnDataSave += delegate(DataRow dr)
                    {
                        seen.Add(dr["姓名"] + "/" + dr["年龄"]);
                        int age;
                        if (!int.TryParse(dr["年龄"].ToString(), out age))
                            throw new FormatException("年龄");
                        return age < 40;
                    };
                    form.LoadFile(file);

                    int failed;
                    int saved = form.ImportRows(form.ExcelData, out failed);

                    // the empty row is skipped; a row that throws and a row refused both count as failed
                    Assert.Equal(new[] { "张三/31", "李四/x", "王五/45" }, seen.ToArray());
                    Assert.Equal(1, saved);
                    Assert.Equal(2, failed);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
