/*
 * Builds a material return request form as a new Excel workbook through COM interop and returns
 * the running Excel application for the caller to use. The form is filled from the `_instorages`
 * record in this order: a header block, a five-column item table padded to at least ten rows, a
 * totals row, and contact, address and remark rows. Below those come the applicant and
 * department-head signature lines, with the applicant's signature image inserted from
 * `_staffListFormBLL` data. A running row counter, `total`, carries the layout from one section to
 * the next, so each section's position depends on the rows written before it. On any failure after
 * Excel starts, the method kills that Excel process and returns null.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.Common;
using DevExpress.XtraEditors.Repository;
using DevExpress.Charts.ViewInfo;
using System.Reflection;
using Spire.Pdf.Tables;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using System.Drawing;
using Microsoft.Office.Interop.Excel;
using DateTime = System.DateTime;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using SYLERO.CarManager.Common.Helpers;
using System.Windows.Forms;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    public partial class InStorageDetailControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region 导出
        /// <summary>
        /// 公用Excel导出方法
        /// </summary>
        /// <returns></returns>
        private Microsoft.Office.Interop.Excel.Application GetBackeExportExcel() //公用Excel导出方法
        {
            // Every merged range and the address line use `colCount` as the table's right edge.
            // Once it is set to 5 below, each full-width merge spans columns A to E.
            int colCount = 0;
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            // Creating the COM object throws when Excel cannot be started. The exception is
            // swallowed so that the null check below handles it with a message to the user.
            try { xlApp = new Microsoft.Office.Interop.Excel.Application(); } catch (Exception) { }
            // A null return tells the caller that no workbook exists. In this branch no Excel
            // process was created, so there is nothing to clean up.
            if (xlApp == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // From here on an Excel process is running. The catch block at the end therefore has
            // to close it whenever a later step throws.
            try
            {
                //向工作表添加数据
                xlApp.Application.Workbooks.Add(true);

                //构建表格, 开始...

                colCount = 5;
                // `ActiveSheet` is used through `dynamic` so that `Range` and `Cells` can be
                // indexed without casts. Values are written through `xlApp.Cells`, which also
                // points at the active sheet, so both names refer to the same worksheet.
                dynamic sheetTemp = xlApp.ActiveSheet;
               
              
                //颁发
                sheetTemp.Range[sheetTemp.Cells[1, 1], sheetTemp.Cells[1, colCount]].Merge(Type.Missing);
                // Row 1 is merged across all five columns and holds the organisation name. When
                // `Session.IsLocale` is true, the second text replaces the first.
                xlApp.Cells[1, 1] = "示范单位";
                if (Session.IsLocale)
                {
                    xlApp.Cells[1, 1] = "样板企业";
                }
                xlApp.Cells[1, 1].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                xlApp.Cells[1, 1].Font.Size = 16;
                xlApp.Cells[1, 1].Font.Name = "宋体";
                xlApp.Cells[1, 1].Font.Bold = 1;
                xlApp.Cells[1, 1].RowHeight = 35;


                //题头
                sheetTemp.Range[sheetTemp.Cells[2, 1], sheetTemp.Cells[2, colCount - 2]].Merge(Type.Missing);
                // Row 2 is split into two merged parts. Columns 1–3 hold the title and columns 4–5
                // hold the request number. The leading spaces move the centred title text within
                // its merged range.
                xlApp.Cells[2, 1] = string.Format("                        物资归还申请单");
                xlApp.Cells[2, 1].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                xlApp.Cells[2, 1].Font.Size = 16;
                xlApp.Cells[2, 1].Font.Name = "宋体";
                xlApp.Cells[2, 1].Font.Bold = 1;
                xlApp.Cells[2, 1].RowHeight = 35;

                sheetTemp.Range[sheetTemp.Cells[2, 4], sheetTemp.Cells[2, colCount]].Merge(Type.Missing);
                // The request number is right-aligned and bottom-aligned so it sits in the corner
                // beside the larger title.
                xlApp.Cells[2, 4] = string.Format("申请单号：{0}", _instorages.No);
                xlApp.Cells[2, 4].Font.Size = 11;
                xlApp.Cells[2, 4].Font.Name = "宋体";
                xlApp.Cells[2, 4].HorizontalAlignment = XlHAlign.xlHAlignRight;
                xlApp.Cells[2, 4].VerticalAlignment = XlVAlign.xlVAlignBottom;
                //表格日期填报人
                sheetTemp.Range[sheetTemp.Cells[4, 1], sheetTemp.Cells[4, 2]].Merge(Type.Missing);
                // Row 3 is left empty as a spacer. Rows 4 and 5 carry the voucher, date and
                // factory fields, each in a merged range.
                xlApp.Cells[4, 1] = string.Format("物料凭证：{0}", _instorages.DeviceVoucher);
                xlApp.Cells[4, 1].Font.Size = 11;
                xlApp.Cells[4, 1].Font.Name = "宋体";
                xlApp.Cells[4, 1].HorizontalAlignment = XlHAlign.xlHAlignLeft;

                sheetTemp.Range[sheetTemp.Cells[5, 1], sheetTemp.Cells[5, 2]].Merge(Type.Missing);
                // The date string is always built first. When `ApplicatDate` is
                // `DateTime.MinValue` (the unset value), the label is rewritten without a date, so
                // an empty record never shows a year-1 date.
                xlApp.Cells[5, 1] = string.Format("申请日期：{0}年{1}月{2}日", _instorages.ApplicatDate.Year, _instorages.ApplicatDate.Month, _instorages.ApplicatDate.Day);
                if (_instorages.ApplicatDate == DateTime.MinValue)
                {
                    xlApp.Cells[5, 1] = "申请日期：";
                }
                xlApp.Cells[5, 1].Font.Size = 11;
                xlApp.Cells[5, 1].Font.Name = "宋体";
                xlApp.Cells[5, 1].HorizontalAlignment = XlHAlign.xlHAlignLeft;



                // The factory name fills the rest of row 5, columns C to E, beside the date in
                // columns A–B.
                sheetTemp.Range[sheetTemp.Cells[5, 3], sheetTemp.Cells[5, colCount]].Merge(Type.Missing);
                xlApp.Cells[5, 3] = string.Format("工厂名称：{0}", _instorages.ProductionFactory);
                xlApp.Cells[5, 3].Font.Size = 11;
                xlApp.Cells[5, 3].Font.Name = "宋体";
                xlApp.Cells[5, 3].HorizontalAlignment = XlHAlign.xlHAlignLeft;

                // The five headers map in order to columns 1–5 of row 7. The loop below reads
                // `listTitle[i - 1]` for i = 1..5.
                List<String> listTitle = new List<String>
                {
                  "序号","物料编码","物料描述","计量单位","数量"
                };
                //表格头部
                for (int i = 1; i < 6; i++)
                {
                    // `Mg` takes the same cell as a typed `Range` so that `BorderAround` can draw
                    // a thin black box around it.
                    Microsoft.Office.Interop.Excel.Range Mg = sheetTemp.Cells[7, i];

                    xlApp.Cells[7, i] = listTitle[i - 1];
                    xlApp.Cells[7, i].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlApp.Cells[7, i].Font.Size = 11;
                    xlApp.Cells[7, i].Font.Name = "宋体";
                    xlApp.Cells[7, i].Font.Bold = 1;
                    Mg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                    Mg = null;
                }

                // Item rows start at row 8, and `total` is the first row after the last item. For
                // example, 3 materials give rows 8–10 and `total` = 11. With 0 materials, `total`
                // = 8 and this loop does not run.
                var total = _instorages.Materials.Count + 8;
                for (int j = 8; j < total; j++)
                {
                    dynamic colEnd = 18;
                    for (int n = 1; n < 6; n++)
                    {
                        Microsoft.Office.Interop.Excel.Range Mg = sheetTemp.Cells[j, n];
                        switch (n)
                        {
                            case 1:
                                // Item `k`, counted from 0, sits on row `k + 8`. The sequence
                                // number `j - 7` therefore runs 1, 2, 3… in step with the row.
                                xlApp.Cells[j, n] = (j - 7);
                                break;
                            case 2:
                                LabelControl labelControl21 = new LabelControl();
                                labelControl21.Text = _instorages.Materials[j - 8].Describe;
                                var labelWidth21 = labelControl21.Width;
                                xlApp.Cells[j, n] = _instorages.Materials[j - 8].DeviceNo;

                                break;
                            case 3:
                                LabelControl labelControl31 = new LabelControl();
                                labelControl31.Text = _instorages.Materials[j - 8].Describe;
                                var labelWidth31 = labelControl31.Width;
                                xlApp.Cells[j, n] = _instorages.Materials[j - 8].Describe;

                                break;
                            case 4:
                                LabelControl labelControl41 = new LabelControl();
                                labelControl41.Text = _instorages.Materials[j - 8].Describe;
                                var labelWidth41 = labelControl41.Width;
                                xlApp.Cells[j, n] = _instorages.Materials[j - 8].Unit;

                                break;
                            case 5:
                                LabelControl labelControl5 = new LabelControl();
                                labelControl5.Text = _instorages.Materials[j - 8].Describe;
                                var labelWidth5 = labelControl5.Width;
                                // A quantity of zero is written as an empty cell instead of "0".
                                // The totals row below follows the same rule.
                                xlApp.Cells[j, n] = _instorages.Materials[j - 8].QualifiedNum == 0 ? "" : _instorages.Materials[j - 8].QualifiedNum.ToString();
                                break;
                        }
                        // Every item cell is left-aligned with wrap enabled, so long descriptions
                        // grow the row height instead of spilling into column D.
                        xlApp.Cells[j, n].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        xlApp.Cells[j, n].WrapText = true;//自动换行
                        xlApp.Cells[j, n].Font.Size = 11;
                        xlApp.Cells[j, n].Font.Name = "宋体";
                        Mg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                        Mg = null;
                    }
                }
                var tableTbody = 0;
                // Tables with fewer than 10 items are padded with empty bordered rows up to 10, so
                // the printed form always has at least ten lines. For example, 3 items add 7 blank
                // rows (11–17). With 10 or more items, `tableTbody` stays 0.
                if (_instorages.Materials.Count < 10)
                {
                    tableTbody = 10 - _instorages.Materials.Count;
                    for (int j = total; j < total + tableTbody; j++)
                    {
                        //记录
                        for (int n = 1; n < 6; n++)
                        {
                            Microsoft.Office.Interop.Excel.Range Mg = sheetTemp.Cells[j, n];
                            xlApp.Cells[j, n] = "";
                            switch (n)
                            {
                                case 1:
                                    // Padding rows still carry their sequence number. Continuing
                                    // the example, rows 11–17 are numbered 4–10, following on from
                                    // the real items.
                                    xlApp.Cells[j, n] = j - 7;
                                    break;
                            }

                            (xlApp.Cells[j, n] as Microsoft.Office.Interop.Excel.Range).HorizontalAlignment = XlHAlign.xlHAlignLeft;
                            xlApp.Cells[j, n].Font.Size = 11;
                            xlApp.Cells[j, n].Font.Name = "宋体";
                            Mg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                            Mg = null;
                        }
                    }
                }


                //审核签字
                total = total + tableTbody;

                // The totals row comes right after the padded table, at row 18 in the 3-item
                // example or row 20 for 12 items. Only columns 1 and 5 get text, but all five
                // cells get borders.
                for (int n = 1; n < 6; n++)
                {
                    Microsoft.Office.Interop.Excel.Range Mg = sheetTemp.Cells[total, n];

                    switch (n)
                    {
                        case 1:
                            xlApp.Cells[total, n] = "合计";
                            break;
                        case 5:
                            // The total adds up `QualifiedNum` over every material. For example,
                            // quantities 2, 0 and 5 give 7. A sum of 0, including the case of no
                            // materials, is shown as an empty cell.
                            Int32 totaleNum = 0;
                            _instorages.Materials.ForEach(p =>
                            {
                                totaleNum += p.QualifiedNum;
                            });
                            xlApp.Cells[total, n] = totaleNum == 0 ? "" : totaleNum.ToString();
                            break;
                    }
                    xlApp.Cells[total, n].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    xlApp.Cells[total, n].Font.Size = 11;
                    xlApp.Cells[total, n].Font.Name = "宋体";
                    Mg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                    Mg = null;
                }
                // The next three rows are contact, shipping address and remark, each one row lower
                // than the one before.
                total++;

              
                // The label cell and the value cells each get their own border. This is why the
                // border is drawn cell by cell instead of once across the whole row.
                Microsoft.Office.Interop.Excel.Range Mg1 = sheetTemp.Cells[total, 1];
                Mg1.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                Mg1 = null;
                xlApp.Cells[total, 1] = "联系人";
                xlApp.Cells[total, 1].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                xlApp.Cells[total, 1].Font.Size = 11;
                xlApp.Cells[total, 1].Font.Name = "宋体";
                xlApp.Cells[total, 2] = _instorages.PurchaseName;

                xlApp.Cells[total, 2].Font.Size = 11;
                xlApp.Cells[total, 2].Font.Name = "宋体";
                Mg1 = sheetTemp.Cells[total, 2];
                Mg1.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                Mg1 = null;

                Mg1 = sheetTemp.Cells[total, 3];
                Mg1.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                Mg1 = null;
                xlApp.Cells[total, 3] = "联系方式";
                xlApp.Cells[total, 3].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                xlApp.Cells[total, 3].Font.Size = 11;
                xlApp.Cells[total, 3].Font.Name = "宋体";

                // The phone number fills merged columns D–E. The border is drawn around the merged
                // range as a whole, so no line appears between D and E.
                sheetTemp.Range[sheetTemp.Cells[total, 4], sheetTemp.Cells[total, 5]].Merge(Type.Missing);
                xlApp.Cells[total, 4] = _instorages.PurchasePhone;
                xlApp.Cells[total, 4].Font.Size = 11;
                xlApp.Cells[total, 4].Font.Name = "宋体";
                xlApp.Cells[total, 4].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                Mg1 = sheetTemp.Range[sheetTemp.Cells[total, 4], sheetTemp.Cells[total, 5]];
                Mg1.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                Mg1 = null;

                // The address row is the label in column A plus one merged value area across
                // columns B to E, boxed as a single range.
                total++;
                Mg1 = sheetTemp.Cells[total, 1];
                Mg1.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                Mg1 = null;
                xlApp.Cells[total, 1] = "收货地址";
                xlApp.Cells[total, 1].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                xlApp.Cells[total, 1].Font.Size = 11;
                xlApp.Cells[total, 1].Font.Name = "宋体";
                sheetTemp.Range[sheetTemp.Cells[total, 2], sheetTemp.Cells[total, colCount]].Merge(Type.Missing);
                xlApp.Cells[total, 2] = _instorages.PurchaseWay;
                xlApp.Cells[total, 2].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                xlApp.Cells[total, 2].Font.Size = 11;
                xlApp.Cells[total, 2].Font.Name = "宋体";

                Mg1 = sheetTemp.Range[sheetTemp.Cells[total, 2], sheetTemp.Cells[total, colCount]];
                Mg1.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                Mg1 = null;

                // The remark row has the same layout as the address row, but its merged area B–E
                // is left empty for handwritten notes.
                total++;
                Mg1 = sheetTemp.Cells[total, 1];
                Mg1.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                Mg1 = null;
                xlApp.Cells[total, 1] = "备注";
                xlApp.Cells[total, 1].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                xlApp.Cells[total, 1].Font.Size = 11;
                xlApp.Cells[total, 1].Font.Name = "宋体";



                sheetTemp.Range[sheetTemp.Cells[total, 2], sheetTemp.Cells[total, colCount]].Merge(Type.Missing);
                xlApp.Cells[total, 1].HorizontalAlignment = XlHAlign.xlHAlignLeft;

                Mg1 = sheetTemp.Range[sheetTemp.Cells[total, 2], sheetTemp.Cells[total, colCount]];
                Mg1.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Black.ToArgb());
                Mg1 = null;

                // Moving down three rows leaves two blank rows between the remark box and the
                // signature line. In the 3-item example the signatures land on row 24.
                total = total + 3;

                xlApp.Cells[total, 1] = "申请人：";
                xlApp.Cells[total, 1].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                xlApp.Cells[total, 1].Font.Size = 11;
                xlApp.Cells[total, 1].Font.Name = "宋体";

                // This is the A1-style address of the column-B cell beside the applicant label,
                // for example "B24". `InsertPicture` uses it to place the signature image on that
                // row.
                var PicColumn = "B" + total.ToString();


                // The applicant's staff record is looked up by id. If no record is returned, the
                // signature line stays text only.
                var ApplicatUser = _staffListFormBLL.GetStaffInfoById(_instorages.ApplicatUserId);

                // Signature bytes are written to a `TempImage` folder under the current directory
                // before insertion. The folder is created on first use so that the save below has
                // a target.
                var TempImageFolder = CommonHelper.Instance.GetCurrentDirectory() + "TempImage\\";
                if (!System.IO.Directory.Exists(TempImageFolder))
                {
                    System.IO.Directory.CreateDirectory(TempImageFolder);
                }
                #region 申请人签名图片插入
                if (ApplicatUser != null)
                {
                    // The image is written only when the staff record exists, it has signature
                    // bytes, and those bytes convert to an image. If any of these fails, the image
                    // is skipped with no error.
                    if (ApplicatUser.SignImage != null)
                    {
                        var WriteImage = CommonHelper.Instance.byteArrayToImage(ApplicatUser.SignImage);
                        if (WriteImage != null)
                        {
                            // The file name comes from the staff member's `No`, so exporting the
                            // same applicant again reuses the same path.
                            var imageFile = TempImageFolder + ApplicatUser.No + ".jpg";
                            WriteImage.Save(imageFile);
                            InsertPicture(PicColumn, sheetTemp, imageFile);
                        }
                    }
                }
                #endregion

                // The department-head label goes in column C, and D–E are merged as the blank
                // space for that signature.
                xlApp.Cells[total, 3] = "部门负责人：";
                xlApp.Cells[total, 3].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                xlApp.Cells[total, 3].Font.Size = 11;
                xlApp.Cells[total, 3].Font.Name = "宋体";
                sheetTemp.Range[sheetTemp.Cells[total, 4], sheetTemp.Cells[total, 5]].Merge(Type.Missing);
                xlApp.Cells[total, 3].HorizontalAlignment = XlHAlign.xlHAlignLeft;

                // Column widths are set last, after all content is written. B and C are the widest
                // because they hold codes and descriptions that wrap.
                xlApp.Columns[1].ColumnWidth = 15;
                xlApp.Columns[2].ColumnWidth = 35;
                xlApp.Columns[3].ColumnWidth = 35;
                xlApp.Columns[4].ColumnWidth = 15;
                xlApp.Columns[5].ColumnWidth = 20;

                // The workbook is returned still open, with its Excel process running. The caller
                // is responsible for showing, saving or closing it.
                return xlApp;
            }
            catch
            {
                // Any failure while building the form lands here. The Excel process is ended
                // through its window handle so it does not stay running in the background, and
                // `GC.Collect` releases the COM wrappers still held before null is returned.
                CommonHelper.Instance.KillProcess(new IntPtr(xlApp.Hwnd));
                GC.Collect();
                return null;
            }

        }

        #endregion
    }
}
