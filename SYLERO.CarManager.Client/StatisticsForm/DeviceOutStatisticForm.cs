/*
 * Shows, for a material picked in the left tree, a paged grid of its outbound quantities per
 * project and contract, plus two pie charts of how that quantity splits across projects and
 * contracts. Each time the form is activated the tree is rebuilt from device types and the devices
 * under them. Picking a node resets paging, loads one page into the grid, then reloads every row
 * of that material for the charts, using the record count the page query returned. Paging only
 * reloads the grid; the charts already cover all rows. The page fields are shared with the
 * row-indicator drawing so numbering continues across pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.BLL.StatisticsBLLS;
using SYLERO.CarManager.Common;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
namespace SYLERO.CarManager.Client.StatisticsForm
{
    public partial class DeviceOutStatisticForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 设备选择物理模型
        /// </summary>
        DeviceInfo _selectDeviceInfo = null;
        /// <summary>
        /// 设备出入库统计数据接口
        /// </summary>
        DeviceInOutStatisticsBll _deviceInOutStatisticsBll = null;
        /// <summary>
        /// gridConn 当前页
        /// </summary>
        int _pageIndex = 1;
        /// <summary>
        /// gridConn 当前页大小
        /// </summary>
        int _pageSize = 25;
        /// <summary>
        /// gridConn 总记录数
        /// </summary>
        int _totle = 0;
        /// <summary>
        /// 统计数据
        /// </summary>
        List<OutDeviceStatistic> _outDeviceStatistics = new List<OutDeviceStatistic>();
        /// <summary>
        /// 所选物料的全部统计数据（图表用）
        /// </summary>
        List<OutDeviceStatistic> _allOutDeviceStatistics = new List<OutDeviceStatistic>();

        public DeviceOutStatisticForm()
        {
            InitializeComponent();
            _deviceInOutStatisticsBll = new DeviceInOutStatisticsBll();
            gridView1.RowHeight = Session.GridRowHeight;
        }

        private void pageCtrl1_CurrentPageChange(object sender, EventArgs e)
        {
            // Copy the pager's values first, because both the query and the row numbering read
            // these fields.
            _pageIndex = pageCtrl1.PageIndex;
            _pageSize = pageCtrl1.Pagesize;
            RefreshDeviceOutStatistic();
        }
        /// <summary>
        /// 获取并刷新数据
        /// </summary>
        private void RefreshDeviceOutStatistic()
        {
            // A node that is not a DeviceInfo leaves the grid and pager as they were.
            if (_selectDeviceInfo == null)
                return;
            // Fetches only the current page; the out parameter receives the total row count, which
            // the pager and the chart load both depend on.
            _outDeviceStatistics = _deviceInOutStatisticsBll.GetOrderAndProjectOfDeviceStatistic(_pageIndex, _pageSize, _selectDeviceInfo.Id, out _totle);
            gridControl1.DataSource = _outDeviceStatistics;
            gridControl1.RefreshDataSource();
            pageCtrl1.SetPageCtrl(_pageIndex, _pageSize, _totle);
            // Width grows with the digit count of the last row number on the page, 14 pixels per
            // digit, never below 35. Page 3 of 25 ends at 75, two digits, 28, so 35 is used; page
            // 40 ends at 1000, four digits, 56.
            DrawRowIndicator(gridView1, Math.Max(35, (_pageIndex * _pageSize).ToString().Length * 14));
        }
        /// <summary>
        /// 重置调整GridView的RowIndicator宽度
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="width"></param>
        public void DrawRowIndicator(DevExpress.XtraGrid.Views.Grid.GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }

        private void deviceTree1_SelectionChanged(object obj)
        {
            _selectDeviceInfo = obj as DeviceInfo;
            // A new material starts on page 1 with 25 rows, matching the designer's pager
            // defaults.
            _pageIndex = 1;
            _pageSize = 25;
            RefreshDeviceOutStatistic();
            if (_selectDeviceInfo != null)
            {
                int total;
                // Requests everything as one page whose size is the total; Max keeps the size at
                // least 1 when the material has no records.
                _allOutDeviceStatistics = _deviceInOutStatisticsBll.GetOrderAndProjectOfDeviceStatistic(1, Math.Max(_totle, 1), _selectDeviceInfo.Id, out total);
            }
            // The charts are built after RefreshDeviceOutStatistic because it sets the record
            // count used to load all rows of the material, so they cover every page.
            InitProjectCharPie();
            InitOrderCharPie();
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Continues numbering across pages: page 2 with size 25 shows row handle 0 as 26.
                e.Info.DisplayText = ((_pageIndex - 1) * _pageSize + e.RowHandle + 1).ToString();
            }
        }

        private List<pieVieKey> CreatProjectTable()
        {
            try
            {
                List<pieVieKey> charXYs = new List<pieVieKey>();
                // Sums Num per project name. Rows (A,3), (B,2), (A,5) give A:8 and B:2.
                _allOutDeviceStatistics.ForEach(o =>
                {
                    var c = charXYs.FirstOrDefault(t => (string)t.Key == o.ProjectName);
                    if (c == null)
                    {
                        // A null project name is stored as an empty key.
                        charXYs.Add(new pieVieKey() { Key = (o.ProjectName == null ? "" : o.ProjectName), Value = (decimal)o.Num });
                    }
                    else
                    {
                        c.Value += (decimal)o.Num;
                    }
                });
                return charXYs;
            }
            catch
            {
                // On any exception the chart gets a null data source.
                return null;
            }
        }

        private List<pieVieKey> CreaOrderTable()
        {
            try
            {
                List<pieVieKey> charXYs = new List<pieVieKey>();
                _allOutDeviceStatistics.ForEach(o =>
                {
                    // Same summing as the project table, but keyed by ProjectNo.
                    var c = charXYs.FirstOrDefault(t => (string)t.Key == o.ProjectNo);
                    if (c == null)
                    {
                        charXYs.Add(new pieVieKey() { Key = (o.ProjectNo == null ? "" : o.ProjectNo), Value = (decimal)o.Num });
                    }
                    else
                    {
                        c.Value += (decimal)o.Num;
                    }
                });
                return charXYs;
            }
            catch
            {
                return null;
            }
        }


        private void InitProjectCharPie()
        {
            // Clearing first drops the designer's placeholder series so the chart holds only this
            // one pie.
            chartControl_Project.Series.Clear();
            Series s = new Series("物料在各项目中消耗比例", ViewType.Pie);
            // Value and Key bind the slice size and label to the properties of each pieVieKey.
            s.ValueDataMembers[0] = "Value";
            s.ArgumentDataMember = "Key";
            s.DataSource = CreatProjectTable();
            // Legend shows the argument and its share as a whole percentage, e.g. "A: 80%".
            s.LegendTextPattern = "{A}: {VP:p0}";
            chartControl_Project.Series.Add(s);
            chartControl_Project.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
        }

        private void InitOrderCharPie()
        {
            try
            {
                chartControl_Order.Series.Clear();
                Series s = new Series("物料在各合同中消耗比例", ViewType.Pie);
                s.ValueDataMembers[0] = "Value";
                s.ArgumentDataMember = "Key";
                s.DataSource = CreaOrderTable();
                s.LegendTextPattern = "{A}: {VP:p0}";
                chartControl_Order.Series.Add(s);
                chartControl_Order.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            }
            catch
            {
                throw;
            }
        }

        private List<SYLERO.CarManager.Model.TreeNode> GetTreeNods()
        {
            // Type nodes are added first, with their own parent ids, so the tree can nest types.
            var deviceTypes = new DeviceTypBll().GetDeviceTypes();
            List<SYLERO.CarManager.Model.TreeNode> nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            deviceTypes.ForEach(d =>
            {
                nodes.Add(new SYLERO.CarManager.Model.TreeNode
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });
            // Issues one device query per type, so the cost grows with the number of types.
            deviceTypes.ForEach(d =>
            {
                new DeviceTypBll().GetDeviceInfoByTypeId(d.Id).ForEach(dev =>
                {
                    //设置设备的类型名称
                    dev.TypeName = d.TypeName;
                    //把根据类型加载出来的设备加到树中
                    nodes.Add(new SYLERO.CarManager.Model.TreeNode
                    {
                        Id = d.Id + "-" + dev.Id,
                        Name = string.Format("{0}({1})", dev.Name, dev.Model),
                        ParentId = d.Id.ToString(),
                        DataContent = dev
                    });
                });
            });
            return nodes;
        }

        private void DeviceOutStatisticForm_Activated(object sender, EventArgs e)
        {
            // Activated fires on every return to the form, so the tree is re-read from the
            // database each time.
            deviceTree1.RefreshTree(GetTreeNods());
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
