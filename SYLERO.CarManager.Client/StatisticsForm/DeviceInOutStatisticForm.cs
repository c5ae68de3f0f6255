/*
 * Shows per-device stock statistics for a date range in a paged grid. For the device focused in
 * that grid, it also shows paged in-storage and out-storage history grids and two line charts that
 * sum quantities by year, month or day. Load and the query button set the range, then refresh the
 * main grid before the two histories, because the history and chart methods read the main grid's
 * focused row and return early without one. Each of the three grids has its own page index, size
 * and total fields, which the paging handlers write and the row-indicator handlers read. Chart
 * methods fetch every history row for the device and bucket them through CreatTable.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.BLL.StatisticsBLLS;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Client.StorageListForm.InStorage;
using SYLERO.CarManager.Client.StorageListForm.OutStorage;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.StatisticsForm
{
    public partial class DeviceInOutStatisticForm : XtraForm
    {
        /// <summary>
        /// Supplies the main statistics page, both paged history lists and the unpaged history used
        /// for the charts.
        /// </summary>
        private DeviceInOutStatisticsBll _deviceInOutStatisticsBll;

        private InStorageBLL _inBlls;

        private OutStorageBLL _outStorageBLL;

        /// <summary>
        /// Paging state of the main statistics grid. It is reset to page 1 and size 25 by the query
        /// button and updated from pageCtrl_InOut.
        /// </summary>
        private int _inoutPageSize = 25;

        private int _inoutPageIndex = 1;

        /// <summary>
        /// Filled through the out parameter of GetDeviceStatisticByTime and passed to
        /// pageCtrl_InOut so it can compute page counts.
        /// </summary>
        private int _inouttotle = 0;

        /// <summary>
        /// Paging state of the in-storage history grid. A new focused device resets it to page 1
        /// and size 25.
        /// </summary>
        private int _inPageSize = 25;

        private int _inPageIndex = 1;

        private int _intotle = 0;

        /// <summary>
        /// Paging state of the out-storage history grid, handled the same way as the in-storage
        /// fields.
        /// </summary>
        private int _outPageSize = 25;

        private int _outPageIndex = 1;

        private int _outtotle = 0;


        /// <summary>
        /// Search text captured from textEdit_keyword only when the query button is clicked, so
        /// typing alone does not filter.
        /// </summary>
        private string _keyword = "";

        /// <summary>
        /// The default range runs from CommonHelper's year-first-day of the current date up to now.
        /// Load copies both values into the date editors.
        /// </summary>
        private DateTime _startTime = CommonHelper.Instance.GetYearFirstDay(DateTime.Now);

        private DateTime _endTime = DateTime.Now;

        /// <summary>
        /// Row handle from the last click in the main grid. Each refresh of that grid re-focuses
        /// this handle, including after a page change.
        /// </summary>
        private int _selectRow = 0;

        /// <summary>
        /// InitializeComponent must run first, because the grids whose row heights are set here are
        /// created inside it.
        /// </summary>
        public DeviceInOutStatisticForm()
        {
            InitializeComponent();
            _deviceInOutStatisticsBll = new DeviceInOutStatisticsBll();
            gridView_DeviceInOut.RowHeight = Session.GridRowHeight;
            gridView_RK.RowHeight = Session.GridRowHeight;
            gridView_CK.RowHeight = Session.GridRowHeight;

            _outStorageBLL = new OutStorageBLL();
            _inBlls = new InStorageBLL();
        }

        private void DeviceInOutStatisticForm_Load(object sender, EventArgs e)
        {
            dateEdit_Start.DateTime = _startTime;
            dateEdit_end.DateTime = _endTime;
            RefreshDeviceInOut();

            RefReshInHistory();

            RefReshOutHistory();
        }


        private void RefreshDeviceInOut()
        {
            // Replaces the data source with one page of device statistics and writes the total row
            // count into _inouttotle for the pager.
            gridControl_DeviceInOut.DataSource = _deviceInOutStatisticsBll.GetDeviceStatisticByTime(_inoutPageIndex, _inoutPageSize, _startTime, _endTime, _keyword, out _inouttotle);
            gridView_DeviceInOut.FocusedRowHandle = _selectRow;
            gridControl_DeviceInOut.RefreshDataSource();
            pageCtrl_InOut.SetPageCtrl(_inoutPageIndex, _inoutPageSize, _inouttotle);

            // Sizes the indicator column for the largest row number on the page, at 14 pixels per
            // digit with a minimum of 35. For example, page 4 of 25 gives 100, which is 3 digits,
            // so the width is 42; page 1 gives 25, which is 2×14=28, so the width is 35.
            DrawRowIndicator(gridView_DeviceInOut, Math.Max(35, (_inoutPageIndex * _inoutPageSize).ToString().Length * 14));
        }

        private void RefReshInHistory()
        {
            // Uses the device focused in the main grid. With no focused row the method returns,
            // and the grid, pager and year list keep their previous contents.
            DeviceStatistic temp = gridView_DeviceInOut.GetRow(gridView_DeviceInOut.FocusedRowHandle) as DeviceStatistic;
            if (temp == null) return;
            var history = _deviceInOutStatisticsBll.DeviceInStorageHistory(_inPageIndex, _inPageSize, _startTime, _endTime, temp.DeviceId, out _intotle);

            gridControl_InHistory.DataSource = history;
            gridControl_InHistory.RefreshDataSource();
            pageCtrl_RK.SetPageCtrl(_inPageIndex, _inPageSize, _intotle);
            // The year list is rebuilt for the current range. Setting SelectedIndex afterwards is
            // handled by comboBoxEdit_RKQueryYear_SelectedIndexChanged, which rebuilds the month
            // list and redraws the in-storage chart.
            comboBoxEdit_RKQueryYear.Properties.Items.Clear();
            // Each year from the start date's year through the end date's year is added, whatever
            // their month and day.
            for (DateTime timeIndex = _startTime; timeIndex.Year <= _endTime.Year; timeIndex = timeIndex.AddYears(1))
            {
                comboBoxEdit_RKQueryYear.Properties.Items.Add(string.Format("{0}年", timeIndex.Year));
            }

            comboBoxEdit_RKQueryYear.SelectedIndex = 0;

            DrawRowIndicator(gridView_RK, Math.Max(35, (_inPageIndex * _inPageSize).ToString().Length * 14));
        }

        private void RefReshOutHistory()
        {
            // Mirrors RefReshInHistory for out-storage records, using the out-storage paging
            // fields, pageCtrl_CK and the out-storage year picker.
            DeviceStatistic temp = gridView_DeviceInOut.GetRow(gridView_DeviceInOut.FocusedRowHandle) as DeviceStatistic;
            if (temp == null) return;
            var history = _deviceInOutStatisticsBll.DeviceOutStorageHistory(_outPageIndex, _outPageSize, _startTime, _endTime, temp.DeviceId, out _outtotle);
            gridControl_OutHistory.DataSource = history;
            gridControl_OutHistory.RefreshDataSource();
            pageCtrl_CK.SetPageCtrl(_outPageIndex, _outPageSize, _outtotle);

            comboBoxEdit_CKQueryYear.Properties.Items.Clear();
            // Adds one entry per calendar year from the start year to the end year. For example,
            // 2022-06-15 to 2024-01-10 gives 2022年, 2023年 and 2024年.
            for (DateTime timeIndex = _startTime; timeIndex.Year <= _endTime.Year; timeIndex = timeIndex.AddYears(1))
            {
                comboBoxEdit_CKQueryYear.Properties.Items.Add(string.Format("{0}年", timeIndex.Year));
            }

            // Selecting the first year is handled by the shared year handler, which refills
            // comboBoxEdit_CKQueryMoth and calls InitCKChar.
            comboBoxEdit_CKQueryYear.SelectedIndex = 0;

            DrawRowIndicator(gridView_CK, Math.Max(35, (_outPageIndex * _outPageSize).ToString().Length * 14));
        }

        /// <summary>
        /// Only the main grid's paging is reset here, and _selectRow is kept, so the same row
        /// handle is re-focused in the new result. The range is read from the date editors, and
        /// both charts are rebuilt explicitly after the histories.
        /// </summary>
        private void simpleButton_Query_Click(object sender, EventArgs e)
        {
            _inoutPageIndex = 1;
            _inoutPageSize = 25;
            _keyword = textEdit_keyword.Text;



            _startTime = dateEdit_Start.DateTime;
            _endTime = dateEdit_end.DateTime;
            RefreshDeviceInOut();
            RefReshInHistory();
            RefReshOutHistory();
            InitRKChar();
            InitCKChar();
        }

        /// <summary>
        /// Stores the page chosen in the in-storage pager and reloads that history alone. The main
        /// grid and charts are unchanged.
        /// </summary>
        private void pageCtrl_RK_CurrentPageChange(object sender, EventArgs e)
        {
            _inPageIndex = pageCtrl_RK.PageIndex;
            _inPageSize = pageCtrl_RK.Pagesize;
            RefReshInHistory();
        }

        /// <summary>
        /// A new main-grid page can change the focused device, so both history lists are reloaded
        /// after the statistics page.
        /// </summary>
        private void pageCtrl_InOut_CurrentPageChange(object sender, EventArgs e)
        {
            _inoutPageIndex = pageCtrl_InOut.PageIndex;
            _inoutPageSize = pageCtrl_InOut.Pagesize;
            RefreshDeviceInOut();
            RefReshInHistory();
            RefReshOutHistory();
        }

        private void pageCtrl_CK_CurrentPageChange(object sender, EventArgs e)
        {
            _outPageIndex = pageCtrl_CK.PageIndex;
            _outPageSize = pageCtrl_CK.Pagesize;
            RefReshOutHistory();
        }

        /// <summary>
        /// A different device invalidates the history pages, so both restart at page 1 with size 25
        /// before the grids and both charts are rebuilt.
        /// </summary>
        private void gridView_DeviceInOut_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            _inPageIndex = 1;
            _inPageSize = 25;
            _outPageIndex = 1;
            _outPageSize = 25;
            RefReshInHistory();
            RefReshOutHistory();
            InitRKChar();
            InitCKChar();
        }

        /// <summary>
        /// Turns each CharXY into one point whose argument is the label text and whose value is the
        /// summed quantity. The qualitative argument scale keeps the labels as categories in list
        /// order instead of parsing them.
        /// </summary>
        private Series CreateSeries(string caption, ViewType viewType, List<CharXY> dt, int rowIndex)
        {
            Series series = new Series(caption, viewType);
            foreach (var charXY in dt)
            {
                string argument = charXY.X;
                decimal value = charXY.Y;
                
                series.Points.Add(new SeriesPoint(argument, value));
            }

            series.ArgumentScaleType = ScaleType.Qualitative;
            series.LabelsVisibility = DefaultBoolean.True;
            return series;
        }

        /// <summary>
        /// Builds one bucket per year, month or day between startTime and endTime and sums
        /// DeviceHistory.Num by OperTime. A bucket with no matching rows gets 0, and any exception
        /// makes the method return null.
        /// </summary>
        private List<CharXY> CreatTable(List<DeviceHistory> history, HistoryCharType charType,DateTime startTime, DateTime endTime)
        {
            try
            {
                List<CharXY> dt = new List<CharXY>();
                switch (charType)
                {
                    case HistoryCharType.Year:
                        // The loop runs once per calendar year up to endTime's year. Each bucket
                        // covers the helper's year-first-day of that year up to, but excluding,
                        // the year-first-day of the following year.
                        for (DateTime timeIndex = startTime; timeIndex.Year <= endTime.Year; timeIndex = timeIndex.AddYears(1))
                        {
                            DateTime start = timeIndex;
                            DateTime end = CommonHelper.Instance.GetYearFirstDay(new DateTime(timeIndex.Year + 1, 1, 1));
                            var temp = history.Where(h => h.OperTime >= CommonHelper.Instance.GetYearFirstDay(start) && h.OperTime < CommonHelper.Instance.GetYearFirstDay(end));
                            int num = temp == null ? 0 : temp.Sum(h => h.Num);
                            dt.Add(new CharXY { X = string.Format("{0}年", start.Year), Y = num });
                        }
                        break;
                    // Steps one month at a time while timeIndex stays at or before endTime. For
                    // example, 1 January to 20 March gives 1月, 2月 and 3月. Each bucket runs from
                    // the helper's month-first-day up to, but excluding, the first day of the next
                    // month.
                    case HistoryCharType.Moth:
                        for (DateTime timeIndex = startTime; timeIndex <= endTime; timeIndex = timeIndex.AddMonths(1))
                        {
                            DateTime start = timeIndex;
                            DateTime end = CommonHelper.Instance.GetMonthFirstDay(new DateTime(start.Year, start.Month, 1).AddMonths(1));
                            var temp = history.Where(h => h.OperTime >= CommonHelper.Instance.GetMonthFirstDay(start) && h.OperTime < end);
                            int num = temp == null ? 0 : temp.Sum(h => h.Num);
                            dt.Add(new CharXY { X = string.Format("{0}月", start.Month), Y = num });
                        }
                        break;
                    // Steps one day at a time from startTime while at or before endTime. Each
                    // bucket runs from timeIndex through 23:59:59 of the same day, and the label
                    // is the day of the month, such as 5日.
                    case HistoryCharType.Day:
                        for (DateTime timeIndex = startTime; timeIndex <= endTime; timeIndex = timeIndex.AddDays(1))
                        {
                            DateTime start = timeIndex;
                            var temp = history.Where(h => h.OperTime >= start && h.OperTime <= new DateTime(start.Year, start.Month, start.Day, 23, 59, 59));
                            int num = temp == null ? 0 : temp.Sum(h => h.Num);
                            dt.Add(new CharXY { X = string.Format("{0}日", start.Day), Y = num });
                        }
                        break;
                }

                return dt;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Chooses the bucket size from comboBoxEdit_RK's index. 0 covers the whole query range by
        /// year. 1 covers the picked year by month. 2 covers the picked month by day. Year and
        /// month are parsed from the picker text after stripping 年 or 月. Any other index keeps the
        /// Year type with an empty list, so every bucket is 0.
        /// </summary>
        private void InitRKChar()
        {
            HistoryCharType searchType = HistoryCharType.Year;
            DeviceStatistic temp = gridView_DeviceInOut.GetRow(gridView_DeviceInOut.FocusedRowHandle) as DeviceStatistic;
            if (temp == null) return;
            var history = new List<DeviceHistory>();
            DateTime chartStart = _startTime;
            DateTime chartEnd = _endTime;

            switch (comboBoxEdit_RK.SelectedIndex)
            {
                case 0:
                    searchType = HistoryCharType.Year;
                    // Page 1 with size int.MaxValue fetches every matching row, so the chart sums
                    // are not limited to the grid's current page.
                    history = _deviceInOutStatisticsBll.DeviceInStorageHistory(1, int.MaxValue, _startTime, _endTime, temp.DeviceId, out _intotle);
                    chartStart = _startTime;
                    chartEnd = _endTime;
                    break;
                case 1:
                    searchType = HistoryCharType.Moth;
                    chartStart = new DateTime(int.Parse(comboBoxEdit_RKQueryYear.Text.Replace("年", "")), 1, 1);
                    // The query covers the whole selected year. For the current year, chartEnd is
                    // then cut to now so months that have not started yet get no bucket.
                    chartEnd = CommonHelper.Instance.GetYearLastDay(chartStart).ToEndDateTime();
                    history = _deviceInOutStatisticsBll.DeviceInStorageHistory(1, int.MaxValue, chartStart, chartEnd, temp.DeviceId, out _intotle);
                    if (int.Parse(comboBoxEdit_RKQueryYear.Text.Replace("年", "")) == DateTime.Now.Year)
                    {
                        chartEnd = DateTime.Now;
                    }
                    break;
                case 2:
                    searchType = HistoryCharType.Day;
                    chartStart = new DateTime(int.Parse(comboBoxEdit_RKQueryYear.Text.Replace("年", "")), int.Parse(comboBoxEdit_RKQueryMoth.Text.Replace("月", "")), 1);
                    // The query covers the whole selected month. For the current month, chartEnd
                    // is cut to now, so the day buckets stop at today.
                    chartEnd = CommonHelper.Instance.GetMonthLastDay(chartStart).ToEndDateTime();
                    history = _deviceInOutStatisticsBll.DeviceInStorageHistory(1, int.MaxValue, chartStart, chartEnd, temp.DeviceId, out _intotle);
                    if (int.Parse(comboBoxEdit_RKQueryYear.Text.Replace("年", "")) == DateTime.Now.Year && int.Parse(comboBoxEdit_RKQueryMoth.Text.Replace("月", "")) == DateTime.Now.Month)
                    {
                        chartEnd = DateTime.Now;
                    }
                    break;
            }


            // Removes the previous series so only the newly built one is drawn.
            chartControl_RK.Series.Clear();


            Series series = CreateSeries("入库数量", ViewType.Line, CreatTable(history, searchType, chartStart, chartEnd), 0);
            chartControl_RK.Series.Add(series);
            chartControl_RK.Legend.Visibility = DefaultBoolean.True;
            chartControl_RK.SeriesTemplate.LabelsVisibility = DefaultBoolean.True;
        }

        private void InitCKChar()
        {
            // Same as InitRKChar, but for out-storage records. It reads comboBoxEdit_CK and the
            // out-storage year and month pickers and draws into chartControl_CK.
            HistoryCharType searchType = HistoryCharType.Year;
            DeviceStatistic temp = gridView_DeviceInOut.GetRow(gridView_DeviceInOut.FocusedRowHandle) as DeviceStatistic;
            if (temp == null) return;
            var history = new List<DeviceHistory>();
            DateTime chartStart = _startTime;
            DateTime chartEnd = _endTime;
            switch (comboBoxEdit_CK.SelectedIndex)
            {
                case 0:
                    searchType = HistoryCharType.Year;
                    history = _deviceInOutStatisticsBll.DeviceOutStorageHistory(1, int.MaxValue, _startTime, _endTime, temp.DeviceId, out _intotle);
                    chartStart = _startTime;
                    chartEnd = _endTime;
                    break;
                case 1:
                    searchType = HistoryCharType.Moth;
                    chartStart = new DateTime(int.Parse(comboBoxEdit_CKQueryYear.Text.Replace("年", "")), 1, 1);
                    chartEnd = CommonHelper.Instance.GetYearLastDay(chartStart).ToEndDateTime();
                    history = _deviceInOutStatisticsBll.DeviceOutStorageHistory(1, int.MaxValue, chartStart, chartEnd, temp.DeviceId, out _intotle);
                    if (int.Parse(comboBoxEdit_CKQueryYear.Text.Replace("年", "")) == DateTime.Now.Year)
                    {
                        chartEnd = DateTime.Now;
                    }
                    break;
                case 2:
                    searchType = HistoryCharType.Day;
                    chartStart = new DateTime(int.Parse(comboBoxEdit_CKQueryYear.Text.Replace("年", "")), int.Parse(comboBoxEdit_CKQueryMoth.Text.Replace("月", "")), 1);
                    chartEnd = CommonHelper.Instance.GetMonthLastDay(chartStart).ToEndDateTime();
                    history = _deviceInOutStatisticsBll.DeviceOutStorageHistory(1, int.MaxValue, chartStart, chartEnd, temp.DeviceId, out _intotle);
                    if (int.Parse(comboBoxEdit_CKQueryYear.Text.Replace("年", "")) == DateTime.Now.Year && int.Parse(comboBoxEdit_CKQueryMoth.Text.Replace("月", "")) == DateTime.Now.Month)
                    {
                        chartEnd = DateTime.Now;
                    }
                    break;
            }


            chartControl_CK.Series.Clear();


            Series series = CreateSeries("出库数量", ViewType.Line, CreatTable(history, searchType, chartStart, chartEnd), 0);
            chartControl_CK.Series.Add(series);
            chartControl_CK.Legend.Visibility = DefaultBoolean.True;
            chartControl_CK.SeriesTemplate.LabelsVisibility = DefaultBoolean.True;
        }

        /// <summary>
        /// Handles both comboBoxEdit_RK and comboBoxEdit_CK and routes by control Name. Index 1
        /// shows only the year picker, index 2 shows the year and month pickers, and index 0 hides
        /// both. It then redraws the matching chart.
        /// </summary>
        private void comboBoxEdit_RK_SelectedIndexChanged(object sender, EventArgs e)
        {
            var temp = sender as ComboBoxEdit;
            switch (temp.SelectedIndex)
            {
                case 0:
                    if (temp.Name == "comboBoxEdit_RK")
                    {
                        comboBoxEdit_RKQueryYear.Visible = false;
                        comboBoxEdit_RKQueryMoth.Visible = false;
                        InitRKChar();
                    }
                    if (temp.Name == "comboBoxEdit_CK")
                    {
                        comboBoxEdit_CKQueryYear.Visible = false;
                        comboBoxEdit_CKQueryMoth.Visible = false;
                        InitCKChar();
                    }
                    break;
                case 1:
                    if (temp.Name == "comboBoxEdit_RK")
                    {
                        comboBoxEdit_RKQueryYear.Visible = true;
                        comboBoxEdit_RKQueryMoth.Visible = false;
                        InitRKChar();
                    }
                    if (temp.Name == "comboBoxEdit_CK")
                    {
                        comboBoxEdit_CKQueryYear.Visible = true;
                        comboBoxEdit_CKQueryMoth.Visible = false;
                        InitCKChar();
                    }
                    break;
                case 2:
                    if (temp.Name == "comboBoxEdit_RK")
                    {
                        comboBoxEdit_RKQueryYear.Visible = true;
                        comboBoxEdit_RKQueryMoth.Visible = true;
                        InitRKChar();
                    }
                    if (temp.Name == "comboBoxEdit_CK")
                    {
                        comboBoxEdit_CKQueryYear.Visible = true;
                        comboBoxEdit_CKQueryMoth.Visible = true;
                        InitCKChar();
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles both year pickers. It offers 12 months, or only the months up to the current one
        /// when the picked year is the current year; in May of the current year, for example, the
        /// list is 1月 to 5月. The text must parse as a number after removing 年.
        /// </summary>
        private void comboBoxEdit_RKQueryYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            var temp = sender as ComboBoxEdit;
            int moth = 12;
            if (int.Parse(temp.Text.Replace("年", "")) == DateTime.Now.Year)
            {
                moth = DateTime.Now.Month;
            }
            if (temp.Name == "comboBoxEdit_RKQueryYear")
            {
                comboBoxEdit_RKQueryMoth.Properties.Items.Clear();
                for (int i = 1; i <= moth; i++)
                {
                    comboBoxEdit_RKQueryMoth.Properties.Items.Add(string.Format("{0}月", i));
                }
                // Selecting the first month is handled by the month handler, which also redraws
                // this chart before the direct call below does.
                comboBoxEdit_RKQueryMoth.SelectedIndex = 0;
                InitRKChar();
            }
            if (temp.Name == "comboBoxEdit_CKQueryYear")
            {
                comboBoxEdit_CKQueryMoth.Properties.Items.Clear();
                for (int i = 1; i <= moth; i++)
                {
                    comboBoxEdit_CKQueryMoth.Properties.Items.Add(string.Format("{0}月", i));
                }
                comboBoxEdit_CKQueryMoth.SelectedIndex = 0;
                InitCKChar();
            }
        }

        /// <summary>
        /// Handles both month pickers and redraws only the chart whose picker changed.
        /// </summary>
        private void comboBoxEdit_RKQueryMoth_SelectedIndexChanged(object sender, EventArgs e)
        {
            var temp = sender as ComboBoxEdit;
            if (temp.Name == "comboBoxEdit_RKQueryMoth")
            {
                InitRKChar();
            }
            if (temp.Name == "comboBoxEdit_CKQueryMoth")
            {
                InitCKChar();
            }
        }

        /// <summary>
        /// Shows page-absolute row numbers, computed as (page − 1) × size + handle + 1. For
        /// example, page 3 of 25 with handle 4 shows 55. Negative handles are skipped.
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_inoutPageIndex - 1) * _inoutPageSize + e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Same numbering as the main grid, using the in-storage paging fields.
        /// </summary>
        private void GridView_RK_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_inPageIndex - 1) * _inPageSize + e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Same numbering as the main grid, using the out-storage paging fields.
        /// </summary>
        private void GridView_CK_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_outPageIndex - 1) * _outPageSize + e.RowHandle + 1).ToString();
        }

        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// Blanks OperTime and AplicateTime cells whose text parses to a date on or before
        /// 1970-01-01. A failed parse leaves DateTime.MinValue, so unparsable text is blanked too.
        /// </summary>
        private void gridView_RK_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column.FieldName == "AplicateTime") || (e.Column.FieldName == "OperTime"))
            {
                if (e.DisplayText != string.Empty)
                {
                    var s = new DateTime(1970, 1, 1);
                    DateTime a;
                    DateTime.TryParse(e.DisplayText, out a);
                    if (!(DateTime.Compare(a, s) > 0))
                    {
                        e.DisplayText = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Same blanking rule as the in-storage grid, applied to the out-storage grid's date
        /// columns.
        /// </summary>
        private void gridView_CK_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column.FieldName == "AplicateTime") || (e.Column.FieldName == "OperTime"))
            {
                if (e.DisplayText != string.Empty)
                {
                    var s = new DateTime(1970, 1, 1);
                    DateTime a;
                    DateTime.TryParse(e.DisplayText, out a);
                    if (!(DateTime.Compare(a, s) > 0))
                    {
                        e.DisplayText = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Remembers the clicked handle so RefreshDeviceInOut can restore focus to it after the
        /// next reload.
        /// </summary>
        private void gridView_DeviceInOut_RowClick(object sender, RowClickEventArgs e)
        {
            _selectRow = e.RowHandle;
        }

        /// <summary>
        /// Opens the in-storage order of the focused history row, looked up by its StoragerNo, in a
        /// modal detail form set to Approve.
        /// </summary>
        private void gridControl_InHistory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridView_RK.FocusedRowHandle < 0) return;

            DeviceHistory OrderItem = gridView_RK.GetRow(gridView_RK.FocusedRowHandle) as DeviceHistory;
            if (OrderItem == null) return;


            InStorageInfo inInfo = _inBlls.GetSelfFromNo(OrderItem.StoragerNo);

            InStorageDetailForm form = new InStorageDetailForm();
            form.BtnFunction = BtnFunctionType.Approve;
            form.InStorageInfo = inInfo;
            form.ShowDialog();

        }

        /// <summary>
        /// Opens the out-storage order of the focused history row, looked up by its StoragerNo, in
        /// a modal detail form set to View.
        /// </summary>
        private void gridControl_OutHistory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridView_CK.FocusedRowHandle < 0) return;

            DeviceHistory OrderItem = gridView_CK.GetRow(gridView_CK.FocusedRowHandle) as DeviceHistory;
            if (OrderItem == null) return;


            OutStorageInfo inInfo = _outStorageBLL.GetOutStorageOrderByNo(OrderItem.StoragerNo);

            ApproveDetailForm form = new ApproveDetailForm();
            form.BtnFuntction = BtnFunctionType.View;
            form.OutInfo = inInfo;
            form.ShowDialog();
        }

    }
}
