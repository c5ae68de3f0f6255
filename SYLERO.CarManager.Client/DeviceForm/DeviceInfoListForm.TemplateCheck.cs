/*
 * Checks that the header row of an Excel interop worksheet matches a fixed import template, as one
 * part of the DeviceInfoListForm partial class. ModelIsTrue reads row 1 one cell at a time from
 * column A to O, and on to S when custom is true, and compares each cell's displayed text with an
 * exact expected title. At the first mismatch it shows a warning dialog naming the column, the
 * title it found and the title it expected, then returns false. It returns true only when every
 * checked header matches. It keeps no state and only reads the worksheet.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using Spire.Pdf;
using Spire.Pdf.Utilities;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.DeviceForm
{
    public partial class DeviceInfoListForm : XtraForm
    {
        /// <summary>
        /// With custom false, 15 columns (A to O) are checked; with custom true, 19 columns (A to
        /// S). The checks run left to right and stop at the first failure, so only one wrong column
        /// is reported even if several are wrong.
        /// </summary>
        private bool ModelIsTrue(Worksheet ws, bool custom = false)
        {
            // Range.Text is the cell's displayed text, so the check follows the cell's visible
            // formatting. The != comparison is exact and ordinal, so a header with extra spaces or
            // different characters fails.
            string str = ws.Cells[1, "A"].Text.ToString();
            // Holds the warning text and is only filled in when a header check fails.
            string str2 = string.Empty;
            if (str != "物料编码")
            {
                // For example, if A1 shows "编码", the dialog reads "1行A列:列名或格式错误， 标题名称：编码,
                // 规范模板名称:物料编码". The message gives the row and column, the found title and the
                // template title.
                str2 = string.Format("1行A列:列名或格式错误， 标题名称：{0}, 规范模板名称:物料编码", str);
                // The dialog is modal, so the method returns false only after the user closes it.
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Each later column repeats the same read, compare, warn and return steps. Only the
            // cell letter and the expected title change.
            str = ws.Cells[1, "B"].Text.ToString();
            if (str != "物料名称")
            {
                str2 = string.Format("1行B列:列名或格式错误， 标题名称：{0}, 规范模板名称:物料名称", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "C"].Text.ToString();
            if (str != "规格型号")
            {
                str2 = string.Format("1行C列:列名或格式错误， 标题名称：{0}, 规范模板名称:规格型号", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "D"].Text.ToString();
            if (str != "物料描述")
            {
                str2 = string.Format("1行D列:列名或格式错误， 标题名称：{0}, 规范模板名称:物料描述", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "E"].Text.ToString();
            if (str != "计量单位")
            {
                str2 = string.Format("1行E列:列名或格式错误， 标题名称：{0}, 规范模板名称:计量单位", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "F"].Text.ToString();
            if (str != "品牌")
            {
                str2 = string.Format("1行F列:列名或格式错误， 标题名称：{0}, 规范模板名称:品牌", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "G"].Text.ToString();
            // Columns G to O form three supplier groups, numbered 1 to 3, and each group takes
            // three columns in this order: supplier number, supplier name, unit price. A sheet
            // that puts the groups in another order fails at the first column that differs.
            if (str != "供应商编号1")
            {
                str2 = string.Format("1行G列:列名或格式错误， 标题名称：{0}, 规范模板名称:供应商编号1", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "H"].Text.ToString();
            if (str != "供应商名称1")
            {
                str2 = string.Format("1行H列:列名或格式错误， 标题名称：{0}, 规范模板名称:供应商名称1", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "I"].Text.ToString();
            if (str != "单价1")
            {
                str2 = string.Format("1行I列:列名或格式错误， 标题名称：{0}, 规范模板名称:单价1", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "J"].Text.ToString();
            if (str != "供应商编号2")
            {
                str2 = string.Format("1行J列:列名或格式错误， 标题名称：{0}, 规范模板名称:供应商编号2", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "K"].Text.ToString();
            if (str != "供应商名称2")
            {
                str2 = string.Format("1行K列:列名或格式错误， 标题名称：{0}, 规范模板名称:供应商名称2", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "L"].Text.ToString();
            if (str != "单价2")
            {
                str2 = string.Format("1行L列:列名或格式错误， 标题名称：{0}, 规范模板名称:单价2", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "M"].Text.ToString();
            if (str != "供应商编号3")
            {
                str2 = string.Format("1行M列:列名或格式错误， 标题名称：{0}, 规范模板名称:供应商编号3", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "N"].Text.ToString();
            if (str != "供应商名称3")
            {
                str2 = string.Format("1行N列:列名或格式错误， 标题名称：{0}, 规范模板名称:供应商名称3", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            str = ws.Cells[1, "O"].Text.ToString();
            if (str != "单价3")
            {
                str2 = string.Format("1行O列:列名或格式错误， 标题名称：{0}, 规范模板名称:单价3", str);
                XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Only the custom layout checks four more columns: material type in P, then the types
            // of suppliers 1 to 3 in Q to S. When custom is false, nothing past column O is read,
            // so extra columns there do not cause a failure.
            if (custom)
            {
                str = ws.Cells[1, "P"].Text.ToString();
                if (str != "物料类型")
                {
                    str2 = string.Format("1行P列:列名或格式错误， 标题名称：{0}, 规范模板名称:物料类型", str);
                    XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // The supplier type columns follow the same 1-to-3 order as the supplier groups in
                // G to O.
                str = ws.Cells[1, "Q"].Text.ToString();
                if (str != "供应商1类型")
                {
                    str2 = string.Format("1行Q列:列名或格式错误， 标题名称：{0}, 规范模板名称:供应商1类型", str);
                    XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                str = ws.Cells[1, "R"].Text.ToString();
                if (str != "供应商2类型")
                {
                    str2 = string.Format("1行R列:列名或格式错误， 标题名称：{0}, 规范模板名称:供应商2类型", str);
                    XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                str = ws.Cells[1, "S"].Text.ToString();
                if (str != "供应商3类型")
                {
                    str2 = string.Format("1行S列:列名或格式错误， 标题名称：{0}, 规范模板名称:供应商3类型", str);
                    XtraMessageBox.Show(str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            // This line is reached only when every checked header matched, and no dialog is shown
            // in that case.
            return true;
        }
    }
}
