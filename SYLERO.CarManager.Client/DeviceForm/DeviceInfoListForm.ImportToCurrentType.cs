/*
 * Reads device rows from the first worksheet of an Excel workbook, adds any supplier factories not
 * yet stored, and saves only devices whose No is not already present, then reloads the device grid
 * for the given type. Each data row gives device fields plus up to three factory/price groups.
 * Factories are inserted before devices so that each device's factory links can be resolved to
 * stored Ids by FactoryNo. Devices that already exist are counted as skipped and are not updated,
 * and any exception during the run is shown as a warning message instead of propagating.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.FactoryBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using System.Data.OleDb;
using Spire.Xls;
using DevExpress.Data.Helpers;
using SYLERO.CarManager.Client.FactoryForm;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Spire.Pdf;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors.TextEditController;
using DevExpress.XtraBars;
using Microsoft.Office.Interop.Excel;

namespace SYLERO.CarManager.Client.DeviceForm
{
    public partial class DeviceInfoListForm : DevExpress.XtraEditors.XtraForm
    {
        #region 导入
        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="wb">Excel对象</param>
        private void Import(Microsoft.Office.Interop.Excel.Workbook wb, DeviceType curType)
        {
            try
            {
                //物料表信息
                List<DeviceInfo> deviceList = new List<DeviceInfo>();
                List<FactoryInfo> factoryList = new List<FactoryInfo>();

                // Only the first worksheet is read; other sheets in the workbook are ignored.
                Microsoft.Office.Interop.Excel.Worksheet ws = wb.Worksheets[1];

                    // The row count covers the contiguous region around the used range and
                    // includes the header row. With only a header, the loop below never runs and
                    // the import ends with the "all already exist" message skipping 0.
                    int rowNum = ws.UsedRange.CurrentRegion.Rows.Count;

                    // The sheet layout is checked before any row is read; a false result ends the
                    // import with nothing written.
                    if (ModelIsTrue(ws , false) == false)
                    {
                        return;
                    }
               
                // Row 1 is the header, so data starts at row 2.
                for (int i = 2; i <= rowNum; i++)
                {
                    // Cell Text is the displayed string, so formatted values are read as they
                    // appear on screen.
                    decimal price = 0;
                    DeviceInfo deviceData = new DeviceInfo()
                    {
                        No = ((string)(ws.Cells[i, "A"] as Microsoft.Office.Interop.Excel.Range).Text).ToString(),
                        Name = ((string)(ws.Cells[i, "B"] as Microsoft.Office.Interop.Excel.Range).Text).ToString(),
                        Model = ((string)(ws.Cells[i, "C"] as Microsoft.Office.Interop.Excel.Range).Text).ToString(),
                        Describe = ((string)(ws.Cells[i, "D"] as Microsoft.Office.Interop.Excel.Range).Text).ToString(),
                        Unit = ((string)(ws.Cells[i, "E"] as Microsoft.Office.Interop.Excel.Range).Text).ToString(),
                        Brand = ((string)(ws.Cells[i, "F"] as Microsoft.Office.Interop.Excel.Range).Text).ToString()
                    };
                    // k and n hold the factory No and name of one group. They and price are reused
                    // for each of the three column groups (G-I, J-L, M-O).
                    string k, n;
                    k = ((string)(ws.Cells[i, "G"] as Microsoft.Office.Interop.Excel.Range).Text).ToString();
                    n = ((string)(ws.Cells[i, "H"] as Microsoft.Office.Interop.Excel.Range).Text).ToString();
                    string priceStr = ((string)(ws.Cells[i, "I"] as Microsoft.Office.Interop.Excel.Range).Text).ToString();
                    // A price that fails to parse leaves price at 0. For example, "12.5" gives
                    // 12.5, while an empty or non-numeric cell gives 0.
                    decimal.TryParse(priceStr, out price);
                    // A group is kept only when both factory No and name are filled; a price
                    // without them is dropped.
                    if (!string.IsNullOrEmpty(k) && !string.IsNullOrEmpty(n))
                    {
                        deviceData.DeviceFactoryInfos.Add(
                                new DeviceFactoryInfo()
                                {
                                    FactoryNo = k,
                                    FactoryName = n,
                                    Price = price
                                });
                        // Every kept group is queued as a candidate factory, so the same factory
                        // may appear many times here until the de-duplication below.
                        factoryList.Add(new FactoryInfo()
                        {
                            FactoryNo = k,
                            FactoryName = n,
                            Type = -1
                        });
                    }

                    // Second factory group, handled the same way as the first.
                    k = ((string)(ws.Cells[i, "J"] as Microsoft.Office.Interop.Excel.Range).Text).ToString();
                    n = ((string)(ws.Cells[i, "K"] as Microsoft.Office.Interop.Excel.Range).Text).ToString();
                    priceStr = ((string)(ws.Cells[i, "L"] as Microsoft.Office.Interop.Excel.Range).Text).ToString();
                    decimal.TryParse(priceStr, out price);
                    if (!string.IsNullOrEmpty(k) && !string.IsNullOrEmpty(n))
                    {
                        deviceData.DeviceFactoryInfos.Add(
                                new DeviceFactoryInfo()
                                {
                                    FactoryNo = k,
                                    FactoryName = n,
                                    Price = price
                                });
                        factoryList.Add(new FactoryInfo()
                        {
                            FactoryNo = k,
                            FactoryName = n,
                            Type = -1
                        });
                    }
                    // Third factory group; a row can link to at most three factories.
                    k = ((string)(ws.Cells[i, "M"] as Microsoft.Office.Interop.Excel.Range).Text).ToString();
                    n = ((string)(ws.Cells[i, "N"] as Microsoft.Office.Interop.Excel.Range).Text).ToString();
                    priceStr = ((string)(ws.Cells[i, "O"] as Microsoft.Office.Interop.Excel.Range).Text).ToString();
                    decimal.TryParse(priceStr, out price);
                    if (!string.IsNullOrEmpty(k) && !string.IsNullOrEmpty(n))
                    {
                        deviceData.DeviceFactoryInfos.Add(
                                new DeviceFactoryInfo()
                                {
                                    FactoryNo = k,
                                    FactoryName = n,
                                    Price = price
                                });
                        factoryList.Add(new FactoryInfo()
                        {
                            FactoryNo = k,
                            FactoryName = n,
                            Type = -1
                        });
                    }

                    deviceList.Add(deviceData);
                }

                // The workbook is closed once all cells have been read, before any database work
                // starts.
                wb.Close();
                int totalCount = 0;
                FactoryFormBLLS factoryBll = new FactoryFormBLLS();
                // Page 1 with int.MaxValue rows fetches every stored factory in a single call.
                var factoryInfo = factoryBll.QueryByKeyWord(1, int.MaxValue, string.Empty, out totalCount);
                List<FactoryInfo> newFactory = new List<FactoryInfo>();
                foreach (var item in factoryList)
                {
                    // A factory counts as existing when its name matches a stored one, even if its
                    // No differs.
                    if (!factoryInfo.Exists(x=>x.FactoryName==item.FactoryName))
                        newFactory.Add(item);
                }
                List<FactoryInfo> newFacModels = new List<FactoryInfo>();
               // Keeps only the first candidate for each FactoryNo. For example, with Nos [A, B,
               // A], indexes 0 and 1 pass, while index 2 fails because FindIndex returns 0.
               newFacModels = newFactory.Where((x, i) => newFactory.FindIndex(z => z.FactoryNo == x.FactoryNo) == i).ToList();
                //增加暂时不存在的厂家
                foreach (var item in newFacModels)
                {
                    // New factories are saved even if the import later finds no new devices.
                    factoryBll.AddFactoryfInfo(item);
                }

                //跳过已有的物料，只插新物料
                List<DeviceInfo> list = new List<DeviceInfo>();
                // All stored devices are fetched once, before any insert. Two spreadsheet rows
                // with the same new No are therefore both treated as new.
                list = _deviceTypBll.QueryByKeyWord(1, int.MaxValue, string.Empty, 0, out totalCount);

                List<DeviceInfo> newDeviceInfos = new List<DeviceInfo>(); //新物料
                List<DeviceInfo> oldDeviceInfos = new List<DeviceInfo>(); //已有物料
                foreach (var item in deviceList)
                {
                    // Devices are matched only by No; the other fields of an existing device are
                    // not compared.
                    if (!list.Exists(x => x.No == item.No))
                    {
                        // New devices take their type from _currentType, while the grid reload
                        // below uses the curType argument.
                        item.TypeId = _currentType.Id;
                        item.TypeName = _currentType.TypeName;
                        newDeviceInfos.Add(item);
                    }
                    else
                    {
                        oldDeviceInfos.Add(item);
                    }
                }

                // When nothing is new, the method returns before the tree and grid are refreshed.
                if (newDeviceInfos.Count == 0)
                {
                    XtraMessageBox.Show(string.Format("导入物料均已存在，已跳过 {0} 条", oldDeviceInfos.Count), "提示", MessageBoxButtons.OK);
                    return;
                }

                foreach (var item in newDeviceInfos)
                {
                    // Each link gets its FactoryId by looking the factory up by FactoryNo. This
                    // works only because the missing factories were inserted above.
                    item.DeviceFactoryInfos.ForEach(x => x.FactoryId = factoryBll.GetFactoryInfoByNo(x.FactoryNo).Id);
                    _deviceTypBll.AddDeviceInfo(item);
                }
                RefreshTree();
                // The grid is reloaded with the form's current page, page size and keyword,
                // filtered to curType.
                var infos = _deviceTypBll.QueryByKeyWord(_pageIndex, _pageSize, _keyword, curType.Id, out totalCount);
                // Fills TypeName from the cached deviceTyps list, using an empty string when no
                // type matches TypeId.
                infos.ForEach(d => d.TypeName = deviceTyps.Find(t => t.Id == d.TypeId) == null ? "" : deviceTyps.Find(t => t.Id == d.TypeId).TypeName);
                gridControl_Device.DataSource = infos;
                string str = string.Format("已成功导入 {0} 条记录，跳过 {1} 条记录。", newDeviceInfos.Count, oldDeviceInfos.Count);
                XtraMessageBox.Show(str, "提示", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // Errors from the Excel calls, the parsing or the database calls all end here.
                // Changes already saved are kept.
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

    }
}
