/*
 * Shows stock in a WinForms window, with a material-type tree on the left and a paged
 * master-detail grid on the right, where each stock row expands to its storage positions. Tree
 * selection, keyword search, the all button and the pager each write the shared filter fields
 * (type id, keyword, page index, page size) and then call RefreshStores. RefreshStores runs one
 * paged query and feeds its total back into the pager. A full export writes the whole stock list
 * to an Excel sheet on a worker thread through Office interop. A compare action reads a counted
 * sheet, looks up each code and opens a window with the rows whose quantity differs. Context-menu
 * actions add, remove or change positions on the row found by the last mouse-down hit test.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.InventoryQueryListForm
{
    /// <summary>
    /// Derives from the DevExpress XtraForm so that the designer code below can host the XtraGrid
    /// views, split containers and DevExpress editors.
    /// </summary>
    public class InventoryListForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
         /// <summary>
         /// Page numbers start at 1. These values must match pageCtrl1's designer defaults (1 and
         /// 25).
         /// </summary>
         private int _pageIndex = 1;

        /// <summary>
        /// Rows per page. It is used by the row-number formula, the indicator width and the query.
        /// The pager overwrites it, and Enter in the search box resets it to 25.
        /// </summary>
        private int _pageSize = 25;

        /// <summary>
        /// -1 means no row has been hit yet.
        /// </summary>
        private int _rowHandle = -1;
        #region 私有变量

        /// <summary>
        /// Handles the paged stock query, the full stock list for export, and adding, deleting and
        /// changing positions.
        /// </summary>
        SYLERO.CarManager.BLL.InventoryBLLS.InventoryQueryBLL _inventoryQueryBLL;
        /// <summary>
        /// Supplies the device types for the tree and the device lookup by code, which export and
        /// compare both use.
        /// </summary>
        SYLERO.CarManager.BLL.DeviceBLLs.DeviceTypBll _devideTypeBll;
        /// <summary>
        /// Receives the total record count through the out parameter of QueryStockByPage in
        /// RefreshStores, and is only passed on to the pager.
        /// </summary>
        int _totle;
        /// <summary>
        /// Set to 0 by the search, Enter and all actions. Otherwise it holds the Id of the
        /// DeviceType last chosen in the tree.
        /// </summary>
        int _currentTypeId;
        /// <summary>
        /// Set to an empty string in the constructor and by the all button. A tree selection leaves
        /// it as it is, so a keyword searched earlier still narrows the type view.
        /// </summary>
        string _keyword;
        /// <summary>
        /// Written on each row click and read back through RowFocus at every refresh.
        /// </summary>
        int _rowFocus;
        #endregion

        public InventoryListForm()
        {
            // Must run before the lines below, because they attach handlers to, and set properties
            // on, controls that it creates.
            InitializeComponent();
            _keyword= "";
            // Each form builds its own pair of BLL objects.
            _inventoryQueryBLL = new SYLERO.CarManager.BLL.InventoryBLLS.InventoryQueryBLL();
            _devideTypeBll = new SYLERO.CarManager.BLL.DeviceBLLs.DeviceTypBll();
            // The tree is only wired here. It is filled in the Activated handler, not in the
            // constructor.
            deviceTree1.SelectionChanged += new PublicCtl.DeviceTree.SelectionChangedHandel(DeviceTree1_SelectionChanged);
            pageCtrl1.CurrentPageChange += new EventHandler(PageCtrl1_CurrentPageChange);
            // Overrides the 28-pixel row height set in the designer with the session value.
            gridView.RowHeight = SYLERO.CarManager.Common.Session.GridRowHeight;        //设置行高
            // The export button is hidden in the designer and made visible here at runtime.
            simpleButton1.Visible = true;
        }

        /// <summary>
        /// 绘制行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative row handles are skipped, so only data rows get a number. For example, on
            // page 3 with 25 rows per page, row handle 4 shows (3-1)*25+4+1 = 55, which keeps the
            // numbering going across pages.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_pageIndex - 1) * _pageSize + e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 画行号
        /// </summary>
        /// <param name="width">默认35</param>
        public void DrawRowIndicator(DevExpress.XtraGrid.Views.Grid.GridView gv, int width = 35)
        {
            // Width is in pixels. The default of 35 is also the minimum that both callers pass
            // through Math.Max.
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// 改变页码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PageCtrl1_CurrentPageChange(object sender, EventArgs e)
        {

            // The new page and size are read first, because both the indicator width and the query
            // use them.
            _pageIndex = pageCtrl1.PageIndex;
            _pageSize = pageCtrl1.Pagesize;
            // The indicator widens with the digit count of the largest number on the page. For
            // example, page 40 with 25 rows gives 1000, which has 4 digits, so 4*14 = 56 pixels,
            // and never less than 35.
            DrawRowIndicator(gridView, System.Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14)); //画行号
            // Reloads the grid for the page just chosen, using the current type and keyword.
            RefreshStores();

        }

        /// <summary>
        /// 窗体激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InventoryListForm_Activated(object sender, EventArgs e)
        {
            // Reloading the tree on every activation picks up type changes made in other windows.
            // The row-number width is recomputed with the current page.
            DrawRowIndicator(gridView, System.Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));     //画行号
            // GetTreeNods queries the database, so every activation costs a round trip.
            deviceTree1.RefreshTree(GetTreeNods());
        }

        /// <summary>
        /// 取得所选择物料类型树结点下所有物料类型子级为查询数据
        /// </summary>
        private void RefreshStores()
        {
            // Uses all four filter fields. The result becomes the grid's row list, and the total
            // count arrives through the out field.
            var tmp = _inventoryQueryBLL.QueryStockByPage(_pageIndex, _pageSize, _currentTypeId, _keyword, out _totle);

            // Each call binds a fresh list, so position edits held in memory by the context menu
            // give way to the database state.
            gridControl_Stores.DataSource = tmp;
            // RowFocus holds the handle of the row last clicked, so the focus returns to the same
            // position after a refresh, even on another page.
            gridView.FocusedRowHandle = RowFocus;
            (gridControl_Stores.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView).MoveBy(0);
            // The total comes from the same query through the out parameter, so the pager is
            // updated only after the query has run.
            pageCtrl1.SetPageCtrl(_pageIndex, _pageSize, _totle);
            // Redraws the grid after the focus and pager updates above.
            gridControl_Stores.RefreshDataSource();
        }

        /// <summary>
        /// 物料类型树选择变更执行内容
        /// </summary>
        /// <param name="obj"></param>
        void DeviceTree1_SelectionChanged(object obj)
        {
            // The as cast yields null for any object that is not a DeviceType.
            SYLERO.CarManager.Model.DeviceType type = obj as SYLERO.CarManager.Model.DeviceType;
            // Selections that are not a DeviceType, such as null, are ignored and the current list
            // stays.
            if (type == null)
                return;
            // Only the type and page change here. The keyword and page size stay as they were.
            _currentTypeId = type.Id;
            // Changing the type goes back to page 1, because the old page number may be past the
            // end of the new result.
            _pageIndex = 1;

            RefreshStores();
        }

        /// <summary>
        /// 获得物料类型树
        /// </summary>
        /// <returns></returns>
        private List<SYLERO.CarManager.Model.TreeNode> GetTreeNods()
        {
            // ForEach below means this is a List of device types.
            var tmp = _devideTypeBll.GetDeviceTypes();
            // One tree node is built for each device type, with no filtering.
            var nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            // Ids are turned into strings because the tree links nodes by Id and ParentId text.
            tmp.ForEach(d => { nodes.Add(new SYLERO.CarManager.Model.TreeNode { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d }); });

            // DataContent carries the DeviceType itself, which matches the DeviceType cast in
            // DeviceTree1_SelectionChanged.
            return nodes;
        }


        /// <summary>
        /// 物料类型查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Query_Click(object sender, EventArgs e)
        {
            // A keyword search clears the type filter, so it covers every material type.
            _currentTypeId = 0;
            // Page 1 is used because the result set changes. The page size is kept.
            _pageIndex = 1;
            // Trim removes surrounding spaces, so they do not become part of the search text.
            _keyword = textEdit_Search.Text.Trim();
            RefreshStores();
        }



        /// <summary>
        /// 取消关键字查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_All_Click(object sender, EventArgs e)
        {
            // Clears the type, the page and the keyword together, so the next query carries no
            // filter from before. Only the page size is kept.
            _currentTypeId = 0;
            _pageIndex = 1;
            _keyword = "";
            RefreshStores();
        }

        /// <summary>
        /// 回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit_Search_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter starts a search. Other keys just edit the text.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                _currentTypeId = 0;
                _pageIndex = 1;
                // Enter also resets the page size to 25, unlike the query button, which keeps the
                // current page size.
                _pageSize = 25;
                _keyword = textEdit_Search.Text.Trim();
                RefreshStores();
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            //取得指定单元格就内容
            string celSource = null;

            // Empty cells copy an empty string, so the clipboard never keeps stale content from
            // before.
            if (gridView.GetRowCellValue(gridView.FocusedRowHandle, gridView.FocusedColumn) != null)
            {
                // This copies ToString of the raw cell value, not the grid's display text, so
                // formatted columns copy the underlying value.
                celSource = gridView.GetRowCellValue(gridView.FocusedRowHandle, gridView.FocusedColumn).ToString();//获取单元格数据，先获取行，再获取列。
                // Puts the text on the clipboard as a plain string.
                System.Windows.Forms.Clipboard.SetDataObject(celSource);
            }
            else
                System.Windows.Forms.Clipboard.SetDataObject("");

        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // No filter or default extension is set, so FileName is whatever path the user typed
            // or picked.
            SaveFileDialog sfd = new SaveFileDialog();
            // Any result other than OK leaves without starting Excel or the wait form.
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Shown on the UI thread before the task starts. Each path inside the task closes
                // it, except when the worker fails inside the finally block.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在导出", "请稍后");
                // The export runs on a worker thread so the wait form can keep drawing. Message
                // boxes shown from here are not on the UI thread.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // Missing.Value fills the optional COM parameters of SaveAs.
                System.Reflection.Missing miss = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Application excel = null;
                // A failure to create Excel is swallowed here, so the null check below handles a
                // missing Excel.
                try { excel = new Microsoft.Office.Interop.Excel.Application(); } catch (Exception) { }

                if (excel == null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                    DevExpress.XtraEditors.XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                try
                {
                    // Adds a new workbook, whose active sheet becomes the target of both
                    // excel.Cells and sheet.Cells below.
                    excel.Application.Workbooks.Add(true);
                    Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)excel.ActiveSheet;

                    // The database read happens after Excel has started, so its time also falls
                    // under the wait form.
                    var stocks = _inventoryQueryBLL.GetAllStockHaveNums();  //从数据库提取数据


                    // The order of these eight titles fixes columns 1 to 8, which the data loop
                    // fills by fixed index.
                    var titles = new List<string> { "序号", "物料编码", "物料名称", "型号", "数量", "单位", "位置", "物料描述" };
                    // Excel indices are 1-based, so column i holds titles[i - 1].
                    for (int i = 1; i <= titles.Count; i++)
                    {
                        // The text goes through the application's active cells, and the formatting
                        // through the sheet object. Both address the same new sheet.
                        excel.Cells[1, i] = titles[i - 1];
                        sheet.Cells[1, i].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                        sheet.Cells[1, i].Font.Size = 11;
                        sheet.Cells[1, i].Font.Name = "宋体";
                        sheet.Cells[1, i].Font.Bold = 1;

                        var r = sheet.Cells[1, i];
                        // Draws a thin continuous black border around the header cell. ToArgb
                        // turns the color into the integer that interop expects.
                        r.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());


                        // Drops the reference to the range so it is not kept alive for the rest of
                        // the loop.
                        r = null;
                    }

                    // Data rows start at sheet row 2 because row 1 holds the titles. Each sheet
                    // row i reads from stocks[i - 2].
                    int lastline = stocks.Count + 1;
                    // For example, 3 stocks give a lastline of 4, so rows 2 to 4 read stocks[0] to
                    // stocks[2]. An empty list skips the loop and leaves only the header.
                    for (int i = 2; i <= lastline; i++)
                    {
                        // Serves only as the out target of the TryParse checks below. The parsed
                        // value is never read.
                        long id = 0;
                        // A leading apostrophe makes Excel store the value as text. This keeps
                        // serial numbers and counts exactly as written, with no number or date
                        // conversion.
                        excel.Cells[i, 1] = string.Format("'{0}", i - 1);

                        // The code, name and model columns wrap text so that long values stay
                        // within the fixed widths set later.
                        excel.Cells[i, 2] = stocks[i - 2].DeviceCode;

                        sheet.Cells[i, 2].WrapText = true;

                        excel.Cells[i, 3] = stocks[i - 2].DeviceName;
                        sheet.Cells[i, 3].WrapText = true;

                        excel.Cells[i, 4] = stocks[i - 2].ModelName;
                        sheet.Cells[i, 4].WrapText = true;

                        excel.Cells[i, 5] = string.Format("'{0}", stocks[i - 2].Num);
                        // The unit is written as plain data, with no text forcing.
                        excel.Cells[i, 6] = stocks[i - 2].Unit;
                        // When IsLocale is set, column 7 takes ExtendEx from the device record,
                        // looked up by code, instead of the stock location. This costs one extra
                        // database call per row.
                        if (!SYLERO.CarManager.Common.Session.IsLocale)
                        {
                            // Starts with the raw location and replaces it with the apostrophe
                            // form only when it parses as a long.
                            excel.Cells[i, 7] = stocks[i - 2].Loaction;     //位置
                            // Locations that parse as a long are forced to text, so long numeric
                            // codes do not turn into scientific notation.
                            if (long.TryParse(stocks[i - 2].Loaction, out id))
                                excel.Cells[i, 7] = string.Format("'{0}", stocks[i - 2].Loaction);
                            sheet.Cells[i, 7].WrapText = true;
                        }
                        else
                        {
                            // Looks up the device by the stock's code on each row. A missing
                            // device leaves the cell empty.
                            var stock = _devideTypeBll.GetDeviceInfoByNo(stocks[i - 2].DeviceCode);  //库位
                            excel.Cells[i, 7] = stock == null ? "" : stock.ExtendEx;
                            if (stock != null && long.TryParse(stock.ExtendEx, out id))
                                excel.Cells[i, 7] = string.Format("'{0}", stock.ExtendEx);
                            sheet.Cells[i, 7].WrapText = true;
                        }


                        // Written raw first and then overwritten when it parses as a long, the
                        // same pattern used for the location.
                        excel.Cells[i, 8] = stocks[i - 2].Describe;
                        // Numeric-looking descriptions are stored as text for the same reason as
                        // the location.
                        if (long.TryParse(stocks[i - 2].Describe, out id))
                            excel.Cells[i, 8] = string.Format("'{0}", stocks[i - 2].Describe);
                        sheet.Cells[i, 8].WrapText = true;

                        // Runs once per data row. It sets the header cells back to left alignment
                        // and the font again, and borders each of the 8 cells of row i. With at
                        // least one data row, the centered headers therefore end up left-aligned.
                        for (int j = 1; j <= titles.Count; j++)
                        {
                            sheet.Cells[1, j].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                            sheet.Cells[1, j].Font.Size = 11;
                            sheet.Cells[1, j].Font.Name = "宋体";

                            var r = sheet.Cells[i, j];
                            r.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Black.ToArgb());

                            r = null;

                        }
                    }
                    // Column widths are set after filling, in Excel character units, one for each
                    // of the 8 titles.
                    sheet.Columns[1].ColumnWidth = 5;
                    sheet.Columns[2].ColumnWidth = 15;
                    sheet.Columns[3].ColumnWidth = 15;
                    sheet.Columns[4].ColumnWidth = 15;
                    sheet.Columns[5].ColumnWidth = 5;
                    sheet.Columns[6].ColumnWidth = 5;
                    sheet.Columns[7].ColumnWidth = 15;
                    sheet.Columns[8].ColumnWidth = 15;

                    // Centers the printed page horizontally. It does not affect how the sheet
                    // looks on screen.
                    sheet.PageSetup.CenterHorizontally = true;


                    // xlExcel8 is the binary .xls workbook format.
                    sheet.SaveAs(sfd.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8,
                miss, miss, miss, miss, miss, miss, miss, miss);
                    // Excel is told to quit before the wait form closes and the file is opened.
                    excel.Quit();
                    // Forcing a collection lets the runtime release COM wrappers still held for
                    // Excel objects.
                    System.GC.Collect();
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                    // Opens the path FileName plus ".xls" with its associated program.
                    System.Diagnostics.Process.Start(sfd.FileName + ".xls");
                }
                catch (Exception ex)
                {
                    // The wait form is closed first, so the error box below is not hidden behind
                    // it.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                    excel.Quit();
                    // Removes both possible output names after a failure.
                    System.IO.File.Delete(sfd.FileName + ".xls");
                    System.IO.File.Delete(sfd.FileName + ".pdf");
                    // Logs the full exception before the user sees only its message.
                    SYLERO.CarManager.Common.Helpers.LogHelper.WriteLog(SYLERO.CarManager.Common.Helpers.LogLevelEnum.Error, "ExportExcel() Excepttion ", ex);
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
                finally
                {
                    // The Excel process is ended through its window handle, so no hidden Excel
                    // process stays behind after either success or failure.
                    SYLERO.CarManager.Common.Helpers.CommonHelper.Instance.KillProcess(new IntPtr(excel.Hwnd));
                    // Runs after both success and failure.
                    System.GC.Collect();
                }
            });
            }
        }

        /// <summary>
        /// Read-only. It changes only through gridView_RowClick and is read by RefreshStores.
        /// </summary>
        public int RowFocus
        {
            get
            {
                return _rowFocus;
            }
        }

        #region 比较库存功能
        /// <summary>
        /// 比较库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // A single file is chosen. The filter accepts both the old and the new Excel formats.
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.Filter = "Excl文件|*.xls;*.xlsx";
            // Canceling the dialog leaves without opening Excel or touching the grid.
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;

            // Runs on the UI thread, so the form blocks during the import, unlike the threaded
            // export.
            var allErrStocksStocks = ImProExcel(fileDialog.FileName);
            // Null means the import stopped early with a message already shown. An empty list
            // still opens the compare window.
            if (allErrStocksStocks != null)
            {
                // The list is handed over before ShowDialog, and the window is modal.
                CompareStoresForm form = new CompareStoresForm();
                form.AllErrorStockes = allErrStocksStocks;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// 导入EXCEL文件 库存盘点
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        List<SYLERO.CarManager.Model.StockInfoEx> ImProExcel(string filePath)
        {
            // Returned even after the catch below, so a failed parse still yields the rows
            // gathered before it.
            var allStocks = new List<SYLERO.CarManager.Model.StockInfoEx>();
            // Declared outside the try so that the finally block can close it.
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            try
            {
                // The wait form is closed in the finally block, so it is also closed on every
                // early return and on exceptions.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在导入", "正在导入数据中.请稍后....");
                //打开Excel
                workbook = OpenExcel(filePath);
                // A null from OpenExcel stops the import with a message, and the caller then skips
                // the compare window.
                if (workbook == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("选定Excel文件为空!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return null;
                }
                // Worksheets is 1-based, so only the first sheet is read.
                Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];  //取得第一个工作薄

                //找到编码和数量
                int codeIndex = 0, numIndex = 0, describeIndex = 0,nameIndex=0;
                // Only the first 24 header cells are scanned. A header placed further right is not
                // found, and a repeated header keeps its rightmost column.
                for (int i = 1; i < 25; i++)
                {
                    // Text returns the cell as displayed, so a formatted number arrives as its
                    // shown string.
                    string str = ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, i]).Text.ToString().Trim();
                    switch (str)
                    {
                        case "物料编码":
                            codeIndex = i;
                            break;
                        case "数量":
                            numIndex =i;
                            break;
                        // This header fills describeIndex, whose values are later passed as the
                        // model name.
                        case "物料型号":
                            describeIndex =i;
                            break;
                        case "物料名称":
                            nameIndex =i;
                            break;
                    }
                }
                // Both columns missing gets its own message, so the user sees one combined prompt
                // instead of two checks in a row.
                if (codeIndex == 0 && numIndex == 0)
                {
                    // A return of null tells simpleButton2_Click not to open the compare window.
                    DevExpress.XtraEditors.XtraMessageBox.Show("未查询到“物料编码”和“数量”字段", "确认", System.Windows.Forms.MessageBoxButtons.OK);
                    return null;
                }

                if (codeIndex == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("未查询到“物料编码”", "确认", System.Windows.Forms.MessageBoxButtons.OK);
                    return null;
                }
                if (numIndex == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("未查询到“数量”字段", "确认", System.Windows.Forms.MessageBoxButtons.OK);
                    return null;
                }


                // The row count comes from the block around the used range, so a fully blank row
                // inside the data cuts off the rows below it.
                int lastLine = sheet.UsedRange.CurrentRegion.Rows.Count;
                // Row 1 holds headers. For example, a region of 10 rows reads data rows 2 to 10.
                for (int i = 2; i <= lastLine; i++)
                {
                    // The code is not trimmed, unlike the header text, so surrounding spaces
                    // become part of the search keyword.
                    string DeviceCode = ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[i, codeIndex]).Text.ToString();
                    string num = ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[i, numIndex]).Text.ToString();
                    string name = "";
                    // Name and model are optional. They stay empty when their headers were not
                    // found.
                    if(nameIndex>0)
                     name= ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[i, nameIndex]).Text.ToString();
                    string modelName = "";
                    if(describeIndex>0)
                    modelName= ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[i, describeIndex]).Text.ToString();

                    num = num.Replace(",", "");
                    // Thousands separators are stripped before parsing, so "1,200" reads as 1200.
                    // Any other non-integer text throws here; the catch below reports it, and the
                    // rows gathered so far are still returned.
                    var readNum = int.Parse(num);

                    // Receives the count of matches, which is never read.
                    int total = 0;
                    // Each sheet code is looked up as a search keyword across all types (type 0),
                    // first page of 25. Only the first hit is compared, so a code that is a prefix
                    // or substring of other codes can match a different row.
                    var dbStocks = _inventoryQueryBLL.QueryStockByPage(1, 25, 0, DeviceCode, out total);
                    // Codes not found in the database are reported with a database count of 0 and
                    // only the sheet's own name and model, since there is no record to copy.
                    if (dbStocks.Count <= 0)
                    {
                        // The row is kept so that the compare window still lists codes that exist
                        // only in the sheet.
                        allStocks.Add(new SYLERO.CarManager.Model.StockInfoEx { DeviceCode = DeviceCode, DeviceName= name, ExcelNum = readNum,ModelName= modelName,Num = 0 });
                        continue;
                    }
                    // Looks up the device of the first database hit, which supplies the brand and
                    // the supplier list copied below.
                    var Device = _devideTypeBll.GetDeviceInfoByNo(dbStocks[0].DeviceCode);
                    // Only rows whose counted quantity differs from the database are kept, so a
                    // sheet that matches everywhere gives an empty list, not null.
                    if (readNum != dbStocks[0].Num)
                    {
                        // For example, a sheet count of 8 against a database Num of 10 is kept
                        // with ExcelNum 8 and Num 10. A sheet count of 10 is skipped.
                        var tmp = new SYLERO.CarManager.Model.StockInfoEx { Describe = dbStocks[0].Describe, DeviceCode = dbStocks[0].DeviceCode, DeviceName = dbStocks[0].DeviceName, ExcelNum = readNum, FactoryName = dbStocks[0].FactoryName, FactoryNo = dbStocks[0].FactoryNo, Id = dbStocks[0].Id, InNum = dbStocks[0].InNum, InventoryNum = dbStocks[0].InventoryNum, Loaction = dbStocks[0].Loaction, ModelName = dbStocks[0].ModelName, Num = dbStocks[0].Num, OutNum = dbStocks[0].OutNum, TypeId = dbStocks[0].TypeId, TypeName = dbStocks[0].TypeName, Unit = dbStocks[0].Unit,DeviceBrand = Device.Brand };
                        // Copies the device's suppliers into the new record's own list.
                        tmp.DeviceFactoryInfos.AddRange(Device.DeviceFactoryInfos);   //设置供应商
                        allStocks.Add(tmp);         //放置和数据库中不一致的数据
                    }
                }
                // The grid is reloaded after reading, because the lookups above ran through the
                // same query object.
                RefreshStores();
            }
            catch (Exception ex)
            {
                // Logs the inner exception's text when there is one, and the outer message
                // otherwise.
                SYLERO.CarManager.Common.Helpers.LogHelper.WriteLog(SYLERO.CarManager.Common.Helpers.LogLevelEnum.Error, ex.InnerException == null ? ex.Message : ex.InnerException.ToString(), ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "异常", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

            }
            finally
            {
                // Closes the splash shown at the start of the try, on every path.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                if (workbook != null)
                {
                    // The application is taken before Close, because the workbook is closed first
                    // and Quit is then called on that application.
                    var app = workbook.Application;
                    // Passing false closes without saving, so the counted file is left as it was.
                    workbook.Close(false);
                    app.Quit();
                }
            }
            // Reached only after the normal path or the catch. Every early return inside the try
            // returns null instead.
            return allStocks;
        }

        /// <summary>
        /// 打开Excel
        /// </summary>
        /// <param name="strFileName">文件路径名</param>
        private Microsoft.Office.Interop.Excel.Workbook OpenExcel(string strFileName)
        {
            // First tries a hidden Excel. On any exception the catch starts a second Excel and
            // opens the file again. A failure there is not caught and reaches ImProExcel's catch.
            try
            {
                object missing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();

                if (excel == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel或不支持该Excel类型!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                    return null;
                }

                // Excel stays hidden during the normal open.
                excel.Visible = false;
                excel.UserControl = true;

                // The third argument opens the workbook read-only, so the counted sheet is never
                // changed.
                Microsoft.Office.Interop.Excel.Workbook wb = excel.Application.Workbooks.Open(strFileName,
                    missing, true, missing, missing, missing, missing, missing,
                    missing, true, missing, missing, missing, missing, missing);

                return wb;
            }
            catch
            {
                object missing = System.Reflection.Missing.Value;
                // A new application is created. The one from the failed try is not reused.
                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();

                if (excel == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel或不支持该Excel类型!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                    return null;
                }

                // This instance is visible while the file opens and is hidden again once Open
                // returns.
                excel.Visible = true;
                excel.UserControl = true;

                Microsoft.Office.Interop.Excel.Workbook wb = excel.Application.Workbooks.Open(strFileName,
                    missing, true, missing, missing, missing, missing, missing,
                    missing, true, missing, missing, missing, missing, missing);
                excel.Visible = false;

                return wb;
            }
        }
        #endregion

        #region 库位增加，删除，修改

        /// <summary>
        /// 明细选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Every detail level uses gridView1, the position layout.
            e.DefaultView = gridView1;
        }

        /// <summary>
        /// 增加库位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_AddPostion_Click(object sender, System.EventArgs e)
        {
            // When a detail row has focus, FocusedView is the detail view, so GetRow reads from
            // it.
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl_Stores.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            // _rowHandle comes from the last mouse-down hit test, so a menu action applies to the
            // row under the pointer, not to the focused row.
            if (view.GetRow(_rowHandle) is SYLERO.CarManager.Model.StockInfo)
            {
                SYLERO.CarManager.Model.StockInfo store = view.GetRow(_rowHandle) as SYLERO.CarManager.Model.StockInfo;

                var tmp = new PostionForm();

                // Prefills the dialog from the stock row. The sibling list is empty because this
                // is a new position.
                tmp.SetPstion(new SYLERO.CarManager.Model.PositionOfDeviceStoreInfo { DeviceId = store.DeviceId, DeviceCode = store.DeviceCode, DeviceName = store.DeviceName, DeviceStockId = store.Id, Num = store.Num, Position = store.Loaction }, new List<SYLERO.CarManager.Model.PositionOfDeviceStoreInfo>());
                tmp.ShowDialog();
                // A canceled dialog saves nothing and leaves the grid as it was.
                if (!tmp.IsOk) return;

                var part = tmp.PositionOfDeviceStoreInfo;
                // A positive return is taken as the new record id. Only then is the position added
                // to the in-memory detail list.
                int rtn = _inventoryQueryBLL.AddPostionOfStockInfo(part);          //将库位插入数据库
                if (rtn > 0)
                {
                    // Giving the in-memory detail the new id lets a later delete or change act on
                    // the same database record.
                    part.Id = rtn;
                    store.库存明细.Add(part);                  //将明细插入库存中    
                }

                // Redraws from the changed in-memory list without querying the database again.
                gridControl_Stores.RefreshDataSource();            //刷新库存
            }
        }

        /// <summary>
        /// 删除库位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_DelePostion_Click(object sender, System.EventArgs e)
        {
            // Acts only when the hit row is a position detail. Master rows are ignored.
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl_Stores.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.GetRow(_rowHandle) is SYLERO.CarManager.Model.PositionOfDeviceStoreInfo)
            {
                SYLERO.CarManager.Model.PositionOfDeviceStoreInfo store = view.GetRow(_rowHandle) as SYLERO.CarManager.Model.PositionOfDeviceStoreInfo;
                // The master stock row is found through the detail view's SourceRowHandle, the
                // handle of its parent row in gridView.
                SYLERO.CarManager.Model.StockInfo masterStores = gridView.GetRow(view.SourceRowHandle) as SYLERO.CarManager.Model.StockInfo;

                // The detail is removed from memory before the database delete, and the delete
                // result is not checked.
                masterStores.库存明细.Remove(store);                  //从库存中移除明细    
                // The return value is stored but not read.
                var rtn = _inventoryQueryBLL.DeletePostionOfStockInfo(store);          //从数据库删除库位    
                gridControl_Stores.RefreshDataSource();            //刷新库存
            }

        }

        /// <summary>
        /// 变更库位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_ModifyPostion_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl_Stores.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.GetRow(_rowHandle) is SYLERO.CarManager.Model.PositionOfDeviceStoreInfo)
            {
                SYLERO.CarManager.Model.PositionOfDeviceStoreInfo store = view.GetRow(_rowHandle) as SYLERO.CarManager.Model.PositionOfDeviceStoreInfo;
                // Finds the parent stock the same way the delete action does, and its position
                // list goes to the dialog.
                SYLERO.CarManager.Model.StockInfo masterStores = gridView.GetRow(view.SourceRowHandle) as SYLERO.CarManager.Model.StockInfo;

                var tmp = new PostionForm();
                // The sibling positions are passed along so the dialog can see the other positions
                // of the same stock.
                tmp.SetPstion(store, masterStores.库存明细);
                tmp.ShowDialog();
                if (tmp.IsOk)
                {
                    // Only a confirmed dialog writes to the database. The refresh and expand below
                    // run either way.
                    var rtn = _inventoryQueryBLL.ModifyPostionOfStockInfo(tmp.PositionOfDeviceStoreInfo);          //更新数据库中的库位    
                }

                gridControl_Stores.RefreshDataSource();            //刷新库存
                // The master row is expanded again so the changed detail stays visible after the
                // refresh.
                gridView.ExpandMasterRow(gridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// 右击选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_Stores_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hit-tests the focused view at the mouse point, on any button, so both left and right
            // clicks update the stored handle.
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl_Stores.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitp = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // A click on empty space yields an invalid handle, and then the menu actions find no
            // matching row and do nothing.
            _rowHandle = hitp.RowHandle;
        }

        #endregion

        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Stores a view row handle, not a record index, so after paging it points at the same
            // position on the new page.
            _rowFocus = gridView.FocusedRowHandle;
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryListForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_LevelDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevalPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_Stores = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_AddPostion = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DelePostion = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ModifyPostion = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1_factoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColum_nunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_InventoryNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SellName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SellModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.deviceTree1 = new SYLERO.CarManager.Client.PublicCtl.DeviceTree();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_All = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Query = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pageCtrl1 = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Stores)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.ActiveFilterEnabled = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_LevelDeviceName,
            this.gridColumn_DeviceCode,
            this.gridColumn_LevalPosition,
            this.gridColumn_LevelNum});
            this.gridView1.DetailHeight = 375;
            this.gridView1.GridControl = this.gridControl_Stores;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 26;
            // 
            // gridColumn_LevelDeviceName
            // 
            this.gridColumn_LevelDeviceName.Caption = "物料名称";
            this.gridColumn_LevelDeviceName.FieldName = "DeviceName";
            this.gridColumn_LevelDeviceName.Name = "gridColumn_LevelDeviceName";
            this.gridColumn_LevelDeviceName.OptionsColumn.AllowEdit = false;
            this.gridColumn_LevelDeviceName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_LevelDeviceName.OptionsFilter.AllowFilter = false;
            this.gridColumn_LevelDeviceName.Visible = true;
            this.gridColumn_LevelDeviceName.VisibleIndex = 0;
            // 
            // gridColumn_DeviceCode
            // 
            this.gridColumn_DeviceCode.Caption = "物料编码";
            this.gridColumn_DeviceCode.FieldName = "DeviceCode";
            this.gridColumn_DeviceCode.Name = "gridColumn_DeviceCode";
            this.gridColumn_DeviceCode.OptionsColumn.AllowEdit = false;
            this.gridColumn_DeviceCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceCode.Visible = true;
            this.gridColumn_DeviceCode.VisibleIndex = 1;
            // 
            // gridColumn_LevalPosition
            // 
            this.gridColumn_LevalPosition.Caption = "库位";
            this.gridColumn_LevalPosition.FieldName = "Position";
            this.gridColumn_LevalPosition.Name = "gridColumn_LevalPosition";
            this.gridColumn_LevalPosition.OptionsColumn.AllowEdit = false;
            this.gridColumn_LevalPosition.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_LevalPosition.OptionsFilter.AllowFilter = false;
            this.gridColumn_LevalPosition.Visible = true;
            this.gridColumn_LevalPosition.VisibleIndex = 2;
            // 
            // gridColumn_LevelNum
            // 
            this.gridColumn_LevelNum.Caption = "数量";
            this.gridColumn_LevelNum.FieldName = "Num";
            this.gridColumn_LevelNum.Name = "gridColumn_LevelNum";
            this.gridColumn_LevelNum.OptionsColumn.AllowEdit = false;
            this.gridColumn_LevelNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_LevelNum.OptionsFilter.AllowFilter = false;
            this.gridColumn_LevelNum.Visible = true;
            this.gridColumn_LevelNum.VisibleIndex = 3;
            // 
            // gridControl_Stores
            // 
            this.gridControl_Stores.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_Stores.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_Stores.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_Stores.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Stores.MainView = this.gridView;
            this.gridControl_Stores.Name = "gridControl_Stores";
            this.gridControl_Stores.Size = new System.Drawing.Size(904, 474);
            this.gridControl_Stores.TabIndex = 17;
            this.gridControl_Stores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView1});
            this.gridControl_Stores.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl_Stores_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem_Paste,
            this.toolStripMenuItem_Cut,
            this.ToolStripMenuItem_AddPostion,
            this.ToolStripMenuItem_DelePostion,
            this.ToolStripMenuItem_ModifyPostion});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 136);
            // 
            // toolStripMenuItem_Copy
            // 
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem_Copy.Text = "复制(&C)";
            this.toolStripMenuItem_Copy.Click += new System.EventHandler(this.toolStripMenuItem_Copy_Click);
            // 
            // toolStripMenuItem_Paste
            // 
            this.toolStripMenuItem_Paste.Enabled = false;
            this.toolStripMenuItem_Paste.Name = "toolStripMenuItem_Paste";
            this.toolStripMenuItem_Paste.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem_Paste.Text = "粘贴(&P)";
            // 
            // toolStripMenuItem_Cut
            // 
            this.toolStripMenuItem_Cut.Enabled = false;
            this.toolStripMenuItem_Cut.Name = "toolStripMenuItem_Cut";
            this.toolStripMenuItem_Cut.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem_Cut.Text = "剪切(&T)";
            // 
            // ToolStripMenuItem_AddPostion
            // 
            this.ToolStripMenuItem_AddPostion.Name = "ToolStripMenuItem_AddPostion";
            this.ToolStripMenuItem_AddPostion.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_AddPostion.Text = "增加库位";
            this.ToolStripMenuItem_AddPostion.Click += new System.EventHandler(this.ToolStripMenuItem_AddPostion_Click);
            // 
            // ToolStripMenuItem_DelePostion
            // 
            this.ToolStripMenuItem_DelePostion.Name = "ToolStripMenuItem_DelePostion";
            this.ToolStripMenuItem_DelePostion.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_DelePostion.Text = "删除库位";
            this.ToolStripMenuItem_DelePostion.Click += new System.EventHandler(this.ToolStripMenuItem_DelePostion_Click);
            // 
            // ToolStripMenuItem_ModifyPostion
            // 
            this.ToolStripMenuItem_ModifyPostion.Name = "ToolStripMenuItem_ModifyPostion";
            this.ToolStripMenuItem_ModifyPostion.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_ModifyPostion.Text = "变更库位";
            this.ToolStripMenuItem_ModifyPostion.Click += new System.EventHandler(this.ToolStripMenuItem_ModifyPostion_Click);
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Code,
            this.gridColumn_Name,
            this.gridColumn2,
            this.gridColumn_type,
            this.gridColumn_Model,
            this.gridColumn1_factoryName,
            this.gridColumn_Num,
            this.gridColum_nunit,
            this.gridColumn_InventoryNum,
            this.gridColumn1,
            this.gridColumn_SellName,
            this.gridColumn_SellModel});
            this.gridView.DetailHeight = 375;
            this.gridView.GridControl = this.gridControl_Stores;
            this.gridView.Name = "gridView";
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 28;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridView_MasterRowGetLevelDefaultView);
            // 
            // gridColumn_Code
            // 
            this.gridColumn_Code.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Code.Caption = "物料编码";
            this.gridColumn_Code.FieldName = "DeviceCode";
            this.gridColumn_Code.Name = "gridColumn_Code";
            this.gridColumn_Code.OptionsColumn.AllowEdit = false;
            this.gridColumn_Code.OptionsColumn.AllowMove = false;
            this.gridColumn_Code.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Code.OptionsFilter.AllowFilter = false;
            this.gridColumn_Code.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Code.Visible = true;
            this.gridColumn_Code.VisibleIndex = 0;
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Name.Caption = "物料名称";
            this.gridColumn_Name.FieldName = "DeviceName";
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.OptionsColumn.AllowEdit = false;
            this.gridColumn_Name.OptionsColumn.AllowMove = false;
            this.gridColumn_Name.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Name.OptionsFilter.AllowFilter = false;
            this.gridColumn_Name.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.Caption = "品牌";
            this.gridColumn2.FieldName = "Brand";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn_type
            // 
            this.gridColumn_type.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_type.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_type.Caption = "物料类型";
            this.gridColumn_type.FieldName = "TypeName";
            this.gridColumn_type.Name = "gridColumn_type";
            this.gridColumn_type.OptionsColumn.AllowEdit = false;
            this.gridColumn_type.OptionsColumn.AllowMove = false;
            this.gridColumn_type.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_type.OptionsFilter.AllowFilter = false;
            this.gridColumn_type.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_type.Visible = true;
            this.gridColumn_type.VisibleIndex = 3;
            // 
            // gridColumn_Model
            // 
            this.gridColumn_Model.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Model.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Model.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Model.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Model.Caption = "物料型号";
            this.gridColumn_Model.FieldName = "ModelName";
            this.gridColumn_Model.Name = "gridColumn_Model";
            this.gridColumn_Model.OptionsColumn.AllowEdit = false;
            this.gridColumn_Model.OptionsColumn.AllowMove = false;
            this.gridColumn_Model.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Model.OptionsFilter.AllowFilter = false;
            this.gridColumn_Model.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Model.Visible = true;
            this.gridColumn_Model.VisibleIndex = 4;
            // 
            // gridColumn1_factoryName
            // 
            this.gridColumn1_factoryName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1_factoryName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1_factoryName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1_factoryName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1_factoryName.Caption = "供应商名称";
            this.gridColumn1_factoryName.FieldName = "FactoryName";
            this.gridColumn1_factoryName.Name = "gridColumn1_factoryName";
            this.gridColumn1_factoryName.OptionsColumn.AllowEdit = false;
            this.gridColumn1_factoryName.OptionsColumn.AllowMove = false;
            this.gridColumn1_factoryName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1_factoryName.OptionsFilter.AllowFilter = false;
            this.gridColumn1_factoryName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1_factoryName.Visible = true;
            this.gridColumn1_factoryName.VisibleIndex = 5;
            // 
            // gridColumn_Num
            // 
            this.gridColumn_Num.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Num.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Num.Caption = "数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.Name = "gridColumn_Num";
            this.gridColumn_Num.OptionsColumn.AllowEdit = false;
            this.gridColumn_Num.OptionsColumn.AllowMove = false;
            this.gridColumn_Num.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Num.Visible = true;
            this.gridColumn_Num.VisibleIndex = 6;
            // 
            // gridColum_nunit
            // 
            this.gridColum_nunit.AppearanceCell.Options.UseTextOptions = true;
            this.gridColum_nunit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColum_nunit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColum_nunit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColum_nunit.Caption = "计量单位";
            this.gridColum_nunit.FieldName = "Unit";
            this.gridColum_nunit.Name = "gridColum_nunit";
            this.gridColum_nunit.OptionsColumn.AllowEdit = false;
            this.gridColum_nunit.OptionsColumn.AllowMove = false;
            this.gridColum_nunit.OptionsFilter.AllowAutoFilter = false;
            this.gridColum_nunit.OptionsFilter.AllowFilter = false;
            this.gridColum_nunit.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColum_nunit.Visible = true;
            this.gridColum_nunit.VisibleIndex = 7;
            // 
            // gridColumn_InventoryNum
            // 
            this.gridColumn_InventoryNum.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_InventoryNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_InventoryNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_InventoryNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_InventoryNum.Caption = "上月盘存";
            this.gridColumn_InventoryNum.FieldName = "InventoryNum";
            this.gridColumn_InventoryNum.Name = "gridColumn_InventoryNum";
            this.gridColumn_InventoryNum.OptionsColumn.AllowEdit = false;
            this.gridColumn_InventoryNum.OptionsColumn.AllowMove = false;
            this.gridColumn_InventoryNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_InventoryNum.OptionsFilter.AllowFilter = false;
            this.gridColumn_InventoryNum.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "物料描述";
            this.gridColumn1.FieldName = "Describe";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            // 
            // gridColumn_SellName
            // 
            this.gridColumn_SellName.Caption = "销售名称";
            this.gridColumn_SellName.FieldName = "SellName";
            this.gridColumn_SellName.Name = "gridColumn_SellName";
            this.gridColumn_SellName.OptionsColumn.AllowEdit = false;
            this.gridColumn_SellName.OptionsColumn.AllowMove = false;
            this.gridColumn_SellName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_SellName.OptionsFilter.AllowFilter = false;
            this.gridColumn_SellName.Visible = true;
            this.gridColumn_SellName.VisibleIndex = 9;
            // 
            // gridColumn_SellModel
            // 
            this.gridColumn_SellModel.Caption = "销售型号";
            this.gridColumn_SellModel.FieldName = "SellModel";
            this.gridColumn_SellModel.Name = "gridColumn_SellModel";
            this.gridColumn_SellModel.OptionsColumn.AllowEdit = false;
            this.gridColumn_SellModel.OptionsColumn.AllowMove = false;
            this.gridColumn_SellModel.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_SellModel.OptionsFilter.AllowFilter = false;
            this.gridColumn_SellModel.Visible = true;
            this.gridColumn_SellModel.VisibleIndex = 10;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.deviceTree1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1246, 561);
            this.splitContainerControl1.SplitterPosition = 337;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // deviceTree1
            // 
            this.deviceTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceTree1.Header = "物料类型";
            this.deviceTree1.IsCanChecked = false;
            this.deviceTree1.Location = new System.Drawing.Point(0, 0);
            this.deviceTree1.Name = "deviceTree1";
            this.deviceTree1.Size = new System.Drawing.Size(337, 561);
            this.deviceTree1.TabIndex = 7;
            this.deviceTree1.treeSource = null;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton2);
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton1);
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton_All);
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton_Query);
            this.splitContainerControl2.Panel1.Controls.Add(this.textEdit_Search);
            this.splitContainerControl2.Panel1.MinSize = 50;
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(904, 561);
            this.splitContainerControl2.SplitterPosition = 37;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(732, 10);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 27;
            this.simpleButton2.Text = "库存比较";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(813, 10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 25;
            this.simpleButton1.Text = "整体导出";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton_All
            // 
            this.simpleButton_All.Location = new System.Drawing.Point(595, 11);
            this.simpleButton_All.Name = "simpleButton_All";
            this.simpleButton_All.Size = new System.Drawing.Size(90, 23);
            this.simpleButton_All.TabIndex = 24;
            this.simpleButton_All.Text = "查询全部库存";
            this.simpleButton_All.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // simpleButton_Query
            // 
            this.simpleButton_Query.Location = new System.Drawing.Point(514, 11);
            this.simpleButton_Query.Name = "simpleButton_Query";
            this.simpleButton_Query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Query.TabIndex = 23;
            this.simpleButton_Query.Text = "库存查询(&Q)";
            this.simpleButton_Query.Click += new System.EventHandler(this.simpleButton_Query_Click);
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Location = new System.Drawing.Point(25, 12);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.NullValuePrompt = "[请在此输入需要查询的关键字]";
            this.textEdit_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Search.Size = new System.Drawing.Size(483, 20);
            this.textEdit_Search.TabIndex = 22;
            this.textEdit_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Search_KeyDown);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControl_Stores);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.pageCtrl1);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(904, 506);
            this.splitContainerControl3.SplitterPosition = 27;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // pageCtrl1
            // 
            this.pageCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl1.Location = new System.Drawing.Point(0, 0);
            this.pageCtrl1.Name = "pageCtrl1";
            this.pageCtrl1.PageIndex = 1;
            this.pageCtrl1.Pagesize = 25;
            this.pageCtrl1.RecordCount = 0;
            this.pageCtrl1.Size = new System.Drawing.Size(904, 27);
            this.pageCtrl1.TabIndex = 19;
            this.pageCtrl1.CurrentPageChange += new System.EventHandler(this.PageCtrl1_CurrentPageChange);
            // 
            // InventoryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 561);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InventoryListForm";
            this.Text = "库存查询";
            this.Activated += new System.EventHandler(this.InventoryListForm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Stores)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// The material-type tree whose selection drives the type filter.
        /// </summary>
        private PublicCtl.DeviceTree deviceTree1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_All;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Query;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        /// <summary>
        /// Hosts the master view gridView and the detail template gridView1 under the Level1
        /// relation.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Stores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Code;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_type;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Model;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_factoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColum_nunit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_InventoryNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// The pager. Its page-change event is raised into PageCtrl1_CurrentPageChange, and
        /// RefreshStores updates it.
        /// </summary>
        private PublicCtl.PageCtrl pageCtrl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Paste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Cut;
        /// <summary>
        /// The full-export button. It is hidden in the designer and shown in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// The stock-compare button, which starts the Excel import.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// The detail layout returned for every level by gridView_MasterRowGetLevelDefaultView.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelDeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevalPosition;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelNum;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AddPostion;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DelePostion;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ModifyPostion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SellName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SellModel;
    }
}
