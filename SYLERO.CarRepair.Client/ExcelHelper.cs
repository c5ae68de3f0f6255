/*
 * Writes report cells, headers and worksheets into one Excel application through Office interop.
 * CreateExcel must run first: it stores the application in the static _excel field, which the
 * parameterless constructor reads for its workbook and sheets, and which every constructor copies
 * into oExcel. RenderCell, CreateHead and ReNameExcelSheet all work on whichever sheet is active,
 * so addWorkSheet, which activates the new sheet, decides where later writes land. harResource
 * releases interop objects once the caller no longer needs them.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace SYLERO.CarRepair.Client
{
    /// <summary>
    /// 工作表移动到的位置
    /// </summary>
    public enum XlOrder
    {
        /// <summary>
        /// 最后
        /// </summary>
        xlLast
    }

    /// <summary>
    /// Excel导出帮助类：单元格、表头、工作表
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// 单元格写入用的共享实例
        /// </summary>
        public static ExcelHelper Instance = new ExcelHelper(null, null, null);

        /// <summary>
        /// CreateExcel创建的Excel
        /// </summary>
        private static Microsoft.Office.Interop.Excel.Application _excel;

        public Microsoft.Office.Interop.Excel.Application oExcel;
        public Workbooks oBooks;
        public _Workbook oBook;
        public Sheets oSheets;
        public Range oRange;
        public object oShape;

        /// <summary>
        /// 保存的文件名
        /// </summary>
        public string BookFileName { get; set; }

        /// <summary>
        /// 当前工作表
        /// </summary>
        public Worksheet wsObj { get { return oExcel.ActiveSheet; } }

        public Worksheet oSheet { get { return wsObj; } }

        /// <summary>
        /// 使用CreateExcel创建的工作簿
        /// </summary>
        public ExcelHelper() : this(_excel.Workbooks, _excel.ActiveWorkbook, _excel.ActiveWorkbook.Worksheets)
        {
        }

        /// <summary>
        /// Copies _excel as it stands at construction, so a later CreateExcel call does not change
        /// oExcel on instances that already exist.
        /// </summary>
        public ExcelHelper(Workbooks books, _Workbook book, Sheets sheets)
        {
            oExcel = _excel;
            oBooks = books;
            oBook = book;
            oSheets = sheets;
        }

        /// <summary>
        /// 创建Excel工作簿，第一个工作表以sheetNames[0]命名
        /// </summary>
        /// <param name="title">工作簿标题</param>
        /// <param name="sheetNames">工作表名称</param>
        public static void CreateExcel(string title, string[] sheetNames)
        {
            _excel = new Microsoft.Office.Interop.Excel.Application();
            _excel.Workbooks.Add(true);
            // After Workbooks.Add the new workbook's first sheet is active, so that sheet is the
            // one renamed to sheetNames[0].
            _excel.ActiveSheet.Name = sheetNames[0];
        }

        /// <summary>
        /// 写单元格
        /// </summary>
        public void CreatExcelCell(ref Microsoft.Office.Interop.Excel.Application excel, int row, int column, string text, XlHAlign align, int fontSize, int bold, int rowHeight = 0, XlOrientation orientation = XlOrientation.xlHorizontal)
        {
            // Here row and column are Excel's 1-based indexes, unlike RenderCell, which takes
            // 0-based ones.
            Range range = excel.Cells[row, column];
            range.Value2 = text;
            range.HorizontalAlignment = align;
            range.Orientation = orientation;
            range.Font.Size = fontSize;
            range.Font.Bold = bold;
            if (rowHeight > 0)
                range.RowHeight = rowHeight;
        }

        public void CreatExcelCell(ref Microsoft.Office.Interop.Excel.Application excel, int row, int column, string text, XlHAlign align, int fontSize, bool bold, int rowHeight = 0, XlOrientation orientation = XlOrientation.xlHorizontal)
        {
            // Maps true to 1 and false to 0, then delegates to the int overload.
            CreatExcelCell(ref excel, row, column, text, align, fontSize, bold ? 1 : 0, rowHeight, orientation);
        }

        /// <summary>
        /// 表头：第row行写标题（合并startColumn到endColumn），下一行写统计人与统计时间
        /// </summary>
        public void CreateHead(int row, int startColumn, int endColumn, Dictionary<string, string> dic)
        {
            // dic must hold the keys "head", "Statistics" and "statisticstime", or the lookup
            // throws KeyNotFoundException. The second line always spans five columns from
            // startColumn, whatever endColumn is. For example, row 0 with columns 0 to 9 merges
            // the title across A1:J1 and the statistician line across A2:E2.
            RenderTitle(row, startColumn, row, endColumn, dic["head"]);
            RenderCell(row + 1, startColumn, row + 1, startColumn + 4, string.Format("统计人：{0}  统计时间：{1}", dic["Statistics"], dic["statisticstime"]), HorizontalAlignment.Left);
        }

        /// <summary>
        /// 写列头
        /// </summary>
        public void RenderTitle(int startRow, int startColumn, int endRow, int endColumn, string text)
        {
            RenderCell(startRow, startColumn, endRow, endColumn, text, HorizontalAlignment.Center, true);
        }

        /// <summary>
        /// 写单元格（行列从0开始），结束行列不小于开始行列时合并
        /// </summary>
        public void RenderCell(int startRow, int startColumn, int endRow, int endColumn, object value, HorizontalAlignment align, bool bold = false)
        {
            Worksheet sheet = wsObj;
            // Adds one to turn 0-based indexes into Excel's 1-based ones, so (0,0) becomes A1.
            oRange = sheet.Cells[startRow + 1, startColumn + 1];
            // When the end equals the start, a single cell is merged, which changes nothing
            // visible. When the end lies before the start, the merge is skipped and only the start
            // cell is written.
            if (endRow >= startRow && endColumn >= startColumn)
                sheet.Range[oRange, sheet.Cells[endRow + 1, endColumn + 1]].Merge();
            // The value goes into the top-left cell, which is the cell that holds the content of a
            // merged range.
            oRange.Value2 = value;
            // WinForms Center and Right map to the matching Excel alignment, and any other value
            // becomes left.
            oRange.HorizontalAlignment = align == HorizontalAlignment.Center ? XlHAlign.xlHAlignCenter : align == HorizontalAlignment.Right ? XlHAlign.xlHAlignRight : XlHAlign.xlHAlignLeft;
            oRange.Font.Bold = bold;
        }

        /// <summary>
        /// 新增工作表（成为当前工作表）
        /// </summary>
        public void addWorkSheet()
        {
            // By default, Sheets.Add inserts the new sheet before the active one and makes it
            // active.
            oSheets.Add();
        }

        /// <summary>
        /// 移动第index个工作表到最后
        /// </summary>
        public void MoveSheetAfter(int index, XlOrder order)
        {
            // Excel sheet indexes are 1-based. The target is the sheet that is currently last, so
            // the moved sheet always ends up last.
            oSheets[index].Move(After: oSheets[oSheets.Count]);
        }

        /// <summary>
        /// 重命名当前工作表
        /// </summary>
        public void ReNameExcelSheet(string name)
        {
            wsObj.Name = name;
        }

        /// <summary>
        /// 释放COM对象
        /// </summary>
        public void harResource(object obj)
        {
            // Null and non-COM objects are ignored. ReleaseComObject lowers the wrapper's
            // reference count so Excel can exit once every reference is released.
            if (obj != null && Marshal.IsComObject(obj))
                Marshal.ReleaseComObject(obj);
        }
    }
}
