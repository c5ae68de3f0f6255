/*
 * Shows repair statistics in three linked grids with charts, and exports a three-sheet Excel
 * workbook. The project grid and its pie chart are filled from StaticRepairBll for the range held
 * in p_start/p_end. Choosing "view" on a project row copies that range into s_start/s_end, stores
 * projectId and fills the system grid and bar chart. The record grid is queried with a serial
 * keyword taken from keyword_textBox. Export gathers options from SetExportInfoForm, then builds
 * and saves the workbook through ExcelHelper on a background task, using Invoke for the dialogs it
 * shows there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using SYLERO.CarRepair.BLL;
using SYLERO.CarProductAndRepair.Model.EnumsEntity;
using SYLERO.CarRepair.Model;
using SYLERO.CarManager.Model;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using GanttChart;
using DevExpress.XtraBars;
using SYLERO.CarManager.Common;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Blending;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using SYLERO.CarProductAndRepair.Model;
using System.Threading.Tasks;
using SYLERO.CarRepair.Client.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraCharts;
using Microsoft.Office;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.IO;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarRepair.BLL.StaticRepair;
using DevExpress.XtraSplashScreen;
using SYLERO.CarRepair.Client.StaticOfRepair;
using Excel = Microsoft.Office.Interop.Excel;

namespace SYLERO.CarRepair.Client.StaticOfRepair
{
    public partial class StaticRepairForm : Form
    {
        /// <summary>
        /// One business-layer instance serves every query in the form, including the ones made from
        /// the export task off the UI thread.
        /// </summary>
        StaticRepairBll _staticRepairBll = new StaticRepairBll();
        /// <summary>
        /// Project chosen through the project-grid context menu and passed to RefreshSystem; the
        /// two buttons reset it to 0.
        /// </summary>
        int projectId;
        /// <summary>
        /// Range for the project view. DateTime.MinValue means no range has been chosen yet, and
        /// the Activated handler tests for it to decide whether to select the first year entry.
        /// </summary>
        DateTime p_start = DateTime.MinValue, p_end = DateTime.MinValue;
        /// <summary>
        /// Range for the system view. It is set from the comboBox2 year or copied from
        /// p_start/p_end when a project row is opened.
        /// </summary>
        DateTime s_start, s_end;
        /// <summary>
        /// Project and system arguments the record query button passes to RefreshRecord.
        /// </summary>
        int r_projectId, systemId;
        /// <summary>
        /// Date range the record query button passes to RefreshRecord.
        /// </summary>
        DateTime r_start, r_end;
        /// <summary>
        /// Serial keyword read from keyword_textBox just before each record query and handed to the
        /// business layer as a filter.
        /// </summary>
        string _serno;
        /// <summary>
        /// Fills comboBox1 with the all entry at index 0, then one "N年" string per year from the
        /// current year down to 2017, newest first. Because each year item carries the 年 suffix,
        /// code that turns an item back into a year must strip it first. If the clock were earlier
        /// than 2017, the loop would add nothing and only the all entry would exist.
        /// </summary>
        public StaticRepairForm()
        {
            InitializeComponent();
            // Index 0 is the entry that the Activated handler selects on first activation.
            comboBox1.Items.Add(string.Format("全部"));
            // The loop counts down, so the most recent year sits right after the all entry.
            for (int i = DateTime.Now.Year; i >= 2017; i--)
            {
                comboBox1.Items.Add(string.Format("{0}年",i));
            }
        }

        /// <summary>
        /// Loads per-project repair counts for the given range, binds them to the project grid, and
        /// redraws the pie in chartControl1. The checkBox1 state goes to the query as a flag. Every
        /// caller shown passes 0 for projectId.
        /// </summary>
        private void RefreshProject(DateTime startDateTime, DateTime endDateTime, int projectId)
        {
            List<StaticRepairInfo> query = _staticRepairBll.GetRepairOrderStaticByProjectId(startDateTime, endDateTime, checkBox1.Checked,projectId);
            gridControl_Project.DataSource = query;
            gridControl_Project.RefreshDataSource();
            // The indicator column grows by 14 pixels per digit of the row count, with a floor of
            // 35. For example, 9 rows give 14, which rises to 35, and 120 rows give 3 × 14 = 42.
            DrawRowIndicator(gridView_project, Math.Max(35, query.Count().ToString().Length * 14));
            // Passing chartControl1 makes InitDeviceCharPie pick the project-name grouping.
            InitDeviceCharPie(query, chartControl1, ViewType.Pie, "根据项目统计返修");

        }

        /// <summary>
        /// Replaces the chart's series with one series of the requested view type, bound to
        /// Key/Value pairs. The grouping applied to the rows depends on the chart control's Name,
        /// not on the caller.
        /// </summary>
        private void InitDeviceCharPie(List<StaticRepairInfo> staticRepairInfos, ChartControl chartControl1, ViewType type, string title)
        {
            string string1 = title;
            // Old series are removed first so that each refresh replaces the picture instead of
            // stacking series.
            chartControl1.Series.Clear();
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series(string1, type);
            series.ValueDataMembers[0] = "Value";
            series.ArgumentDataMember = "Key";
            // A null list becomes empty, so the grouping helpers can call ForEach, and the chart
            // shows a series with no points.
            if (staticRepairInfos == null)
                staticRepairInfos = new List<StaticRepairInfo>();
            // chartControl1 groups by project name, chartControl2 by the year of SubDateTime, and
            // chartControl3 by serial number. Any other name leaves DataSource unset.
            switch (chartControl1.Name)
            {
                case "chartControl1":
                    series.DataSource = CreatDeviceTable(staticRepairInfos);
                    break;
                case "chartControl2":
                    series.DataSource = CreatDeviceTable1(staticRepairInfos);
                    break;
                case "chartControl3":
                    series.DataSource = CreatDeviceTable2(staticRepairInfos);
                    break;
            }
            // Each legend entry shows the argument and its share of the total, rounded to a whole
            // percent. For example, key A with value 3 out of a total of 12 shows "A: 25%".
            series.LegendTextPattern = "{A}: {VP:p0}";
            chartControl1.Series.Add(series);
            chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Builds one bar series per distinct SystemId. Each series is named after the SystemNo of
        /// the first row in its group, takes Year as the argument and takes num as the value. The
        /// series type is fixed at Bar whatever ViewType is passed.
        /// </summary>
        private void InitDeviceCharPie2(List<StaticRepairInfo> staticRepairInfos, ChartControl chartControl1, ViewType type, string title)
        {
            List<int> systemIds = new List<int>();
            // Distinct keeps the order in which ids first appear, so the series order follows the
            // row order returned by the query.
            systemIds = staticRepairInfos.Select(s => s.SystemId).Distinct().ToList();

            string string1 = title;
            chartControl1.Series.Clear();
            foreach (var systemId in systemIds)
            {
                // Each id comes from the same list, so every group has at least one row and
                // indexing [0] cannot hit an empty list.
                List<StaticRepairInfo> staticRepairInfo1 = staticRepairInfos.Where(s => s.SystemId == systemId).ToList();
                DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series(staticRepairInfo1[0].SystemNo,ViewType.Bar);
                series.DataSource = staticRepairInfo1;
                // A qualitative argument scale treats each Year as a label rather than a point on
                // a numeric axis.
                series.ArgumentScaleType = ScaleType.Qualitative;
                series.ArgumentDataMember = "Year";
                series.ValueScaleType = ScaleType.Numerical;
                series.ValueDataMembers.AddRange(new string[] { "num"});
                chartControl1.Series.Add(series);
            }
        }

        /// <summary>
        /// Sums num per project name. It does a linear search of the pairs collected so far for
        /// each row, and keeps keys in first-seen order. For example, rows (A,2), (B,1), (A,3) give
        /// [(A,5), (B,1)].
        /// </summary>
        private List<pieVieKey> CreatDeviceTable(List<StaticRepairInfo> staticRepairInfos)
        {
            #region
            List<pieVieKey> charXYs = new List<pieVieKey>();
            staticRepairInfos.ForEach(o =>
            {
                // The key comes from ProjectName.ToString(), so every row must carry a non-null
                // ProjectName.
                pieVieKey charXy = charXYs.FirstOrDefault(c => c.Key == o.ProjectName.ToString());
                if (charXy == null)
                {
                    charXYs.Add(
                        new pieVieKey
                        {
                            Key = o.ProjectName.ToString(),
                            Value = (decimal)o.num
                        });
                }
                else
                {
                    // Value is decimal, so later rows add num through implicit conversion, while
                    // the first row is cast explicitly.
                    charXy.Value += o.num;
                }
            });
            return charXYs;
            #endregion

        }

        /// <summary>
        /// Same accumulation as CreatDeviceTable, but keyed on the year of SubDateTime as a string.
        /// Two rows from the same year with num 1 and 4 merge into one entry of 5, whatever their
        /// month or day.
        /// </summary>
        private List<pieVieKey> CreatDeviceTable1(List<StaticRepairInfo> staticRepairInfos)
        {
            #region
            List<pieVieKey> charXYs = new List<pieVieKey>();
            staticRepairInfos.ForEach(o =>
            {
                pieVieKey charXy = charXYs.FirstOrDefault(c => c.Key == string.Format("{0}", o.SubDateTime.Year.ToString()));
                if (charXy == null)
                {
                    charXYs.Add(
                        new pieVieKey
                        {
                            Key = string.Format("{0}", o.SubDateTime.Year.ToString()),
                            Value = (decimal)o.num
                        });
                }
                else
                {
                    charXy.Value += o.num;
                }
            });
            return charXYs;
            #endregion

        }

        /// <summary>
        /// Same accumulation again, keyed on SerialNo.ToString(). Rows that share a serial merge
        /// into one pie slice.
        /// </summary>
        private List<pieVieKey> CreatDeviceTable2(List<StaticRepairInfo> staticRepairInfos)
        {
            #region
            List<pieVieKey> charXYs = new List<pieVieKey>();
            staticRepairInfos.ForEach(o =>
            {
                pieVieKey charXy = charXYs.FirstOrDefault(c => c.Key == o.SerialNo.ToString());
                if (charXy == null)
                {
                    charXYs.Add(
                        new pieVieKey
                        {
                            Key = o.SerialNo.ToString(),
                            Value = (decimal)o.num
                        });
                }
                else
                {
                    charXy.Value += o.num;
                }
            });
            return charXYs;
            #endregion

        }

        /// <summary>
        /// Loads per-system counts for one project and range into the system grid, then draws one
        /// bar series per system in chartControl2. The flag passed is the project-view checkbox,
        /// which the drill-down first mirrors into checkBox2.
        /// </summary>
        private void RefreshSystem(int projectId, int systemId, DateTime startDateTime, DateTime endDateTime)
        {
            List<StaticRepairInfo> query = _staticRepairBll.GetRepairOrderStaticBySystemId(projectId, systemId, startDateTime, endDateTime,checkBox1.Checked);
            gridControl_System.DataSource = query;
            gridControl_System.RefreshDataSource();
            DrawRowIndicator(gridView1, Math.Max(35, query.Count().ToString().Length * 14));
            List<StaticRepairInfo> query1 =
                _staticRepairBll.GetRepairOrderStaticBySystemRecodeOfYears(projectId, systemId, checkBox1.Checked);
            // The bar chart takes the same list bound to the grid, so both show the same rows.
            InitDeviceCharPie2(query,chartControl2,ViewType.Bar,"根据产品定义统计返修");
        }

        /// <summary>
        /// Fills the record grid for a project, system and range. It uses the checkBox3 flag and
        /// the _serno keyword, so _serno must be set before the call, as the record query button
        /// does.
        /// </summary>
        private void RefreshRecord(int projectId, int systemId, DateTime startDateTime, DateTime endDateTime)
        {
            List<StaticRepairInfo> query = _staticRepairBll.GetRepairOrderStaticBySystemRecode(projectId, systemId, startDateTime, endDateTime,checkBox3.Checked,_serno);
            gridControl_Record.DataSource = query;
            DrawRowIndicator(gridView4, Math.Max(35, query.Count().ToString().Length * 14));
            gridControl_Record.RefreshDataSource();
        }

        /// <summary>
        /// Re-runs the project query with the current p_start/p_end and no project filter.
        /// </summary>
        private void simpleButton_Query_Click(object sender, EventArgs e)
        {
            RefreshProject(p_start, p_end, 0);
        }

        /// <summary>
        /// Activated fires every time the form regains focus, so the project grid is re-queried on
        /// each return to the window.
        /// </summary>
        private void StaticRepairForm_Activated(object sender, EventArgs e)
        {
            // On the first activation p_start still holds MinValue, so the all entry is selected
            // before the query runs.
            if (p_start == DateTime.MinValue)
                comboBox1.SelectedIndex = 0;
            RefreshProject(p_start, p_end, 0);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            projectId = 0;

        }

        /// <summary>
        /// Captures the keyword text first, because RefreshRecord reads _serno rather than taking
        /// it as a parameter.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            projectId = 0;
            _serno = keyword_textBox.Text;
            RefreshRecord(r_projectId, systemId, r_start, r_end);
        }

        /// <summary>
        /// Builds a whole-year range from the comboBox2 text, running from 1 January 00:00:00 to 31
        /// December 23:59:59 of that year. This handler only stores the range and runs no query.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // int.Parse needs the item text to be bare digits. Text such as a year with a suffix
            // would throw a FormatException.
            s_start = new DateTime(int.Parse(comboBox2.Text), 1, 1, 0, 0, 0);
            s_end = new DateTime(int.Parse(comboBox2.Text), 12, 31, 23, 59, 59);
        }

        /// <summary>
        /// Numbers rows from 1 in the indicator column. Handles below zero, such as group rows,
        /// keep their default text.
        /// </summary>
        private void gridView_project_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// Only sets the indicator width; the row numbers are drawn by the CustomDrawRowIndicator
        /// handler.
        /// </summary>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// Puts an image from a file into the sheet at the named range. Left is centred on a width
        /// of 210/297 of the merged area. For example, a merged width of 297 gives (297 − 210) / 2
        /// = 43.5 points past the range's left edge. Top is 5 points below the range, the row is
        /// set to 210 high, and the picture is 200 high with its width scaled to keep the aspect
        /// ratio.
        /// </summary>
        public void InsertPicture(string RangeName, Worksheet sheet, string PicturePath)
        {
            Excel.Range r = sheet.get_Range(RangeName);
            r.Select();
            float top = Convert.ToSingle(r.Top) + 5;

            float width_ = Convert.ToSingle(r.MergeArea.Width);
            float height_ = Convert.ToSingle(r.Height);
            // The merged-area width is used here, while the height comes from the single range, so
            // a selection merged across columns still centres correctly.
            float left = (width_ - Convert.ToSingle(width_ * 210 / 297)) / 2 + Convert.ToSingle(r.Left);
            try
            {
                FileStream fileStream = new FileStream(PicturePath, FileMode.Open, FileAccess.Read);
                System.Drawing.Image image = System.Drawing.Image.FromStream(fileStream);
                r.RowHeight = 210;
                int width1 = image.Width * 200 / image.Height;
                // LinkToFile is false and SaveWithDocument is true, so the image is embedded in
                // the workbook rather than linked. A 400×200 image is placed at 400×200, and an
                // 800×200 image at 800×200.
                sheet.Shapes.AddPicture(PicturePath, MsoTriState.msoFalse, MsoTriState.msoCTrue, left, top, image.Width * 200 / image.Height, 200);
            }
            catch (Exception ex)
            {
                
            }
        }


        /// <summary>
        /// Asks for the export options, then a target path, and then builds the workbook on a
        /// background task while a wait form is shown. If the options dialog does not report
        /// Result, nothing further happens.
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            SetExportInfoForm form = new SetExportInfoForm();
            form.ShowDialog();
            if (!form.Result)
                return;
            SaveFileDialog sfd = new SaveFileDialog();
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The wait form is shown on the UI thread before the task starts. The task's final
                // Invoke closes it.
                SplashScreenManager.ShowDefaultWaitForm("正在导出", "请稍后");
                 System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        // The header is the year plus a space, followed by the month unless the
                        // month is the all entry.
                        string head= form.Year+" "+(form.Month != "全部" ? form.Month : "");
                        // With a product selected, its name is appended, or 当年 when that name is
                        // null. With no product, nothing is added.
                        string headname= head + (form.Product == null ? "" : (form.Product.Name ?? "当年")) ;
                        // The workbook is created through the static call before the helper
                        // instance exists. The instance's oBooks, oBook and oSheets are then
                        // captured so the later helpers write into the same workbook.
                        ExcelHelper.CreateExcel(headname+"返修记录统计表", new string[] { "返修记录统计表" });
                        ExcelHelper excelHelper = new ExcelHelper();

                        string FileName = sfd.FileName;
                            excelHelper.BookFileName = FileName;
                        Workbooks oBooks = excelHelper.oBooks;
                        _Workbook oBook = excelHelper.oBook;
                        Sheets oSheets = excelHelper.oSheets;
                        Worksheet wsObj = excelHelper.wsObj;
                        // These keys fill the header block that CreateHead draws. Without a
                        // product, product fields are empty strings. With a product, a blank field
                        // shows as "--".
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("head", headname);
                        dic.Add("projectName", form.Project==null?"": form.Project.Name);//项目名称
                        dic.Add("productName", form.Product == null ? "" : form.Product.Name);//产品定义
                        dic.Add("model", form.Product == null ? "" : (string.IsNullOrEmpty( form.Product.Model) ? "--" : form.Product.Model));//产品型号
                        dic.Add("serno", form.Product == null ? "" : (string.IsNullOrEmpty(Convert.ToString(form.Product.SerNo)) ? "--" : Convert.ToString(form.Product.SerNo)));//产品序号
                        dic.Add("import", form.Product == null ? "" : (string.IsNullOrEmpty(form.Product.Import) ? "--" : form.Product.Import));//生产厂家
                        // Num is nullable, and only a positive count is printed. Null or zero
                        // shows "--".
                        dic.Add("Num", form.Product == null ? "" : ((form.Product.Num!=null&&form.Product.Num>0) ? form.Product.Num.ToString() : "--"));//定置数量
                        dic.Add("year", form.Year);//年
                        dic.Add("month", form.Month);//月
                        // pnum is "1" only when a project is chosen and that project has a Parent;
                        // otherwise it is "--".
                        dic.Add("pnum", (form.Project!=null&&form.Project.Parent!=null) ? "1" : "--");//产品台数
                        dic.Add("cnum", "1");//产品台数
                        dic.Add("wnum", "--");//产品台数
                        dic.Add("Remarks", "");//备注
                        dic.Add("Approve", "");//审核
                        dic.Add("Statistics", Session.LoginUser.PersonName);//统计人
                        dic.Add("statisticstime", DateTime.Now.ToString("yyyy-MM"));//统计时间
                        // The eleven titles occupy columns 0 to 10, matching the 0 to 10 span
                        // given to CreateHead below.
                        List<string> titles = new List<string>() {  "序号", "软件配置项/零件名称", "图号", "规格",  "生产厂家",  "技术条件及编号", "发生返修次数", "返修原因", "登记时间", "拆换时间", "备注" };
                        // Draws the header from row 0 across columns 0 to 10. Later cells are
                        // placed with the RenderCell argument order start row, start column, end
                        // row, end column, value.
                        excelHelper.CreateHead(0, 0, 10, dic);
                        excelHelper.RenderCell(5, 0, 0, 6, form.Project==null?"":form.Project.Name, HorizontalAlignment.Left, true);
                        excelHelper.RenderCell(0, 7, 0, 10, (!string.IsNullOrWhiteSpace(form.Year))?form.Year+"年":"全部年", HorizontalAlignment.Center);
                        excelHelper.RenderCell(0, 8, 0, 10, (!string.IsNullOrWhiteSpace(form.Month)) ? form.Month + "月" : "", HorizontalAlignment.Center);
                        excelHelper.RenderCell(1, 6, 1, 10,
                            form.Product == null ? "" : form.Product.Name, HorizontalAlignment.Left);
                        excelHelper.RenderCell(1, 7, 1, 10,
                            form.Product == null ? "" : form.Product.Model, HorizontalAlignment.Left);
                        excelHelper.RenderCell(2, 6, 2, 10,
                            form.Product == null ? "" : form.Product.SerNo, HorizontalAlignment.Left);
                        excelHelper.RenderCell(2, 7, 2, 10,
                            form.Product == null ? "" : form.Product.Import, HorizontalAlignment.Left);
                        // Lists the chosen figure numbers joined by 、, or shows 本层 when none were
                        // chosen.
                        excelHelper.RenderCell(3, 6, 3, 10,  (form.SystemFigureNos == null || form.SystemFigureNos.Count==0) ? "本层" : string.Join("、", form.SystemFigureNos.Select(a=>a.FigureNo).ToArray()),HorizontalAlignment.Left);
                        excelHelper.RenderCell(3, 9, 0, 9,
                            form.Product == null || (form.Product.Num == null || form.Product.Num == 0) ? "--" : form.Product.Num.ToString(), HorizontalAlignment.Center);


                        // Titles go on row 4, one per column. Each column index comes from
                        // IndexOf, which returns the first match, so the titles must stay
                        // distinct.
                        titles.ForEach(t => excelHelper.RenderTitle(4, titles.IndexOf(t), 4, titles.IndexOf(t), t));//填列头

                        //组织数据
                        List<StaticReportModel> StaticInfo = _staticRepairBll.RepairRecordStatic(form.Year,form.Month,
                            form.Project == null? (int?)null : form.Project.ProjectId,
                            form.Product == null ?( int?)null : form.Product.SystemId,
                            (form.Product == null &&form.SystemFigureNos != null && form.SystemFigureNos.Count > 0) ? form.SystemFigureNos.Select(s=>s.Id).ToList() : new List<int>()
                            );
                        // A null or empty result leaves the sheet with its header and titles only.
                        if (StaticInfo != null && StaticInfo.Count> 0)
                        {
                            // Only entries of the Business type become rows on this sheet.
                            var zujian = StaticInfo.Where(a => a.Type == EnumStatictype.Business).ToList();
                            // Data starts on row 5, right under the title row.
                            int i = 5;
                            foreach (var o in zujian)
                            {
                                // The span starts at the number of StaticReportModelInfo entries,
                                // or 1 when that list is null. It is then raised to the longest
                                // comma list in any DateArr of those entries or of ProductInfo.
                                // For example, two entries, one with DateArr "d1,d2,d3", give a
                                // span of 3. An empty list with no dates gives a span of 0.
                                int rowSpan = o.StaticReportModelInfo == null ? 1 : o.StaticReportModelInfo.Count;
                                if (o.StaticReportModelInfo != null)
                                {
                                    foreach (var item in o.StaticReportModelInfo)
                                    {
                                        if (!string.IsNullOrWhiteSpace (item.DateArr))
                                        {
                                            string[] arr = item.DateArr.Split(',');
                                            if (arr.Length > rowSpan)
                                            {
                                                rowSpan = arr.Length;
                                            }
                                        }
                                    }
                                }
                                string name = o.Name;
                                if (o.ProductInfo != null && o.ProductInfo.Count > 0)
                                {
                                    foreach (var item in o.ProductInfo)
                                    {
                                        if (!string.IsNullOrWhiteSpace(item.DateArr))
                                        {
                                            string[] arr = item.DateArr.Split(',');
                                            if (arr.Length > rowSpan)
                                            {
                                                rowSpan = arr.Length;
                                            }
                                        }
                                    }
                                }

                                // startRow is kept so that the final Math.Max can move past the
                                // full merged block.
                                int startRow = i;
                                // Columns 0 to 10 are each merged down over the span, so one
                                // component reads as a single tall row beside its per-unit lines.
                                excelHelper.RenderCell(i, 0, i + rowSpan - 1, 0, o.Code, HorizontalAlignment.Center);
                                excelHelper.RenderCell(i, 1, i + rowSpan - 1, 1, name, HorizontalAlignment.Left);
                                // The figure-number column shows Begin and End joined by a hyphen.
                                excelHelper.RenderCell(i, 2, i + rowSpan - 1, 2, o.Begin + "-" + o.End, HorizontalAlignment.Center);
                                excelHelper.RenderCell(i, 3, i + rowSpan - 1, 3, o.Specification, HorizontalAlignment.Center);
                                excelHelper.RenderCell(i, 4, i + rowSpan - 1, 4, o.Alias, HorizontalAlignment.Center);
                                excelHelper.RenderCell(i, 5, i + rowSpan - 1, 5, o.Remarks, HorizontalAlignment.Center);
                                excelHelper.RenderCell(i, 6, i + rowSpan - 1, 6, o.Num, HorizontalAlignment.Center);
                                excelHelper.RenderCell(i, 7, i + rowSpan - 1, 7, o.OriginalName, HorizontalAlignment.Left);
                                // OutTime goes into the registration-time column as
                                // year-month-day.
                                excelHelper.RenderCell(i, 8, i + rowSpan - 1, 8, o.OutTime.ToString("yyyy-MM-dd"), HorizontalAlignment.Center);
                                excelHelper.RenderCell(i, 9, i + rowSpan - 1, 9, "", HorizontalAlignment.Center);
                                excelHelper.RenderCell(i, 10, i + rowSpan - 1, 10, o.ChangeType==null?"": o.ChangeType.ToString(), HorizontalAlignment.Center);
                                //插入台份
                                if (o.StaticReportModelInfo != null)
                                {
                                    foreach (var item in o.StaticReportModelInfo)
                                    {
                                        // The unit serial goes into columns 11–12 on the current
                                        // row, then each date from DateArr fills column 13 one row
                                        // at a time. For example, serial S1 with "d1,d2" puts S1
                                        // and d1 on row i and d2 on row i+1, leaving i two rows
                                        // further on.
                                        excelHelper.RenderCell(i, 11, i, 12, item.Serno, HorizontalAlignment.Center);
                                        if (!string.IsNullOrWhiteSpace(item.DateArr))
                                        {
                                            string[] arr = item.DateArr.Split(',');
                                            if (arr.Length > 0)
                                            {
                                                foreach (var item1 in arr)
                                                {
                                                    try
                                                    {
                                                        // A date string that Convert.ToDateTime rejects is
                                                        // passed over without advancing i, so the next date
                                                        // lands on the same row.
                                                        DateTime time = Convert.ToDateTime(item1);
                                                        excelHelper.RenderCell(i, 13, i, 13, time.ToString("yyyy-MM-dd"), HorizontalAlignment.Center);
                                                    }
                                                    catch (Exception)
                                                    {
                                                        continue;
                                                    }
                                                    i++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A unit with no dates still takes one row.
                                            i++;
                                        }
                                    }
                                }

                                //插入产品台份 
                                if (o.ProductInfo != null)
                                {
                                    if (o.ProductInfo == null || o.ProductInfo.Count == 0)
                                    {
                                        // An empty ProductInfo list takes one row, so the block
                                        // still advances.
                                        i++;
                                    }
                                    foreach (var item in o.ProductInfo)
                                    {
                                        excelHelper.RenderCell(i, 11, i, 12, item.Serno, HorizontalAlignment.Center);
                                        if (!string.IsNullOrWhiteSpace(item.DateArr))
                                        {
                                            string[] arr = item.DateArr.Split(',');
                                            if (arr.Length > 0)
                                            {
                                                foreach (var item1 in arr)
                                                {
                                                    try
                                                    {
                                                        DateTime time = Convert.ToDateTime(item1);
                                                        excelHelper.RenderCell(i, 13, i, 13, time.ToString("yyyy-MM-dd"), HorizontalAlignment.Center);
                                                    }
                                                    catch (Exception)
                                                    {
                                                        continue;
                                                    }
                                                    i++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            i++;
                                        }
                                    }
                                }

                                // The next component starts after whichever is larger: the rows
                                // actually written or the merged span. For example, with startRow
                                // 5 and span 3, reaching i = 9 keeps 9, while reaching only 7
                                // moves to 8.
                                i = Math.Max(i, startRow + rowSpan);
                            }
                        }

                        // Adds one worksheet per value of EnumBaoGaoType, so the sheet count
                        // follows the enum's size.
                        foreach (EnumBaoGaoType item in System.Enum.GetValues(typeof(EnumBaoGaoType)))
                        {
                            excelHelper.addWorkSheet();
                        }
                        // Moves sheet 1 to the end and renames the helper's current sheet as the
                        // software change sheet.
                        excelHelper.MoveSheetAfter(1, XlOrder.xlLast);//移动工作表
                        excelHelper.ReNameExcelSheet("软件变更统计表");
                        // This helper is built from the captured workbook objects, so it writes
                        // into the same file as the first sheet.
                        ExcelHelper excelHelper2 = new ExcelHelper(oBooks, oBook, oSheets);
                        // Unlike the first sheet, this title appends the product name with no 当年
                        // fallback.
                        headname = head + (form.Product == null ? "" : form.Product.Name) + "软件变更统计表";
                        List<string> titles1 = new List<string>() { "序号", "软件配置项/零件名称", "图号", "规格", "生产厂家", "技术条件及编号", "发生变更次数", "变更原因", "登记时间", "拆换时间", "备注" };
                        Dictionary<string, string> dic1 = new Dictionary<string, string>();
                        dic1.Add("head",headname);//标题
                        dic1.Add("productName", form.Product == null ? "" : form.Product.Name);//产品定义
                        dic1.Add("model", form.Product == null ? "" : (string.IsNullOrEmpty(form.Product.Model) ? "--" : form.Product.Model));//产品型号
                        dic1.Add("serno", form.Product == null ? "" : (string.IsNullOrEmpty(Convert.ToString(form.Product.SerNo)) ? "--" : Convert.ToString(form.Product.SerNo)));//产品序号
                        dic1.Add("import", form.Product == null ? "" : (string.IsNullOrEmpty(form.Product.Import) ? "--" : form.Product.Import));//生产厂家
                        dic1.Add("Num", form.Product == null ? "" : ((form.Product.Num != null && form.Product.Num > 0) ? form.Product.Num.ToString() : "--"));//定置数量
                        dic1.Add("year", form.Year);//年
                        dic1.Add("month", form.Month);//月
                        dic1.Add("Remarks", "");//备注
                        dic1.Add("Approve", "");//审核
                        dic1.Add("Statistics", Session.LoginUser.PersonName);//统计人
                        dic1.Add("statisticstime", DateTime.Now.ToString("yyyy-MM"));//统计时间
                        // The header for the change sheet is drawn by the second helper, with the
                        // same column span of 0 to 10.
                        excelHelper2.CreateHead(0, 0, 10, dic1);
                        excelHelper.RenderCell(1, 6, 1, 10,
                            form.Product == null ? "" : form.Product.Name, HorizontalAlignment.Center);
                        excelHelper.RenderCell(2, 6, 2, 10,
                            form.Product == null ? "" : form.Product.Model, HorizontalAlignment.Center);
                        excelHelper.RenderCell(3, 6, 3, 10,
                            form.Product == null ? "" : form.Product.SerNo, HorizontalAlignment.Center);
                        excelHelper.RenderCell(4, 6, 4, 10,
                            form.Product == null ? "" : form.Product.Import, HorizontalAlignment.Center);
                        excelHelper.RenderCell(5, 6, 5, 10, (form.SystemFigureNos == null || form.SystemFigureNos.Count == 0) ? "本层" : string.Join("、", form.SystemFigureNos.Select(a => a.FigureNo).ToArray()), HorizontalAlignment.Left);
                        excelHelper.RenderCell(4, 9, 4, 9,
                            form.Product == null || (form.Product.Num == null || form.Product.Num == 0) ? "--" : form.Product.Num.ToString(), HorizontalAlignment.Center);
                        titles1.ForEach(t => excelHelper.RenderTitle(6, titles1.IndexOf(t), 6, titles1.IndexOf(t), t));//填列头

                        //组织数据
                        List<StaticReportModel> StaticInfo1 = _staticRepairBll.RepairSoftwareRecordStatic(form.Year, form.Month,
                            form.Project == null ? (int?)null : form.Project.ProjectId,
                            form.Product == null ? (int?)null : form.Product.SystemId,
                            (form.Product == null &&form.SystemFigureNos != null && form.SystemFigureNos.Count > 0) ? form.SystemFigureNos.Select(s => s.Id).ToList() : new List<int>()
                        );

                        // The change rows follow exactly the layout of the repair sheet: merged
                        // component columns, then serials and dates in columns 11 to 13.
                        if (StaticInfo1 != null && StaticInfo1.Count > 0)
                        {
                            var zujian = StaticInfo1.Where(a => a.Type == EnumStatictype.Business).ToList();
                            // Data starts on row 7 here, one below the title row index 6 used for
                            // this sheet.
                            int i = 7;
                            foreach (var o in zujian)
                            {
                                // Same span rule as the repair sheet: the entry count, raised to
                                // the longest DateArr list.
                                int rowSpan = o.StaticReportModelInfo == null ? 1 : o.StaticReportModelInfo.Count;
                                if (o.StaticReportModelInfo != null)
                                {
                                    foreach (var item in o.StaticReportModelInfo)
                                    {
                                        if (!string.IsNullOrWhiteSpace(item.DateArr))
                                        {
                                            string[] arr = item.DateArr.Split(',');
                                            if (arr.Length > rowSpan)
                                            {
                                                rowSpan = arr.Length;
                                            }
                                        }
                                    }
                                }
                                string name = o.Name;
                                if (o.ProductInfo != null && o.ProductInfo.Count > 0)
                                {
                                    foreach (var item in o.ProductInfo)
                                    {
                                        if (!string.IsNullOrWhiteSpace(item.DateArr))
                                        {
                                            string[] arr = item.DateArr.Split(',');
                                            if (arr.Length > rowSpan)
                                            {
                                                rowSpan = arr.Length;
                                            }
                                        }
                                    }
                                }

                                int startRow = i;
                                excelHelper2.RenderCell(i, 0, i + rowSpan - 1, 0, o.Code, HorizontalAlignment.Center);
                                excelHelper2.RenderCell(i, 1, i + rowSpan - 1, 1, name, HorizontalAlignment.Left);
                                excelHelper2.RenderCell(i, 2, i + rowSpan - 1, 2, o.Begin + "-" + o.End, HorizontalAlignment.Center);
                                excelHelper2.RenderCell(i, 3, i + rowSpan - 1, 3, o.Specification, HorizontalAlignment.Center);
                                excelHelper2.RenderCell(i, 4, i + rowSpan - 1, 4, o.Alias, HorizontalAlignment.Center);
                                excelHelper2.RenderCell(i, 5, i + rowSpan - 1, 5, o.Remarks, HorizontalAlignment.Center);
                                excelHelper2.RenderCell(i, 6, i + rowSpan - 1, 6, o.Num, HorizontalAlignment.Center);
                                excelHelper2.RenderCell(i, 7, i + rowSpan - 1, 7, o.OriginalName, HorizontalAlignment.Left);
                                excelHelper2.RenderCell(i, 8, i + rowSpan - 1, 8, o.OutTime.ToString("yyyy-MM-dd"), HorizontalAlignment.Center);
                                excelHelper2.RenderCell(i, 9, i + rowSpan - 1, 9, "", HorizontalAlignment.Center);
                                excelHelper2.RenderCell(i, 10, i + rowSpan - 1, 10, o.ChangeType == null ? "" : o.ChangeType.ToString(), HorizontalAlignment.Center);
                                //插入台份
                                if (o.StaticReportModelInfo != null)
                                {
                                    foreach (var item in o.StaticReportModelInfo)
                                    {
                                        // Serial in columns 11–12 and dates in column 13, one row
                                        // per parsed date, as on the first sheet.
                                        excelHelper2.RenderCell(i, 11, i, 12, item.Serno, HorizontalAlignment.Center);
                                        if (!string.IsNullOrWhiteSpace(item.DateArr))
                                        {
                                            string[] arr = item.DateArr.Split(',');
                                            if (arr.Length > 0)
                                            {
                                                foreach (var item1 in arr)
                                                {
                                                    try
                                                    {
                                                        // Rejected date strings are skipped without moving
                                                        // to a new row, as on the first sheet.
                                                        DateTime time = Convert.ToDateTime(item1);
                                                        excelHelper2.RenderCell(i, 13, i, 13, time.ToString("yyyy-MM-dd"), HorizontalAlignment.Center);
                                                    }
                                                    catch (Exception)
                                                    {
                                                        continue;
                                                    }
                                                    i++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            i++;
                                        }
                                    }
                                }

                                //插入产品台份
                                if (o.ProductInfo != null)
                                {
                                    if (o.ProductInfo == null || o.ProductInfo.Count == 0)
                                    {
                                        i++;
                                    }
                                    foreach (var item in o.ProductInfo)
                                    {
                                        excelHelper2.RenderCell(i, 11, i, 12, item.Serno, HorizontalAlignment.Center);
                                        if (!string.IsNullOrWhiteSpace(item.DateArr))
                                        {
                                            string[] arr = item.DateArr.Split(',');
                                            if (arr.Length > 0)
                                            {
                                                foreach (var item1 in arr)
                                                {
                                                    try
                                                    {
                                                        DateTime time = Convert.ToDateTime(item1);
                                                        excelHelper2.RenderCell(i, 13, i, 13, time.ToString("yyyy-MM-dd"), HorizontalAlignment.Center);
                                                    }
                                                    catch (Exception)
                                                    {
                                                        continue;
                                                    }
                                                    i++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            i++;
                                        }
                                    }
                                }

                                // Moves past the larger of the rows written and the merged span
                                // before the next component.
                                i = Math.Max(i, startRow + rowSpan);
                            }
                        }


                        // A further sheet is added and sheet 2 is moved to the end, then renamed
                        // as the stock sheet.
                        excelHelper.addWorkSheet();
                        excelHelper.MoveSheetAfter(2,XlOrder.xlLast);//移动工作表
                        excelHelper.ReNameExcelSheet("储备统计表");
                        // The third helper shares the same workbook objects as the other two.
                        ExcelHelper excelHelper3 = new ExcelHelper(oBooks, oBook, oSheets);
                        headname = head + (form.Product == null ? "" : form.Product.Name) + "储备统计表";
                        // The stock sheet has its own eleven titles: stock count, mounted flag and
                        // next inspection time replace the repair-specific columns.
                        List<string> titles2 = new List<string>() { "序号", "零件名称", "图号", "玖拾规格", "生产厂家", "技术条件及编号", "储备数量", "是否装车", "下次检查时间", "拆换原因", "备注" };
                        Dictionary<string, string> dic2 = new Dictionary<string, string>();
                        dic2.Add("head", headname);//标题
                        dic2.Add("productName", form.Product == null ? "" : form.Product.Name);//产品定义
                        dic2.Add("model", form.Product == null ? "" : (string.IsNullOrEmpty(form.Product.Model) ? "--" : form.Product.Model));//产品型号
                        dic2.Add("serno", form.Product == null ? "" : (string.IsNullOrEmpty(Convert.ToString(form.Product.SerNo)) ? "--" : Convert.ToString(form.Product.SerNo)));//产品序号
                        dic2.Add("import", form.Product == null ? "" : (string.IsNullOrEmpty(form.Product.Import) ? "--" : form.Product.Import));//生产厂家
                        dic2.Add("Num", form.Product == null ? "" : ((form.Product.Num!=null&&form.Product.Num>0) ? form.Product.Num.ToString() : "--"));//定置数量
                        dic2.Add("year", form.Year);//年
                        dic2.Add("month", form.Month);//月
                        dic2.Add("Remarks", "");//备注
                        dic2.Add("Approve", "");//审核
                        dic2.Add("Statistics", Session.LoginUser.PersonName);//统计人
                        dic2.Add("statisticstime", DateTime.Now.ToString("yyyy-MM"));//统计时间
                        excelHelper3.CreateHead(0, 0, 10, dic2);
                        excelHelper.RenderCell(1, 6, 1, 10,
                            form.Product == null ? "" : form.Product.Name, HorizontalAlignment.Center);
                        excelHelper.RenderCell(2, 6, 2, 10,
                            form.Product == null ? "" : form.Product.Model, HorizontalAlignment.Center);
                        excelHelper.RenderCell(3, 6, 3, 10,
                            form.Product == null ? "" : form.Product.SerNo, HorizontalAlignment.Center);
                        excelHelper.RenderCell(4, 6, 4, 10,
                            form.Product == null ? "" : form.Product.Import, HorizontalAlignment.Center);
                        excelHelper.RenderCell(5, 6, 5, 10, (form.SystemFigureNos == null || form.SystemFigureNos.Count == 0) ? "本层" : string.Join("、", form.SystemFigureNos.Select(a => a.FigureNo).ToArray()), HorizontalAlignment.Left);
                        excelHelper.RenderCell(4, 9, 4, 9,
                            form.Product == null || (form.Product.Num == null || form.Product.Num == 0) ? "--" : form.Product.Num.ToString(), HorizontalAlignment.Center);
                        // Titles for the stock sheet are written by the third helper on row 6.
                        titles2.ForEach(t => excelHelper3.RenderTitle(6, titles2.IndexOf(t), 6, titles2.IndexOf(t), t));//填列头

                        //组织数据
                        List<Storabilityinfo> StaticInfo2 = _staticRepairBll.CarStockpile(form.Year, form.Month, form.Project == null ? (int?)null : form.Project.ProjectId, form.Product == null ? (int?)null : form.Product.SystemId, (form.Product == null && form.SystemFigureNos != null && form.SystemFigureNos.Count > 0) ? form.SystemFigureNos.Select(s => s.Id).ToList() : new List<int>());

                        // Each stock item takes an unmerged row starting at row 7, followed by one
                        // row per serial part.
                        if (StaticInfo2 != null && StaticInfo2.Count > 0)
                        {
                            int i = 7;
                            foreach (var o in StaticInfo2)
                            {
                                excelHelper3.RenderCell(i, 0, i, 0, o.Code, HorizontalAlignment.Center);
                                excelHelper3.RenderCell(i, 1, i, 1, o.Name, HorizontalAlignment.Left);
                                excelHelper3.RenderCell(i, 2, i, 2, o.Begin + "-" + o.End, HorizontalAlignment.Center);
                                excelHelper3.RenderCell(i, 3, i, 3, o.Specification, HorizontalAlignment.Center);
                                excelHelper3.RenderCell(i, 4, i, 4, o.Import, HorizontalAlignment.Center);
                                excelHelper3.RenderCell(i, 5, i, 5, o.Remarks, HorizontalAlignment.Center);
                                excelHelper3.RenderCell(i, 6, i, 6, o.Number, HorizontalAlignment.Center);
                                // IsNestCar is a nullable bool, and only true shows 是. Both null
                                // and false show 否.
                                excelHelper3.RenderCell(i, 7, i, 7, (o.IsNestCar!=null&& o.IsNestCar == true) ? "是" : "否" , HorizontalAlignment.Center);
                                // NextTime is nullable; a missing value leaves the cell blank.
                                excelHelper3.RenderCell(i, 8, i, 8, o.NextTime.HasValue ? o.NextTime.Value.ToString("yyyy-MM-dd"):"", HorizontalAlignment.Center);
                                excelHelper3.RenderCell(i, 9, i, 9, o.Reson, HorizontalAlignment.Center);
                                excelHelper3.RenderCell(i, 10, i, 10, o.Remarks, HorizontalAlignment.Center);
                                //插入台份
                                if (o.storabilitynos != null)
                                {
                                    // The full serial text is written first. It is then split on
                                    // 、, and each non-blank part is written into columns 11–12 on
                                    // its own row, so the first part overwrites the full text. For
                                    // example, "A、B" puts A on row i and B on row i+1.
                                    foreach (var item in o.storabilitynos)
                                    {
                                        excelHelper3.RenderCell(i, 11, i, 12, item.Serno, HorizontalAlignment.Left);
                                        string[] arr = item.Serno!=null? item.Serno.Split('、'):new string[0];
                                        if (arr.Length > 0)
                                        {
                                            foreach (var item1 in arr)
                                            {
                                                if (!string.IsNullOrWhiteSpace(item1))
                                                {
                                                    excelHelper3.RenderCell(i, 11, i, 12, item1, HorizontalAlignment.Center);
                                                    i++;
                                                }
                                            }
                                        }
                                    }
                                }
                                // One more row is added after each item, so an item with parts
                                // "A、B" moves i three rows in all, and an item without serial
                                // lists moves it one.
                                i++;
                            }
                        }

                        // Missing.Value fills the optional COM parameters of Close.
                        object missing = System.Reflection.Missing.Value;
                        try
                        {
                            // The workbook is saved to the chosen path, and Saved is set to true
                            // so that closing it raises no save prompt.
                            oBook.SaveAs(FileName);
                            oBook.Saved = true;
                            oBook.Close(missing, missing, missing);
                            oBook = null;
                            oBooks.Close();
                            oBooks = null;
                            oSheets = null;
                            // Each interop object the helper holds is passed to harResource.
                            // GC.Collect then runs so that wrappers no longer referenced are
                            // collected.
                            excelHelper.harResource(excelHelper.oSheet);
                            excelHelper.harResource(excelHelper.oRange);
                            excelHelper.harResource(excelHelper.oShape);
                            excelHelper.harResource(excelHelper.oSheets);
                            excelHelper.harResource(excelHelper.oBook);
                            excelHelper.harResource(excelHelper.oBooks);
                            excelHelper.harResource(excelHelper.oExcel);
                            GC.Collect();
                            MessageDialog.ShowPromptMessage("文件保存完毕，是否打开文件");
                            DialogResult result = DialogResult.Cancel;
                            // Invoke runs the message box on the UI thread and blocks until it
                            // returns, so result holds the user's answer by the time it is tested.
                            this.Invoke(new MethodInvoker(
                                delegate
                                {
                                    result =
                                        DevExpress.XtraEditors.XtraMessageBox.Show("生成完毕！是否打开文件目录？",
                                            "提示", MessageBoxButtons.YesNo);
                                }));
                            if (result == DialogResult.Yes)
                            {
                                System.Diagnostics.Process p = new System.Diagnostics.Process();
                                p.StartInfo.FileName = "explorer.exe";
                                // Starts Explorer with the saved file's path in quotes, so paths
                                // containing spaces stay as one argument.
                                p.StartInfo.Arguments = @"/e/select,""" + FileName + "\"";
                                p.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the save through the Explorer launch lands here
                            // and produces only a fixed failure message.
                            MessageDialog.ShowErrorMessage("文件保存失败");
                        }
                        // CloseWaitForm runs through Invoke on the UI thread, after both the
                        // success and failure paths.
                        WaitDialogForm dialog = new WaitDialogForm();
                        this.Invoke(new MethodInvoker(
                           delegate
                           {
                               dialog.CloseWaitForm();
                           }));
                });
            }
        }

        private void FTPDownloadProcess(long value)
        {
        }
        
        /// <summary>
        /// Opens the system view for the focused project row. It copies the project range into the
        /// system range, mirrors checkBox1 into checkBox2, and queries with systemId 0. If no row
        /// is focused, info is null, and the resulting exception is caught and written to the log.
        /// </summary>
        private void 查看项目产品大类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                StaticRepairInfo info = gridView_project.GetRow(gridView_project.FocusedRowHandle) as StaticRepairInfo;
                s_start = p_start;
                s_end = p_end;
                projectId = info.ProjectId;
                checkBox2.Checked = checkBox1.Checked;
                RefreshSystem(projectId, 0, s_start, s_end);
            }
            catch (Exception ex)
            {
                SYLERO.CarManager.Common.Helpers.LogHelper.WriteLog(SYLERO.CarManager.Common.Helpers.LogLevelEnum.Exception,
                    string.Format("查看项目产品大类维修统计异常:{0}", ex.Message));
            }
        }

        /// <summary>
        /// Controls laid out by InitializeComponent; the handlers above read and fill them by these
        /// names.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Right;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Main;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_R_T;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_System;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl gridControl_System;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Record;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.GridControl gridControl_Record;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_L_Main;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_L_T;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Query;
        private DevExpress.XtraGrid.GridControl gridControl_Project;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_project;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 查看项目产品大类ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.TextBox keyword_textBox;
        private System.Windows.Forms.CheckBox checkBox3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        /// <summary>
        /// Holds the components the designer registers with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
