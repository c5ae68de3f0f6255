/*
 * Query and export handlers for the repair statistics form. The query button builds a
 * StaticRepairInfo from the form's project, system and start fields plus the end date picker, and
 * LoadData passes its parts on to RefreshRecord. The export menu item needs rows in gridView4. It
 * asks SetExportInfoForm which columns and titles to use, copies the display text of those columns
 * row by row through GetExcept, and writes the result to an Excel file the user picks.
 */
using GanttChart;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.BLL;
using SYLERO.CarRepair.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace SYLERO.CarRepair.Client.StaticOfRepair
{
    public partial class StaticRepairForm : System.Windows.Forms.Form
    {
        private void bt_query_Click(object sender, EventArgs e)
        {
            // This only tints the end date picker pale yellow to mark it as required; it does not
            // check that a date was entered before querying.
            this.SetControMustInput(new List<Control> { this.de_end });
            this.LoadData(this.SetRepairWhere());
        }

        private void tsm_export_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid goes to the else branch, which shows a message and opens no
                // dialog.
                if (this.gridView4.RowCount > 0)
                {
                    List<OutFactoryFixCar> cars = new List<OutFactoryFixCar>();
                    SetExportInfoForm form = new SetExportInfoForm();
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Rows are gathered only after the settings dialog returns OK, so
                        // cancelling exports nothing.
                        cars = this.GetExcept(form.CurShowColumns);
                        // The default file name is today's date in yyyyMMdd form followed by the
                        // report name.
                        SaveFileDialog sfd = new SaveFileDialog
                        {
                            RestoreDirectory = true,
                            FileName = DateTime.Now.ToString("yyyyMMdd") + "检修车辆统计表",
                            Filter = "Excel文件|*.xls|所有文件|*.*"
                        };
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            base.Cursor = Cursors.WaitCursor;
                            Exports.ExportToExcelOfPeople(sfd.FileName, cars, form.TableTitle, form.bottomTitle, false);
                            base.Cursor = Cursors.Default;
                            if (CommonUtil.confirm("成功导出检修车辆统计表,是否打开?"))
                            {
                                FileOperate.OpenFile(sfd.FileName);
                            }
                        }
                    }
                }
                    else
                    {
                        DialogHelper.ShowAppConfirmMessage("没有数据不能导出!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            
            catch (Exception exception)
            {
                // The inner exception's message is shown if there is one; otherwise the outer
                // message is shown with its stack trace.
                DialogHelper.ShowAppConfirmMessage((exception.InnerException != null) ? exception.InnerException.Message : (exception.Message + exception.StackTrace), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 标记必填控件
        /// </summary>
        private void SetControMustInput(List<Control> controls)
        {
            controls.ForEach(c => c.BackColor = System.Drawing.Color.FromArgb(253, 255, 171));
        }

        /// <summary>
        /// 返修记录查询条件：当前项目、产品与开始时间，截止日期取de_end
        /// </summary>
        private StaticRepairInfo SetRepairWhere()
        {
            // Only the end date is read from a control here; project, system and start come from
            // form fields.
            return new StaticRepairInfo { ProjectId = r_projectId, SystemId = systemId, StarDateTime = r_start, EndDateTime = de_end.DateTime };
        }

        private void LoadData(StaticRepairInfo where)
        {
            RefreshRecord(where.ProjectId, where.SystemId, where.StarDateTime, where.EndDateTime);
        }

        /// <summary>
        /// 返修记录中所选列的显示值
        /// </summary>
        private List<OutFactoryFixCar> GetExcept(List<string> columns)
        {
            List<OutFactoryFixCar> cars = new List<OutFactoryFixCar>();
            // i runs from 0 to RowCount - 1 and is passed as the row handle, so each copied value
            // is the formatted text the grid shows, not the raw field value.
            for (int i = 0; i < gridView4.RowCount; i++)
            {
                OutFactoryFixCar car = new OutFactoryFixCar();
                foreach (GridColumn column in gridView4.Columns)
                {
                    // Columns are matched by caption, so the chosen names must equal the captions
                    // exactly.
                    if (columns.Contains(column.Caption))
                        car.Values[column.Caption] = gridView4.GetRowCellDisplayText(i, column);
                }
                // A row is added even if no column matched, which gives an entry with no values.
                cars.Add(car);
            }
            return cars;
        }
    }
}
