/*
 * Imports stock-in data from the first worksheet of an Excel workbook, which is opened through
 * Excel interop. ReadExcel parses a goods receipt that has labelled header fields, a detail table
 * and a closing signature row into one InStorageInfo. ReadExcelOfMaterials reads a plain table
 * whose columns are found by their header text, and it checks each material code against the
 * device records through the shared DeviceTypBll. Both readers open the file with OpenExcel, show
 * a wait form while they work, and in their finally blocks close the workbook without saving and
 * quit the Excel instance. Rows whose code is not in the system go to the static NotInSystems list
 * instead of the returned list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarManager.Model;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using SYLERO.CarManager.BLL.DeviceBLLs;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage

{
   public  class ImportInStorage
    {
       /// <summary>
       /// One static instance is shared by every call to ReadExcelOfMaterials and is used to look
       /// up each row's material code.
       /// </summary>
       static DeviceTypBll _deviceTypBll = new DeviceTypBll();
       /// <summary>
       /// 获取选择的文件路径
       /// </summary>
       public static string filedPath { get; set; }

       /// <summary>
       /// 打开EXCEL对象
       /// </summary>
       /// <param name="strFileName"></param>
       /// <returns></returns>
       private static Excel.Workbook OpenExcel(string strFileName)
       {
           try
           {
               object Missing = System.Reflection.Missing.Value;
               var excelapp = new Excel.Application();
               if (excelapp == null)
               {
                   XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel或不支持该Excel类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   return null;
               }
               excelapp.Visible = false;
               excelapp.UserControl = true;

               Excel.Workbook workbook = excelapp.Application.Workbooks.Open(strFileName, Missing, true, Missing, Missing, Missing, Missing, Missing, Missing, true, Missing, Missing, Missing, Missing, Missing);
               return workbook;
           }
           catch (Exception)
           {
               object Missing = System.Reflection.Missing.Value;
               var excelapp = new Excel.Application();
               if (excelapp == null)
               {
                   XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel或不支持该Excel类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   return null;
               }
               excelapp.Visible = true;
               excelapp.UserControl = true;
               Excel.Workbook workbook = excelapp.Application.Workbooks.Open(strFileName, Missing, true, Missing, Missing, Missing, Missing, Missing, Missing, true, Missing, Missing, Missing, Missing, Missing);
               excelapp.Visible = false;
               return workbook;
           }
       }
       /// <summary>
       /// 导入配件物料入库信息
       /// </summary>
       /// <param name="filePath"></param>
       /// <returns></returns>
       public static InStorageInfo ReadExcel(string filePath)
       {
           // The result is created before the try block, so every failure path still returns this
           // object with whatever fields were filled before the error.
           InStorageInfo form = new InStorageInfo();
           Excel.Workbook workBook = null;
           try
           {
               DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在导入", "正在导入数据中.请稍后....");
               workBook = OpenExcel(filePath);
               //文件为null
               if (workBook == null)
               {
                   XtraMessageBox.Show("选定Excel文件为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                   return form;
               }
               Excel.Worksheet worksheet = workBook.Worksheets[1];
               // SignPoint stays 0 until a "序号" row is seen, and while it is 0 the detail loop
               // below does not run at all.
               int SignPoint = 0;//标识点
               int Count = 1;// 总行数
               string IsStr = "";
               string cellData = "";
               // The header scan stops at the used-range row count, so a sheet without a "经办人："
               // row is still read to its end.
               int lastRow = worksheet.UsedRange.Rows.Count;
               //循环所有行
               do
               {
                   //判断单元格内是否包含特殊字符
                   IsStr = Convert.ToString((worksheet.Cells[Count, 1] as Excel.Range).Text);
                   //找明细数据第一行的标记
                   cellData = Convert.ToString((worksheet.Cells[Count, 5] as Excel.Range).Text);
                   // Labels in column 5 keep their value in column 6 of the same row. Labels in
                   // column 1 keep their value after the label text in the same cell, which is why
                   // those labels are stripped with Replace.
                   if (!string.IsNullOrEmpty(cellData))
                   {
                       //表头------
                       if (cellData.Contains("入库单号："))//标识点
                       {
                           form.No = Convert.ToString((worksheet.Cells[Count, 6] as Excel.Range).Text);//保存查询的入库单号
                       }
                       if (cellData.Contains("工厂名称："))
                       {
                           form.FactoryName = Convert.ToString((worksheet.Cells[Count, 6] as Excel.Range).Text);//保存查询的工厂名称
                       }
                   }
                   if (!string.IsNullOrEmpty(IsStr))
                   {
                       if (IsStr.Contains("物料凭证："))
                       {
                           form.DeviceVoucher = IsStr.Replace("物料凭证：", "");
                       }
                       if (IsStr.Contains("入库日期："))
                       {
                           // DateTime.Parse throws if the text after the label is not a date, and
                           // the catch block then returns the form without any detail rows.
                           form.ApplicatDate = DateTime.Parse(IsStr.Replace("入库日期：", ""));
                       }
                       if (IsStr.Contains("采购订单号："))
                       {
                           // The purchase order number and the material voucher both write
                           // DeviceVoucher, so whichever of the two labels appears lower in the
                           // sheet sets the final value.
                           form.DeviceVoucher = IsStr.Replace("采购订单号：", "");
                       }

                       if (IsStr.Contains("序号"))
                       {
                           SignPoint = Count + 1;//标识点找到了,下一行就是明细数据开始的行
                       }
                   }
                   // Count is incremented after the stop row is read, so the stop row itself is
                   // the last one the detail loop can reach. For example, if "序号" is in row 5 and
                   // "经办人：" in row 12, Count ends at 13 and the detail loop covers rows 6 to 12.
                   Count++;
               } while (!IsStr.Contains("经办人：") && Count <= lastRow);
               //循环导入
               for (int i = SignPoint; SignPoint > 0 && i < Count; i++)
               {
                   // This check skips the signature row and any row with an empty material code in
                   // column 2, including blank spacer rows inside the table.
                   if (Convert.ToString((worksheet.Cells[i, 1] as Excel.Range).Text).Contains("经办人：") || string.IsNullOrEmpty(Convert.ToString((worksheet.Cells[i, 2] as Excel.Range).Text).Trim()))
                   {
                       continue;
                   }
                   Material mater = new Material();
                   // Only columns 2, 3, 4 and 6 are mapped. Columns 5 and 7 are visited but
                   // ignored.
                   for (int j = 2; j < 8; j++)
                   {
                       switch (j)
                       {
                           case 2://物料编码
                               mater.DeviceNo = Convert.ToString((worksheet.Cells[i, j] as Excel.Range).Text);
                               break;
                           case 3://物料描述
                               mater.Describe = Convert.ToString((worksheet.Cells[i, j] as Excel.Range).Text);
                               break;
                           case 4://计量单位
                               mater.Unit = Convert.ToString((worksheet.Cells[i, j] as Excel.Range).Text);
                               break;
                         
                           case 6://数量
                               object obj = Convert.ToString((worksheet.Cells[i, j] as Excel.Range).Text);
                               // An empty quantity becomes 0. Text that is not an integer makes
                               // int.Parse throw, and the form is then returned with only the rows
                               // added before that one.
                               mater.Num = string.IsNullOrEmpty(obj.ToString()) ? 0 : int.Parse(obj.ToString());
                               break;
                       }
                   }
                   form.Materials.Add(mater);
               }
               return form;

           }
           catch (Exception ex)
           {
               XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return form;
           }
           finally
           {
               // This runs on every path, including the early return. A workbook that was opened
               // is closed without saving and its Excel instance is quit, so the process does not
               // stay behind.
               DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
               if (workBook != null)
               {
                   var app = workBook.Application;
                   workBook.Close(false);
                   app.Quit();
               }
           }
       }

       /// <summary>
       /// 导入配件物料信息
       /// </summary>
       /// <param name="filePath"></param>
       /// <returns></returns>
       public static List<SYLERO.CarManager.Model.Material> ReadExcelOfMaterials(string filePath)
       {
           // Like ReadExcel, this returns the partial list when an exception occurs. Unlike
           // ReadExcel, it returns null when a required header is missing, so callers have to
           // handle both cases.
           List<SYLERO.CarManager.Model.Material> form = new List<Model.Material>();
           Excel.Workbook workBook = null;
           try
           {
               DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在导入", "正在导入数据中.请稍后....");
               workBook = OpenExcel(filePath);
               //文件为null
               if (workBook == null)
               {
                   XtraMessageBox.Show("选定Excel文件为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                   return form;
               }
               Excel.Worksheet worksheet = workBook.Worksheets[1];
               #region 物料信息定位列
               int materialNoColumn = 0, amountColumn = 0, describeColumn = 0, unitColmumn = 0, annoAmountColumn = 0, taxAmountColumn = 0;
               // Headers are matched against row 1 by exact trimmed text. If a header appears more
               // than once, the rightmost column wins.
               for (int c = 1; c <= worksheet.UsedRange.Columns.Count; c++)
               {
                   var activeValue = Convert.ToString((worksheet.Cells[1, c] as Excel.Range).Text);
                   switch (activeValue.Trim())
                   {
                       case "物料编码": materialNoColumn = c;
                           break;
                       case "实际收货数量": amountColumn = c;
                           break;
                       case "物料描述": describeColumn = c;
                           break;
                       case "计量单位": unitColmumn = c;
                           break;
                       case "不含税总价": annoAmountColumn = c;
                           break;
                       case "含税总价": taxAmountColumn = c;
                           break;
                   }
               }
               //未查询到数量字段
               if (materialNoColumn == 0 && amountColumn == 0)
               {
                   XtraMessageBox.Show("未查询到“物料编码”和“数量”字段", "确认", MessageBoxButtons.OK);
                   // The return happens inside the try block, so the finally block still closes
                   // the wait form and the workbook.
                   return null;
               }
               if (materialNoColumn == 0)
               {
                   XtraMessageBox.Show("未查询到“物料编码”", "确认", MessageBoxButtons.OK);
                   return null;
               }
               if (amountColumn == 0)
               {
                   XtraMessageBox.Show("未查询到“数量”字段", "确认", MessageBoxButtons.OK);
                   return null;
               }
               #endregion

               #region 循环导入
               // The loop starts at row 2 because this count includes the header row.
               int rows = worksheet.UsedRange.CurrentRegion.Rows.Count;
               for (int i = 2; i <= rows; i++)
               {
                   SYLERO.CarManager.Model.Material info = new Model.Material();
                   string numRow = Convert.ToString((worksheet.Cells[i, materialNoColumn] as Excel.Range).Text).Trim();
                   // When a device is found, its describe, unit, name and model replace the
                   // sheet's text. The sheet's own description and unit are used only for codes
                   // that are not in the system.
                   DeviceInfo Device = _deviceTypBll.GetDeviceInfoByNo(numRow);//查找物料编码对应系统中是否存在
                   // annoAmountColumn, taxAmountColumn, describeColumn and unitColmumn may still
                   // be 0 when their header is absent; those fields are then left empty or zero.
                   String amountStr = annoAmountColumn == 0 ? "" : Convert.ToString((worksheet.Cells[i, annoAmountColumn] as Excel.Range).Text);
                   // If the price column exists but a cell is empty or not numeric, decimal.Parse
                   // throws and the list built so far is returned.
                   decimal annoAmount = annoAmountColumn == 0 ? 0 : decimal.Parse(amountStr);
                   object cellValue = taxAmountColumn == 0 ? "" : Convert.ToString((worksheet.Cells[i, taxAmountColumn] as Excel.Range).Text);
                   decimal taxAmount = taxAmountColumn == 0 ? 0 : decimal.Parse(cellValue.ToString());
                   String describe = describeColumn == 0 ? "" : Convert.ToString((worksheet.Cells[i, describeColumn] as Excel.Range).Text);// 物料描述
                   // The quantity column is always present at this point, but int.Parse still
                   // throws on an empty or non-integer cell.
                   int num = int.Parse(Convert.ToString((worksheet.Cells[i, amountColumn] as Excel.Range).Text));// 数量
                   String unit = unitColmumn == 0 ? "" : Convert.ToString((worksheet.Cells[i, unitColmumn] as Excel.Range).Text);
                   info.Amount = annoAmount;
                   info.Describe = Device == null ? describe : Device.Describe;
                   info.DeviceId = Device == null ? 0 : Device.Id;
                   info.DeviceName = Device == null ? "" : Device.Name;
                   info.DeviceNo = numRow;
                    
                   info.ModelName = Device == null ? "" : Device.Model;
                   info.Num = num;
                   info.TaxAmount = taxAmount;
                   info.Unit = Device == null ? unit : Device.Unit;
                   //判断物料是否存在,不存在的便利标记成红色
                   if (Device == null)
                   {
                       // Columns 1 to 13 of an unmatched row get a red border and a light blue
                       // fill. These changes are made only in the open workbook, which the finally
                       // block closes without saving.
                       Excel.Range range = (worksheet as Excel._Worksheet).Range[worksheet.Cells[i, 1] as Excel.Range, worksheet.Cells[i, 13] as Excel.Range];
                       range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Drawing.Color.Red.ToArgb());
                       range.Interior.Color = System.Drawing.Color.FromArgb(218, 238, 243);
                       // Unmatched rows are not added to the returned list.
                       NotInSystems.Add(info);
                   }
                   else form.Add(info);
               }
               return form;

               #endregion
           }
           catch (Exception ex)
           {
               XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return form;
           }
           finally
           {
               DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
               if (workBook != null)
               {
                   var app = workBook.Application;
                   workBook.Close(false);
                   app.Quit();
               }
           }
       }

       /// <summary>
       /// This class only adds to the list and never clears it. It is static and shared, so entries
       /// from earlier imports stay in it unless a caller clears it.
       /// </summary>
       public static List<Material> NotInSystems = new List<Material>();
    }
}
