/*
 * Shows a list of StockInfoEx records, assigned from outside through AllErrorStockes, in a paged
 * grid, and can export the whole list to an .xls workbook. Load, the query button and the pager
 * all go through RefreshStores, which filters the in-memory list by the search keyword and shows
 * one page of it. pageIndex and pageSize are the state shared by that filter, the pager and the
 * row-number painter. The export runs on a background task that drives Excel through COM, writing
 * ten fixed columns plus three per supplier, and ends by killing the Excel process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.BLL.InventoryBLLS;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using System.Threading.Tasks;
using Color = System.Drawing.Color;

namespace SYLERO.CarManager.Client.InventoryQueryListForm
{
    /// <summary>
    /// 库存对比窗体
    /// </summary>
    public partial class CompareStoresForm : Form
    {
        private InventoryQueryBLL _inventoryQueryBLL;
  
        private DeviceTypBll _deviceTypBll;

        public CompareStoresForm()
        {
            InitializeComponent();
            _inventoryQueryBLL = new InventoryQueryBLL();
          
            _deviceTypBll = new DeviceTypBll();
        }

        /// <summary>
        /// Source for every grid view and for the export. Nothing in this class fills it; it holds
        /// only what is assigned through AllErrorStockes. That assignment should happen before the
        /// form loads, because Load renders the list at once.
        /// </summary>
        List<StockInfoEx> allErrorStockes  = new List<StockInfoEx>();
            
        public List<StockInfoEx> AllErrorStockes
        {
            get { return allErrorStockes; }
            set { allErrorStockes = value; }
        }

        /// <summary>
        /// 1-based current page and rows per page. They start out matching the pager's designer
        /// settings (page 1, 25 rows) and are copied from the pager on every page change.
        /// </summary>
        private int pageIndex = 1;
        private int pageSize = 25;
       

        /// <summary>
        /// 刷新库存信息
        /// </summary>
        /// <param name="keyworld"></param>
        private void RefreshStores(string keyworld = "")
        {
            // Substring filter: an empty keyword matches every record, because any string contains
            // the empty string, so RefreshStores("") shows the full list. Matching is
            // case-sensitive on code, name and model.
            var matchedStockes =
                allErrorStockes.Where(
                    s =>
                        s.DeviceCode.Contains(keyworld) || s.DeviceName.Contains(keyworld) ||
                        s.ModelName.Contains(keyworld)).ToList();

            // Page slice: with pageIndex 3 and pageSize 25 it skips 50 rows and shows rows 51 to
            // 75 of the filtered list.
            gridControl_Stores.DataSource = matchedStockes.Skip((pageSize*(pageIndex-1))).Take(pageSize);

            gridControl_Stores.RefreshDataSource();


            // 前台分页排序控件
            this.pageCtrl1.SetPageCtrl(this.pageIndex, this.pageSize, matchedStockes.Count);
        }

        /// <summary>
        /// 改变页面大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageCtrl1_CurrentPageChange(object sender, EventArgs e)
        {
            // Both values are copied before refreshing because RefreshStores and the row-number
            // painter read these fields, not the pager.
            pageIndex = this.pageCtrl1.PageIndex;
            pageSize = this.pageCtrl1.Pagesize;

            // Widens the row indicator to fit the largest row number on the page: 14 pixels per
            // digit of pageIndex*pageSize, at least 35. Page 4 of 25 gives 100, three digits, so
            // 42 pixels; page 1 gives 25, two digits, so 35.
            this.DrawRowIndicator(this.gridView, Math.Max(35, ((pageIndex*pageSize).ToString().Length*14)));

            // Paging passes the keyword in the search box, so turning a page keeps the search and
            // pages the filtered list.
            RefreshStores(textEdit_Search.Text);

        }

        /// <summary>
        /// 行号绘制
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="width"></param>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }

        #region 方法

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Query_Click(object sender, EventArgs e)
        {
            this.RefreshStores(textEdit_Search.Text);
        }

        /// <summary>
        /// 序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Negative handles belong to non-data rows, so only real data rows get a number.
                if (e.RowHandle > -1)
                {
                    // Numbers continue across pages: on page 3 with 25 rows, the first row shows
                    // 2*25 + 0 + 1 = 51.
                    e.Info.DisplayText = ((this.pageIndex - 1) * this.pageSize + e.RowHandle + 1).ToString();
                }
            }
        }

        #endregion

        private void CompareStoresForm_Load(object sender, EventArgs e)
        {
            // Sets the indicator width for the starting page before the first fill, using the same
            // formula as the page-change handler.
            this.DrawRowIndicator(this.gridView, Math.Max(35, ((pageIndex * pageSize).ToString().Length * 14)));
            RefreshStores("");
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The dialog is shown on the UI thread; only its file name is carried into the
            // background task.
            var sfd = new SaveFileDialog {Filter = @"导出Excel(*.xls)|*.xls"};
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                // The export runs off the UI thread so the form stays responsive while Excel is
                // driven through COM. The handler returns before the file is written, and failures
                // reach only the log.
                Task.Factory.StartNew(() =>
                {
                Microsoft.Office.Interop.Excel.Application excelapp =
                    new Microsoft.Office.Interop.Excel.Application();
                if (excelapp == null)
                {
                    XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                try
                {
                    // 创建一张Excel工作表
                    excelapp.Application.Workbooks.Add(true);
                    // Excel页面（sheet）
                    
                    Microsoft.Office.Interop.Excel.Worksheet worksheet = excelapp.ActiveSheet;
                    // 设置Excel工作表第一行列头标题（A1,A2,A3,……均与Execl的表格坐标相对应）
                    List<string> excelColumnName = new List<string>();
                    excelColumnName.Add("序号");
                    excelColumnName.Add("物料编码");
                    excelColumnName.Add("物料名称");
                    excelColumnName.Add("品牌");
                    excelColumnName.Add("物料类型");
                    excelColumnName.Add("物料型号");
                    excelColumnName.Add("物料描述");
                    excelColumnName.Add("计量单位");
                    excelColumnName.Add("本系统数量");
                    excelColumnName.Add("文档中数量");

                    // The widest supplier list across all records decides how many three-column
                    // supplier groups the header gets; for example, max 2 adds six headers, for 16
                    // columns in all.
                    int max = allErrorStockes.Max(es => es.DeviceFactoryInfos.Count);

                    for (int i = 1; i <= max; i++)
                    {
                        excelColumnName.Add(string.Format("供应商编号{0}", i));
                        excelColumnName.Add(string.Format("供应商名称{0}", i));
                        excelColumnName.Add(string.Format("单价{0}", i));
                    }

                    // Excel cells are 1-based, hence i - 1 into the 0-based name list.
                    for (int i = 1; i <= excelColumnName.Count; i++)
                    {
                        //列名的保存在第一行  
                        excelapp.Cells[1, i] = excelColumnName[i - 1];
                        //设置单元格为相应的居中方式   
                        excelapp.Cells[1, i].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        //设置单元格字体  
                        excelapp.Cells[1, i].Font.Size = 11;
                        excelapp.Cells[1, i].Font.Name = "宋体";
                        excelapp.Cells[1, i].Font.Bold = true;
                        excelapp.Cells[1, i].BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                            Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                            Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                    }

                    
                    // Data starts on row 2, so row i holds allErrorStockes[i - 2] with sequence
                    // number i - 1. The export writes the whole list, not the filtered or paged
                    // grid view.
                    for (int i = 2; i <= allErrorStockes.Count + 1; i++)
                    {


                        excelapp.Cells[i, 1].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelapp.Cells[i, 1]= (i - 1);

                        excelapp.Cells[i, 2].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelapp.Cells[i, 2] = allErrorStockes[i - 2].DeviceCode;
                        excelapp.Cells[i, 2].WrapText = true;


                        excelapp.Cells[i, 3].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelapp.Cells[i, 3] = allErrorStockes[i - 2].DeviceName;
                        excelapp.Cells[i, 3].WrapText = true;

                        excelapp.Cells[i, 4].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        // A leading apostrophe makes Excel keep the brand as text instead of
                        // converting number-like values.
                        excelapp.Cells[i, 4] = string.Format("'{0}", allErrorStockes[i - 2].DeviceBrand);

                        excelapp.Cells[i, 5].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelapp.Cells[i, 5] = allErrorStockes[i - 2].TypeName;

                        excelapp.Cells[i, 6].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelapp.Cells[i, 6] = allErrorStockes[i - 2].ModelName;

                        excelapp.Cells[i, 7].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelapp.Cells[i, 7] = allErrorStockes[i - 2].Describe;

                        excelapp.Cells[i, 8].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelapp.Cells[i, 8] = allErrorStockes[i - 2].Unit;

                        

                        excelapp.Cells[i, 9].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelapp.Cells[i, 9]=(allErrorStockes[i - 2].Num);

                        excelapp.Cells[i, 10].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelapp.Cells[i, 10] = (allErrorStockes[i - 2].ExcelNum);
                        
                        // Supplier groups start after the ten fixed columns. Each supplier takes
                        // three consecutive cells (number, name, price), so the second supplier
                        // lands in columns 14 to 16.
                        int index = 11;
                        foreach (var item in allErrorStockes[i - 2].DeviceFactoryInfos)
                        {
                            excelapp.Cells[i, index].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                           excelapp.Cells[i, index] = item.FactoryNo;
                            index++;
                            excelapp.Cells[i, index].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                            excelapp.Cells[i, index] = item.FactoryName;
                            index++;
                            excelapp.Cells[i, index].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                            excelapp.Cells[i, index] = (item.Price);
                            index++;
                        }
                       

                        // Borders run across every header column, so records with fewer suppliers
                        // than max still get bordered empty cells.
                        for (int j = 1; j <= excelColumnName.Count; j++)
                        {
                            excelapp.Cells[1, j].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                            //设置单元格字体  
                            excelapp.Cells[1, j].Font.Size = 11;
                            excelapp.Cells[1, j].Font.Name = "宋体";
                            excelapp.Cells[i, j].BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous,
                                Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin,
                                Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        }


                    }

                    worksheet.Cells[1, 1].EntireColumn.ColumnWidth = 5;
                    worksheet.Cells[1, 2].EntireColumn.ColumnWidth = 15;
                    worksheet.Cells[1, 3].EntireColumn.ColumnWidth = 20;
                    worksheet.Cells[1, 4].EntireColumn.ColumnWidth = 10;
                    worksheet.Cells[1, 5].EntireColumn.ColumnWidth = 10;
                    worksheet.Cells[1, 6].EntireColumn.ColumnWidth = 25;
                    worksheet.Cells[1, 7].EntireColumn.ColumnWidth = 30;
                    worksheet.Cells[1, 8].EntireColumn.ColumnWidth = 10;
                    worksheet.Cells[1, 9].EntireColumn.ColumnWidth = 10;
                    worksheet.Cells[1, 10].EntireColumn.ColumnWidth = 10;

                    // Same layout as the header: widths 15, 20 and 10 for each supplier group,
                    // starting at column 11.
                    int startIndex = 11;
                    for (int i = 1; i <= max; i++)
                    {
                        worksheet.Cells[1, startIndex].EntireColumn.ColumnWidth = 15;
                        startIndex++;

                        worksheet.Cells[1, startIndex].EntireColumn.ColumnWidth = 20;
                        startIndex++;

                        worksheet.Cells[1, startIndex].EntireColumn.ColumnWidth = 10;
                        startIndex++;


                    }
            

                    // The print layout is centered horizontally. The save that follows writes the
                    // Excel 97-2003 format (xlExcel8), matching the .xls filter of the save
                    // dialog.
                    worksheet.PageSetup.CenterHorizontally = true;
                    
                    //保存工作簿  
                    worksheet.SaveAs(sfd.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing);

                }
                catch (Exception ex)
                {
                    // Errors are only logged: the user gets no message, and a failure before
                    // SaveAs leaves no file.
                    LogHelper.WriteLog(LogLevelEnum.Fatal, "simpleButton1_Click()", ex, null);
                }
                finally
                {
                    // Ends the Excel process through its main window handle whether or not the
                    // export succeeded, and forces a collection so the Excel instance does not
                    // linger.
                    CommonHelper.Instance.KillProcess(new IntPtr(excelapp.Hwnd));
                    GC.Collect();
                }
                });
            }
        }
    }
}
