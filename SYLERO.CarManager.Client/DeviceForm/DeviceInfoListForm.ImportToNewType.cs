/*
 * Imports devices and their supplier factories from the first worksheet of an Excel workbook into
 * the system. Each data row is read into a DeviceInfo that carries up to three factory and price
 * pairs, while every factory seen is also collected separately. Factory numbers not yet stored are
 * added first, so that devices inserted later can look up a FactoryId for each of their factory
 * numbers. Devices whose No already exists are skipped; new ones go under one fixed type, which is
 * created if missing. The grid is then reloaded with that type's devices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using  SYLERO.CarManager.Client.FactoryForm ;

namespace SYLERO.CarManager.Client.DeviceForm
{
    public partial class DeviceInfoListForm : XtraForm
    {
        /// <summary>
        /// Any exception from Excel access or the BLL calls is caught at the end and shown as a
        /// warning; writes made before the failure stay in place.
        /// </summary>
        private void Import(Microsoft.Office.Interop.Excel.Workbook wb)
        {
            try
            {
                var deviceList = new List<Model.DeviceInfo>();
                var facList = new List<FactoryInfo>();

                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];
                // Rows are counted from the contiguous region around the used range, so rows below
                // a fully blank row may not be read.
                int rowCount = worksheet.UsedRange.CurrentRegion.Rows.Count;
                // Stops the whole import when ModelIsTrue rejects the sheet's layout, before any
                // database access.
                if (!ModelIsTrue(worksheet))
                    return;
                int count = 0;
                BLL.FactoryBLLS.FactoryFormBLLS factoryBll = new BLL.FactoryBLLS.FactoryFormBLLS();
                // All factories are loaded once, before any rows are read, and this snapshot is
                // later used to decide which factory numbers are new.
                var allFactory = factoryBll.QueryByKeyWord(1, int.MaxValue, string.Empty, out count);
                // Starts at row 2, so row 1 is never imported.
                for (var rIndex = 2; rIndex <= rowCount; rIndex++)
                {
                    string facNo, facName; decimal price;
                    price = 0;
                    var iDevice = new DeviceInfo
                    {
                        No = worksheet.Cells[rIndex, "A"].Text.ToString(),
                        Name = worksheet.Cells[rIndex, "B"].Text.ToString(),
                        Model = worksheet.Cells[rIndex, "C"].Text.ToString(),
                        Describe = worksheet.Cells[rIndex, "D"].Text.ToString(),
                        Unit = worksheet.Cells[rIndex, "E"].Text.ToString(),
                        Brand = worksheet.Cells[rIndex, "F"].Text.ToString(),
                    };
                    facNo = worksheet.Cells[rIndex, "G"].Text.ToString();
                    facName = worksheet.Cells[rIndex, "H"].Text.ToString();
                    string strPrice = worksheet.Cells[rIndex, "I"].Text.ToString();

                    // The return value is ignored: if the text does not parse, price is set to 0
                    // (for example, "abc" or an empty cell gives a price of 0).
                    decimal.TryParse(strPrice, out price);

                    // A factory group is kept only when both its number and its name are
                    // non-empty; a price without a factory is dropped.
                    if (!string.IsNullOrEmpty(facNo) && !string.IsNullOrEmpty(facName))
                    {
                        iDevice.DeviceFactoryInfos.Add(new DeviceFactoryInfo { FactoryNo = facNo, FactoryName = facName, Price = price });
                        // The same factory may be added here many times across rows; duplicates
                        // are removed only after the loop.
                        facList.Add(new FactoryInfo { FactoryNo = facNo, FactoryName = facName, Type=-1 });
                    }


                    // The second factory group uses columns J–L, with the same rules as G–I.
                    facNo = worksheet.Cells[rIndex, "J"].Text.ToString();
                    facName = worksheet.Cells[rIndex, "K"].Text.ToString();
                    strPrice = worksheet.Cells[rIndex, "L"].Text.ToString();

                    decimal.TryParse(strPrice, out price);
                    if (!string.IsNullOrEmpty(facNo) && !string.IsNullOrEmpty(facName))
                    {
                        iDevice.DeviceFactoryInfos.Add(new DeviceFactoryInfo { FactoryNo = facNo, FactoryName = facName, Price = price });
                        facList.Add(new FactoryInfo { FactoryNo = facNo, FactoryName = facName, Type=-1 });
                    }


                    // The third factory group uses columns M–O.
                    facNo = worksheet.Cells[rIndex, "M"].Text.ToString();
                    facName = worksheet.Cells[rIndex, "N"].Text.ToString();
                    strPrice = worksheet.Cells[rIndex, "O"].Text.ToString();

                    decimal.TryParse(strPrice, out price);
                    if (!string.IsNullOrEmpty(facNo) && !string.IsNullOrEmpty(facName))
                    {
                        iDevice.DeviceFactoryInfos.Add(new DeviceFactoryInfo { FactoryNo = facNo, FactoryName = facName, Price = price });
                        facList.Add(new FactoryInfo { FactoryNo = facNo, FactoryName = facName , Type=-1});
                    }
                    deviceList.Add(iDevice);
                }
                // The workbook is closed once all rows are read, before any database writes.
                wb.Close();

                #region 品牌厂商

                count = 0;
                
                var factorys = allFactory;

                var newFactory = new List<FactoryInfo>(); ;
                foreach (var f in facList)
                {
                    // Matches on FactoryNo only, so a known number with a different name in the
                    // sheet is not added or updated.
                    if (!factorys.Exists(x => (x.FactoryNo == f.FactoryNo)))
                        newFactory.Add(f);
                }
                var toAddFactory = new List<FactoryInfo>();
                // Keeps only the first occurrence of each FactoryNo. For example, with [F1, F2,
                // F1], FindIndex gives 0 for both F1 entries, so the one at index 2 is dropped,
                // leaving [F1, F2].
                toAddFactory = newFactory.Where((x, i) => newFactory.FindIndex(z => z.FactoryNo == x.FactoryNo) == i).ToList();

                foreach (var sf in toAddFactory)
                {
                    factoryBll.AddFactoryfInfo(sf);
                }
                #endregion

                #region
                var list = new List<Model.DeviceInfo>();
                list = _deviceTypBll.QueryByKeyWord(1, Int32.MaxValue, string.Empty, 0, out count);
                var toAdd = new List<Model.DeviceInfo>();
                var skip = new List<Model.DeviceInfo>();
                foreach (var d in deviceList)
                {
                    // A device is treated as new only by its No; rows that repeat the same No
                    // within the sheet all pass this check.
                    if (!list.Exists(x => (x.No == d.No)))
                        toAdd.Add(d);
                    if (list.Exists(x => (x.No == d.No)))
                        skip.Add(d);

                }

                // When nothing is new, the summary is shown and the method returns before the type
                // is looked up or created.
                if (toAdd.Count == 0)
                {
                    XtraMessageBox.Show(string.Format("当前系统存在 {0} 条，已导入 {1} 条导，重复 {2} 条，已跳过 {3} 条", _deviceTypBll.GetDeviceCount(), toAdd.Count, skip.Count, skip.Count));
                    return;
                }

                var types = new List<Model.DeviceType>();
                types = _deviceTypBll.GetDeviceTypes();
                var type = types.Find(x => (x.TypeName == "临时物料"));

                if (type == null)
                {
                    type = new Model.DeviceType();
                    type.TypeName = "临时物料";
                    type.ParentId = 0;
                    _deviceTypBll.AddDeviceType(type);
                    // The type list is read again after the insert, so the Id used below comes
                    // from the stored record.
                    types = _deviceTypBll.GetDeviceTypes();
                    type = types.Find(x => (x.TypeName == "临时物料"));
                    if (type == null)
                    {
                        // Factories added above remain stored even when the import stops here.
                        XtraMessageBox.Show("添加[临时物料]失败! 请尝试手动添加该类型后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                foreach (var i in toAdd)
                {
                    i.TypeName = type.TypeName;
                    i.TypeId = type.Id;
                    // Depends on the factory block having stored every new factory number, so that
                    // each lookup can supply an Id.
                    i.DeviceFactoryInfos.ForEach(x => { x.FactoryId = factoryBll.GetFactoryInfoByNo(x.FactoryNo).Id; });
                    _deviceTypBll.AddDeviceInfo(i);

                }
                RefreshTree();

                // Shows only the imported type, using the form's current page, page size and
                // keyword.
                var listt = _deviceTypBll.QueryByKeyWord(_pageIndex, _pageSize, _keyword, type.Id, out count);
                // TypeName is taken from the deviceTyps field and falls back to an empty string
                // when no type has a matching Id.
                listt.ForEach(d => d.TypeName = deviceTyps.Find(t => (t.Id == d.TypeId)) == null ? "" : deviceTyps.Find(t => (t.Id == d.TypeId)).TypeName);
                gridControl_Device.DataSource = listt;
                // The device total is read after the inserts, so it includes the rows just added;
                // skip.Count is used for both the duplicate count and the skipped count.
                string last = string.Format("当前系统存在 {0} 条，已导入 {1} 条导，重复 {2} 条，已跳过 {3} 条", _deviceTypBll.GetDeviceCount(), toAdd.Count, skip.Count, skip.Count);
                XtraMessageBox.Show(last, "提示", MessageBoxButtons.OK);
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }





    }
}
