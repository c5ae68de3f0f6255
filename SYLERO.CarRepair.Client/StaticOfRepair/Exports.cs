/*
 * Writes a list of statistics rows into a new Excel workbook through Office interop, then saves it
 * in the legacy .xls format and quits Excel. The sheet holds a merged title row, a header row of
 * column names, one row per item and a merged footer row.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.Client.StaticOfRepair
{
    /// <summary>
    /// 统计表导出
    /// </summary>
    public static class Exports
    {
        /// <summary>
        /// 导出检修车辆统计表：标题、列头、各行、表尾
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="cars">统计行</param>
        /// <param name="title">表格标题</param>
        /// <param name="bottomTitle">表尾</param>
        /// <param name="landscape">是否横向打印</param>
        public static void ExportToExcelOfPeople(string fileName, List<OutFactoryFixCar> cars, string title, string bottomTitle, bool landscape)
        {
            Application app = new Application();
            app.Workbooks.Add(true);
            Worksheet sheet = app.ActiveSheet;
            // Column names and their order come from the first row only; every later row is read
            // by those same keys.
            List<string> columns = cars.Count > 0 ? cars[0].Values.Keys.ToList() : new List<string>();
            // Keeps the merged title and footer at least one cell wide when there are no rows and
            // so no columns.
            int width = System.Math.Max(1, columns.Count);
            sheet.Range[sheet.Cells[1, 1], sheet.Cells[1, width]].Merge();
            sheet.Cells[1, 1] = title;
            for (int c = 0; c < columns.Count; c++)
                sheet.Cells[2, c + 1] = columns[c];
            for (int r = 0; r < cars.Count; r++)
                for (int c = 0; c < columns.Count; c++)
                    sheet.Cells[r + 3, c + 1] = cars[r].Values[columns[c]];
            // The footer follows the data directly: with 5 rows, data fills rows 3 to 7 and the
            // footer goes in row 8.
            sheet.Range[sheet.Cells[cars.Count + 3, 1], sheet.Cells[cars.Count + 3, width]].Merge();
            sheet.Cells[cars.Count + 3, 1] = bottomTitle;
            sheet.PageSetup.Orientation = landscape ? XlPageOrientation.xlLandscape : XlPageOrientation.xlPortrait;
            sheet.SaveAs(fileName, XlFileFormat.xlExcel8);
            app.Quit();
        }
    }
}
