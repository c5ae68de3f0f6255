using GanttChart;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Client.UsedRepair.ExportPlan;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Client.StatisticalReport;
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
        public StaticRepairForm()
        {
            this.rangeTime = spiltPlugin.GetRangTime("RepairRang_SpiltTime");
            // The timer interval comes from the range time read just above, so rangeTime must be
            // set before the timer is created.
            this.timer = new System.Timers.Timer(this.ConvertTimeSpanToMillionSecond(this.rangeTime));
            // Elapsed runs on a thread-pool thread, not the UI thread, so anything timer_Tick does
            // to controls has to be marshalled back.
            this.timer.Elapsed += new System.Timers.ElapsedEventHandler(this.timer_Tick);
            this.InitializeComponent();
        }

        private void bt_query_Click(object sender, EventArgs e)
        {
            // The end date is flagged as required before the query is built from the current
            // filter values.
            this.SetControMustInput(new List<Control> { this.de_end });
            this.LoadData(this.SetRepairWhere());
        }

        private void tsm_export_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gv.RowCount > 0)
                {
                    List<OutFactoryFixCar> cars = new List<OutFactoryFixCar>();
                    SetExportInfoForm form = new SetExportInfoForm();
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The cars are built only from the columns chosen in the dialog, so
                        // cancelling the dialog skips the export entirely.
                        cars = this.GetExcept(form.CurShowColumns);
                        SaveFileDialog sfd = new SaveFileDialog
                        {
                            RestoreDirectory = true,
                            FileName = DateTime.Now.ToString("yyyyMMdd") + "检修车辆统计表",
                            Filter = "Excel文件|*.xls|所有文件|*.*"
                        };
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            // The cursor is reset only when the export returns normally; if it
                            // throws, the catch shows the message and the wait cursor stays.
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
                // When there is an inner exception only its message is shown; otherwise the outer
                // message is shown together with its stack trace.
                DialogHelper.ShowAppConfirmMessage((exception.InnerException != null) ? exception.InnerException.Message : (exception.Message + exception.StackTrace), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
