/*
 * Shows a paged list of vehicles in a DevExpress grid beside a tree of vehicle types, and lets the
 * user search, add, edit, delete and re-type vehicles and edit the type tree. Tree selection, the
 * query buttons, the context menu, the pager, the detail dialog and drag-and-drop all end in
 * QueryDatabases. QueryDatabases sends the page index, page size, keyword and type id to
 * PlatformListFormBLL.QueryByKeyword and receives the total through an out parameter into _total.
 * Most handlers then bind the returned list to the grid and pass index, size and total to the
 * pager. The static sTypeId carries the type filter across these paths, and _isAdvanceQuery
 * decides whether it is applied at all; when grid focus moves, canRefreshSystem keeps the tree
 * from requerying as it follows the row's type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;

using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;

using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.BLL;

using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Client.SystemForm;
using SYLERO.CarProductAndRepair.BLL.PlatformBlls;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.BLL;

using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarProductAndRepair.Client.PlatformCarForm
{
    /// <summary>
    /// Paging, keyword and mode state are per instance, but the type filter and type name sit in
    /// static fields, so two open instances share one type filter.
    /// </summary>
    public class PlatformListForm : Form
    {
        /// <summary>
        /// Shared by every instance of this form. Holds the type id that the refresh paths pass to
        /// QueryDatabases, and 0 means no type filter.
        /// </summary>
        public static int sTypeId;      //静态类型id
        /// <summary>
        /// Set together with sTypeId from the selected node's TypeName, cleared to empty when
        /// nothing is selected, and set to the first tree node's name on each activation.
        /// </summary>
        public static string sNodeName;  //静态类型名称
      
        /// <summary>
        /// Holds the current page exactly as QueryDatabases returned it and is bound as the grid's
        /// DataSource, so GetRow hands back these same objects and changes made to them show in the
        /// grid.
        /// </summary>
        List<PlatformCarInfo> _listBuffer;//数据缓冲区
        /// <summary>
        /// One-based page number. Row numbers are drawn as (_pageIndex - 1) * _pageSize + handle +
        /// 1, so a value of 0 would give negative numbers.
        /// </summary>
        int _pageIndex;  //当前页码
        /// <summary>
        /// Starts at 25, the same as the page control's designer Pagesize, and is only replaced
        /// when the pager raises CurrentPageChange.
        /// </summary>
        int _pageSize;  //每页显示条数
        /// <summary>
        /// Written through the out parameter of every query and passed as the third argument of
        /// SetPageCtrl; on a page change it is first copied from pageCtrl.TotlePage and then
        /// overwritten by the query.
        /// </summary>
        int _total;  //总的页数
        /// <summary>
        /// True after a keyword query, "show all" and activation; false after a tree selection, an
        /// add, a refresh, a save from the detail form and a drag-drop. While true, every query
        /// ignores the type id it is given.
        /// </summary>
        bool _isAdvanceQuery;  //是否高级查询
        /// <summary>
        /// Sent to the BLL in both modes. A tree selection does not clear it, so choosing a type
        /// after a keyword search returns rows matching both.
        /// </summary>
        string _keyword;  //高级查询关键字
        /// <summary>
        /// Set from the tree selection, from the first tree node on activation and from the drop
        /// target in drag-drop. After activation it can be null when the first node's content is
        /// not a DeviceType.
        /// </summary>
        DeviceType _currentType;  //当前车辆类型
        /// <summary>
        /// Reused list: RefreshTree clears and refills it before handing it to the tree control.
        /// </summary>
        List<TreeNode> _nodes;
        /// <summary>
        /// Last type list read by RefreshTree; nothing else in this form reads it.
        /// </summary>
        List<DeviceType> _listTypeBuffer;
        /// <summary>
        /// Row handle under the cursor at the last MouseDown. MouseMove reads it to pick the row to
        /// drag, so a drag always carries the row pressed on, not the focused one.
        /// </summary>
        int _selectedRowHandel; //右键点击的行坐标

        /// <summary>
        /// Set to false while the grid moves the tree selection to a row's type, so the tree's
        /// SelectionChanged does not run a query and replace the grid under the row being viewed.
        /// </summary>
        bool canRefreshSystem = true;   //防止在Tree选择是再次触发

        /// <summary>
        /// 构造函数
        /// </summary>
        public PlatformListForm()
        {
            // Must run before the rights check below, because it creates button_Del and button_Add
            // and sets them hidden.
            InitializeComponent();

            // Start on page 1 with 25 rows and no keyword, the same values the designer gives the
            // page control.
            _listBuffer = new List<PlatformCarInfo>();
            _pageIndex = 1;
            _pageSize = 25;
            _total = 0;
            _isAdvanceQuery = false;
            _keyword = string.Empty;
            _currentType = new DeviceType();

            _nodes = new List<TreeNode>();
            _listTypeBuffer = new List<DeviceType>();
            // The Add and Delete buttons start hidden in the designer and are shown only when the
            // user's repair rights contain "0", "1" or "3". contextMenuStrip_Opening applies the
            // same test to the menu items.
            if (Session.LoginUser.RepairRight.Contains(0.ToString()) || Session.LoginUser.RepairRight.Contains(1.ToString())
              || Session.LoginUser.RepairRight.Contains(3.ToString()))
            {
                button_Del.Visible = true;
                button_Add.Visible = true;
            }
        }

        #region 事件
        /***3.31添加根据车辆类型章节ID查询车辆***/

        /// <summary>
        /// 车辆树节点改变的时候，查询指定类型的数据
        /// </summary>
        /// <param name="obj"></param>
        private void treeControl_SelectionChanged(object obj)
        {
            // Returns early while canRefreshSystem is false, so a tree selection made by code from
            // the grid does not requery.
            if (!canRefreshSystem)
                return;
            // With no node selected, the shared type id is cleared to 0 and the grid keeps its
            // current rows.
            if (obj == null)
            {
                sTypeId = 0;
                sNodeName = "";
                return;
            }
            
            // Picking a type leaves "all" mode, so the query is filtered by the chosen type id.
            _isAdvanceQuery = false;
            _currentType = obj as DeviceType;
            // sTypeId is set before querying so that later page changes, edits, deletes and saves
            // reuse this type. _pageIndex is not reset, so choosing a type while on page 3 asks
            // for page 3 of that type.
            sTypeId = _currentType.Id;
            sNodeName = _currentType.TypeName;
            // QueryDatabases also fills _total through its out parameter, so SetPageCtrl below has
            // to come after this call.
            _listBuffer = QueryDatabases(_isAdvanceQuery, sTypeId);
            // A null list leaves the grid and pager showing their previous contents. The button,
            // menu, dialog, pager and activation handlers repeat this same check.
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            // The same list field is reassigned on every query, and RefreshDataSource makes the
            // grid re-read its rows and redraw.
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        /// <summary>
        /// 点击查看详情
        /// </summary>
        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The form is built from the focused row rather than the hit row. The single click
            // before this has already focused the row under the cursor.
            GridHitInfo info = gridView.CalcHitInfo(new Point(e.X, e.Y));
            // e.Clicks above 1 limits this to a left double-click; the hit test then requires the
            // cursor to be over a data row, not a header or empty space.
            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                if (info.InRow)
                {
                    // The wait form is closed before ShowDialog so it does not stay over the modal
                    // dialog.
                    SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
                    var frm = new PlatformDetailedForm();
                    // Edit mode opens the detail form on the row passed in InfoObj rather than on
                    // a blank record.
                    frm.Btn = CarManager.Model.Enums.BtnFunctionType.edit;//Type1 Edit
                    PlatformCarInfo info2 = gridView.GetRow(gridView.FocusedRowHandle) as PlatformCarInfo;
                    frm.InfoObj = info2;
                    // The handler lets the detail form refresh this list while it is open. It is
                    // removed after the dialog closes so the finished dialog keeps no link to this
                    // form.
                    frm.RefeshDataSource += Form_RefeshDataSource;
                    SplashScreenManager.CloseDefaultWaitForm();//关闭等待窗体
                    // ShowDialog blocks here until the detail form closes, so the unsubscribe and
                    // refresh below run only afterwards.
                    frm.ShowDialog();
                    frm.RefeshDataSource -= Form_RefeshDataSource;
                    // A cancelled dialog leaves the grid as it is. Otherwise the current mode,
                    // page and type are queried again.
                    if (frm.IsCancel)//是否刷新
                        return;
                    // Requery keeps the mode, keyword, page and type that were current before the
                    // dialog opened.
                    _listBuffer = QueryDatabases(_isAdvanceQuery, sTypeId);
                    if (_listBuffer == null)
                        return;
                    gridControl.DataSource = _listBuffer;
                    gridControl.RefreshDataSource();//刷新数据源
                    pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
                }
            }
        }

        /// <summary>
        /// 选择菜单事件
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="type"></param>
        private void treeControl_MenuItemClick(object obj, int type)
        {
            // Case 1 adds a child of the clicked type, or a root type when no type was clicked.
            // Case 2 renames the type and case 3 deletes it. Cases 2 and 3 use deviceType without
            // a null check.
            DeviceType deviceType = obj as DeviceType;
            switch (type)
            {
                //{1--添加,2--修改,3--删除}
                case 1:
                    TypeEditForm addFrm = new TypeEditForm();
                    addFrm.Text = "添加类型";
                    addFrm.Label_type = "类型名称";
                    addFrm.btnFunction = CarManager.Model.Enums.BtnFunctionType.add;
                    addFrm.LabelVisible = true;
                    // The add dialog opens with the clicked type's name already in its box;
                    // whatever text is confirmed becomes the new child's name.
                    if (deviceType != null)
                        addFrm.TypeName = deviceType.TypeName;
                    else
                        addFrm.TypeName = "";
                    addFrm.ShowDialog();
                    // IsButontOk is false when the dialog was closed without confirming, and then
                    // nothing is saved.
                    if (!addFrm.IsButontOk)
                        return;
                    // ParentId 0 marks a root type. It is replaced by the clicked type's id when
                    // one was clicked.
                    DeviceType model = new DeviceType()
                    {
                        ParentId = 0,
                        TypeName = addFrm.TypeName
                    };
                    if (deviceType != null)
                        model.ParentId = deviceType.Id;
                     // The BLL returns a CustomResult whose result field is 1 on success and whose
                     // data holds the new id.
                     CustomResult resultFlag= PlatformListFormBLL.AddPlatformType(model);
                    if (resultFlag.result == 1 && resultFlag != null)//运用resut 判断
                    {
                        // The new type's id comes back in the result's data and is parsed as an
                        // int, so the tree node gets the id stored in the database.
                        model.Id =int.Parse( resultFlag.data.ToString());
                        // Only this one node is added to the tree; the tree is not rebuilt from
                        // the database until the next RefreshTree.
                        treeControl.AddTreeNode(new TreeNode()
                        {
                            Id = model.Id.ToString(),
                            ParentId = model.ParentId.ToString(),
                            Name = model.TypeName,
                            DataContent = model
                        });
                    }
                    else
                        XtraMessageBox.Show("添加失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 2:
                    TypeEditForm editFrm = new TypeEditForm();
                    editFrm.Text = "修改类型";
                    editFrm.Label_type = "类型名称";
                    // The edit dialog opens with the current name so the user changes it in place.
                    editFrm.TypeName = deviceType.TypeName;
                    editFrm.btnFunction = CarManager.Model.Enums.BtnFunctionType.edit;
                    editFrm.LabelVisible = true;
                    editFrm.ShowDialog();
                    if (!editFrm.IsButontOk)
                        return;
                    // The in-memory type is renamed before the save. If the save fails, the object
                    // keeps the new name but the tree node keeps the old one.
                    deviceType.TypeName = editFrm.TypeName;
                    if (PlatformListFormBLL.ModifyPlatformType(deviceType))
                    {
                        // The node is matched by the same Id and given the new name; its parent
                        // stays unchanged.
                        treeControl.ModifyTreeNode(new TreeNode()
                        {
                            Id = deviceType.Id.ToString(),
                            ParentId = deviceType.ParentId.ToString(),
                            Name = deviceType.TypeName,
                            DataContent = deviceType
                        });
                    }
                    else
                        XtraMessageBox.Show("修改失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 3:
                    // Only an explicit No stops the delete, since the box offers Yes and No only.
                    if (XtraMessageBox.Show("是否删除选中项？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        break;
                    // The BLL takes a list, so the single type is wrapped in a one-item list.
                    if (PlatformListFormBLL.DeletePlatformType(new List<DeviceType>() { deviceType }))
                    {
                        // Only the tree node is removed. The grid is not requeried, so rows
                        // already shown for this type stay on screen until the next query.
                        treeControl.DeleteTreeNode(new TreeNode()
                        {
                            Id = deviceType.Id.ToString(),
                            ParentId = deviceType.ParentId.ToString(),
                            Name = deviceType.TypeName,
                            DataContent = deviceType
                        });
                    }
                    else
                        XtraMessageBox.Show("删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 删除数据源中复选框选中的数据
        /// </summary>
        /// <returns></returns>
        private bool DeleteSelectedData()
        {
            try
            {
                // All multi-selected rows are deleted in one BLL call. Rows that do not map to a
                // PlatformCarInfo are skipped.
                List<int> selectedRows = gridView.GetSelectedRows().ToList();
                List<PlatformCarInfo> car = new List<PlatformCarInfo>();
                foreach (int row in selectedRows)
                {
                    //先找到当前选中的行数据
                    PlatformCarInfo pci = gridView.GetRow(row) as PlatformCarInfo;
                    if (pci == null)
                        continue;
                    car.Add(pci);
                }
                // With nothing selected the list is empty and the call still runs; the return
                // value decides whether the caller shows a failure message.
                return PlatformListFormBLL.DeletePlatform(car);
            }
            catch (Exception ex)
            {
                // Any exception, from reading rows or from the BLL, is logged and reported as
                // false, so the caller shows "删除失败" instead of crashing.
                LogHelper.WriteLog(LogLevelEnum.Error, "删除异常", ex);
                return false;
            }
        }

        #region 编辑菜单

        /// <summary>
        /// Same flow as the double-click handler but with no wait form and no hit test, so it opens
        /// whatever row is focused when the menu is used.
        /// </summary>
        private void toolStripMenuItem_Edit_Click(object sender, EventArgs e)
        {
            var frm = new PlatformDetailedForm();
            frm.Btn = CarManager.Model.Enums.BtnFunctionType.edit;//Type1 Edit
            PlatformCarInfo info = gridView.GetRow(gridView.FocusedRowHandle) as PlatformCarInfo;
            frm.InfoObj = info;
            frm.RefeshDataSource += Form_RefeshDataSource;
            frm.ShowDialog();
            frm.RefeshDataSource -= Form_RefeshDataSource;
            if (frm.IsCancel)//是否刷新
                return;
            _listBuffer = QueryDatabases(_isAdvanceQuery, sTypeId);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();//刷新数据源
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        /// <summary>
        /// Bound to the context menu's refresh item.
        /// </summary>
        private void toolStripMenuItem_Refresh_Click(object sender, EventArgs e)
        {
            // Refresh goes back to page 1, clears the keyword and keeps the current type filter.
            _pageIndex = 1;
            _keyword = "";
            _isAdvanceQuery = false;
            _listBuffer = QueryDatabases(_isAdvanceQuery, sTypeId);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        #endregion 右键菜单

        #endregion 事件

        #region 方法

        /// <summary>
        /// The keyword is trimmed. With an empty box the search runs with an empty keyword across
        /// all types, which in practice matches "show all".
        /// </summary>
        private void button_Query_Click(object sender, EventArgs e)
        {
            _pageIndex = 1;
            _keyword = textBox_Query.Text.Trim();
            _isAdvanceQuery = true;
            // A keyword search ignores the selected type: it passes 0 and searches every type.
            _listBuffer = QueryDatabases(_isAdvanceQuery, 0);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        private void button_All_Click(object sender, EventArgs e)
        {
            _pageIndex = 1;
            _keyword = string.Empty;
            // "Show all" clears the keyword. Because of the advance flag, QueryDatabases always
            // passes type 0, and later page changes keep that unfiltered mode.
            _isAdvanceQuery = true;
            _listBuffer = QueryDatabases(_isAdvanceQuery, 0);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            var frm = new PlatformDetailedForm();
            // Add mode passes no InfoObj, so the detail form starts empty.
            frm.Btn = CarManager.Model.Enums.BtnFunctionType.add;//Type0 Add
            frm.RefeshDataSource += Form_RefeshDataSource;
            frm.ShowDialog();
            frm.RefeshDataSource -= Form_RefeshDataSource;
            if (frm.IsCancel)//是否刷新
                return;
            // After an add the list is shown for the current type in normal mode, on the current
            // page.
            _isAdvanceQuery = false;
            // _pageIndex is kept, so after an add the grid shows the same page number of the
            // current type.
            _listBuffer = QueryDatabases(_isAdvanceQuery, sTypeId);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        /// <summary>
        /// 保存后刷新列表
        /// </summary>
        void Form_RefeshDataSource(object sender, EventArgs e)
        {
            // Called by the detail form after a save. It resets to page 1 with no keyword for the
            // current type.
            _pageIndex = 1;
            _keyword = "";
            _isAdvanceQuery = false;
            _listBuffer = QueryDatabases(_isAdvanceQuery, sTypeId);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        /// <summary>
        /// Also bound to the context menu's delete item, so both start this handler.
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            // Only Yes proceeds; the message warns that the delete cannot be undone.
            if (DialogResult.Yes == XtraMessageBox.Show("确认删除选中信息吗?删除后数据不可恢复.", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
            {
                if (!DeleteSelectedData())
                {
                    XtraMessageBox.Show("删除失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    //当删除选中行是最后一行并且只有一行的时候，那删除后就返回查询界面，而不是本页
                    if (gridView.GetSelectedRows().Count() == gridView.DataRowCount && _pageIndex > 1)
                    {
                        _pageIndex--;
                    }
                    // The requery keeps the current mode, keyword and type filter.
                    _listBuffer = QueryDatabases(_isAdvanceQuery, sTypeId);
                    if (_listBuffer == null)
                        return;
                    gridControl.DataSource = _listBuffer;
                    gridControl.RefreshDataSource();
                    pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
                }
            }
        }

        #endregion

        /// <summary>
        /// This runs every time the form gains focus, not just once. It reloads the tree and resets
        /// the grid to page 1 of all records, so a keyword or type filter is lost on each return to
        /// the form.
        /// </summary>
        private void PlatformListForm_Activated(object sender, EventArgs e)
        {
            // The tree is rebuilt first so FirstNode below reflects the types now in the database.
            RefreshTree();
            //调整序号
            DrawRowIndicator(gridView, Math.Max(35, ((int)(_pageIndex * _pageSize)).ToString().Length * 14));
            _pageIndex = 1;
            _keyword = string.Empty;
            _isAdvanceQuery = true;
            _listBuffer = QueryDatabases(_isAdvanceQuery, 0);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            // The current type becomes the tree's first node, but sTypeId is left as it was.
            DeviceType temp = treeControl.FirstNode as DeviceType;
            sNodeName = temp == null ? "" : temp.TypeName;
            _currentType = temp;
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
            // The watermark is set again on every activation.
            TextBoxTools.SetWatermark(textBox_Query, "请输入查询关键词");
        }

        /// <summary>
        /// Numbers rows across pages: on page 2 with 25 rows per page, handle 0 shows 26 and handle
        /// 24 shows 50. Handles below 0, used by non-data rows, are left alone.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_pageIndex - 1) * _pageSize + e.RowHandle + 1).ToString();
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // This runs on every cell draw. It is used to disable Edit whenever more than one row
            // is selected, because editing opens a single row.
            List<int> selectedRows = gridView.GetSelectedRows().ToList();
            if (selectedRows.Count > 1)
            {
                // Edit is enabled again as soon as the selection is back to one row or none.
                toolStripMenuItem_Edit.Enabled = false;
            }
            else
                toolStripMenuItem_Edit.Enabled = true;
        }

        private void pageCtrl_CurrentPageChange(object sender, EventArgs e)
        {
            // The page control owns the paging values. They are copied back before querying, and
            // the query then overwrites _total with the new count.
            _pageIndex = pageCtrl.PageIndex;
            _pageSize = pageCtrl.Pagesize;
            _total = pageCtrl.TotlePage;
            _listBuffer = QueryDatabases(_isAdvanceQuery, sTypeId);
            if (_listBuffer == null)
                return;
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
            // The indicator is widened for the new page. Example: page 4 of 25 gives 100, three
            // digits, so the width becomes 42.
            DrawRowIndicator(gridView, Math.Max(35, ((int)(_pageIndex * _pageSize)).ToString().Length * 14));
        }

        /// <summary>
        /// Public, with typeID defaulting to 0. Every caller in this form assigns the result to
        /// _listBuffer.
        /// </summary>
        public List<PlatformCarInfo> QueryDatabases(bool IsAdvance, int typeID = 0)
        {
            // In advance ("all") mode the type argument is ignored and 0 is sent. The keyword
            // field is passed in both modes.
            if (IsAdvance)
            {
                // Writing straight into _total means each query updates the field every handler
                // later passes to SetPageCtrl.
                return PlatformListFormBLL.QueryByKeyword(_pageIndex, _pageSize, _keyword, 0, out _total);
            }
            else
                return PlatformListFormBLL.QueryByKeyword(_pageIndex, _pageSize, _keyword, typeID, out _total);
        }

        #region 公共方法
        /// <summary>
        /// 绘制行号
        /// </summary>
        /// <param name="gv">GridView</param>
        /// <param name="width">要适合的宽度</param>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            // Sets the width of the row-number column that gridView_CustomDrawRowIndicator fills.
            gv.IndicatorWidth = width;
        }

        #endregion
        public void RefreshTree()
        {
            // The tree is fully rebuilt from the database each time. Ids and parent ids are turned
            // into strings because TreeNode links nodes by string.
            _listTypeBuffer = PlatformListFormBLL.GetAllPlatformTypes();
            _nodes.Clear();
            // DataId keeps the numeric type id. RowClick and FocusedRowChanged locate a node
            // through FindTreeListNodeByDataIdExpend by a vehicle's int TypeId.
            _listTypeBuffer.ForEach((d) =>
            {
                _nodes.Add(new TreeNode()
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d,
                    DataId = d.Id
                });
            });
            // The tree control receives the whole rebuilt node list in one call.
            treeControl.RefreshTree(_nodes);
        }

        private void gridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            if (gridView.RowCount == 0)
            {
                // Shown only when the grid has no rows.
                Font fnt = new Font("微软雅黑", 10, FontStyle.Bold);
                // The message is drawn 25 pixels right of and 20 pixels below the grid's
                // empty-area corner.
                Rectangle rect = new Rectangle(e.Bounds.Left + 25, e.Bounds.Top + 20, e.Bounds.Width - 5, e.Bounds.Height);
                e.Graphics.DrawString("没有查询到数据！", fnt, Brushes.Black, rect);
            }
        }

        private void gridControl_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts from any mouse move with the left button down. It uses the row
            // recorded in MouseDown rather than the focused row, and the previous selection is
            // replaced by that row.
            if (e.Button == MouseButtons.Left)
            {
                List<PlatformCarInfo> listPlatform = new List<PlatformCarInfo>();
                //由于下面是Focuse 行事件 但是现在要做的是右键行事件,所以处理方法,获得右键点击的行坐标,并选中该行.
                PlatformCarInfo info = gridView.GetRow(_selectedRowHandel) as PlatformCarInfo;
                if (info == null)
                    return;
                listPlatform.Add(info);
                if (listPlatform.Count == 0)
                    return;
                //之前已经选定的行取消
                gridView.ClearSelection();
                gridView.SelectRow(_selectedRowHandel);
                gridView.FocusedRowHandle = _selectedRowHandel;
                //拖控件到其它控件
                gridControl.DoDragDrop(listPlatform, DragDropEffects.Copy);
            }
        }
        private void treeControl_DragDropEvent(TreeNode node, object obj)
        {
            // Nodes built by RefreshTree and by the add menu carry a DeviceType as DataContent,
            // which is the drop target type.
            _currentType = node.DataContent as DeviceType;
            List<PlatformCarInfo> list = obj as List<PlatformCarInfo>;
            if (list == null)
                return;
            // Dropping a vehicle on the type it already has is refused with a warning.
            if (list[0].TypeId == _currentType.Id)
            {
                XtraMessageBox.Show(string.Format("不能将【{0}】移动到【{1}】", list[0].Name, _currentType.TypeName), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show(string.Format("您确定要将【{0}】移动到【{1}】下吗", list[0].Name, _currentType.TypeName), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // The vehicle's type is changed in memory first, then saved. If the save succeeds, the
            // grid switches to the target type's vehicles.
            int oldTypeId = list[0].TypeId;
            list[0].TypeId = _currentType.Id;
            bool Res = PlatformListFormBLL.ModifyPlatform(list[0]);
            if (!Res)
            {
                // On a failed save the old type id goes back on the shared object, so the row in
                // the grid matches the database again.
                list[0].TypeId = oldTypeId;
                XtraMessageBox.Show("修改失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The grid switches to the target type and keeps the current page number; the pager is
            // not updated here.
            sTypeId = _currentType.Id;
            _isAdvanceQuery = false;
            _listBuffer = QueryDatabases(_isAdvanceQuery, sTypeId);
            gridControl.DataSource = _listBuffer;
            gridControl.RefreshDataSource();
        }

        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            GridHitInfo info = gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left)
            {
                if (info.InRow)
                {
                    // Uses the hit row, not the focused one, so the tree follows the row actually
                    // clicked.
                    PlatformCarInfo info2 = gridView.GetRow(info.RowHandle) as PlatformCarInfo;
                    if (info2 == null)
                        return;
                    // The tree is moved to the clicked row's type with canRefreshSystem off, so
                    // the tree's selection handler does not reload the grid.
                    canRefreshSystem = false;
                    // TypeId is matched against the DataId that RefreshTree stores on each node,
                    // and the found node is expanded.
                    treeControl.FindTreeListNodeByDataIdExpend(info2.TypeId);
                    canRefreshSystem = true;
                }
            }
        }

        /// <summary>
        /// MouseDown fires before MouseMove, so the handle is in place by the time a drag can
        /// start.
        /// </summary>
        private void gridControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                GridHitInfo info = gridView.CalcHitInfo(new Point(e.X, e.Y));
                // Records the hit row for gridControl_MouseMove. A click outside a row gives a
                // negative handle, so GetRow returns no row and no drag starts.
                _selectedRowHandel = info.RowHandle;
            }
            catch (Exception)
            {
            }
        }
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The menu items start hidden and are only ever shown here, never hidden again. The
            // rights test matches the one in the constructor.
            if (Session.LoginUser.RepairRight.Contains(0.ToString()) || Session.LoginUser.RepairRight.Contains(1.ToString())
                || Session.LoginUser.RepairRight.Contains(3.ToString()))
            {
                toolStripMenuItem_Delete.Visible = true;
                toolStripMenuItem_Edit.Visible = true;
            }
        }
        /// <summary>
        /// 选择行变化事件(为了实现车辆树定位到车辆所属类型)
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Fires for keyboard moves as well as clicks, so the tree follows the focused row
            // either way.
            PlatformCarInfo info = gridView.GetRow(gridView.FocusedRowHandle) as PlatformCarInfo;
            if (info == null)
                return;
            // Same guard as in RowClick: the tree follows the focused row's type without starting
            // a new query.
            canRefreshSystem = false;
            treeControl.FindTreeListNodeByDataIdExpend(info.TypeId);
            canRefreshSystem = true;
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container disposed by Dispose below.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        /// <summary>
        /// Project control whose SelectionChanged, MenuItemClick and DragDropEvent events are wired
        /// to this form's handlers in InitializeComponent.
        /// </summary>
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl;
        /// <summary>
        /// Project pager. SetPageCtrl pushes index, size and total into it; CurrentPageChange reads
        /// them back in pageCtrl_CurrentPageChange.
        /// </summary>
        private SYLERO.CarProductAndRepair.Client.PublicControl.PageCtrl pageCtrl;
        private DevExpress.XtraEditors.SimpleButton button_Add;
        private DevExpress.XtraEditors.SimpleButton button_All;
        private DevExpress.XtraEditors.SimpleButton button_Query;
        private DevExpress.XtraEditors.SimpleButton button_Del;
        private DevExpress.XtraEditors.TextEdit textBox_Query;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Refresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_DisAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Delete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose() rather
            // than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the tree in a 400-pixel left panel and stacks the toolbar (50 pixels), the grid and
        /// a fixed 26-pixel pager on the right. Add, Delete and the Edit and Delete menu items
        /// start hidden until the rights checks show them. Multi-select is on, which the delete
        /// path needs. The "show all" and delete menu items reuse the button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlatformListForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeControl = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.button_Add = new DevExpress.XtraEditors.SimpleButton();
            this.button_All = new DevExpress.XtraEditors.SimpleButton();
            this.button_Query = new DevExpress.XtraEditors.SimpleButton();
            this.button_Del = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_Query = new DevExpress.XtraEditors.TextEdit();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DisAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl = new SYLERO.CarProductAndRepair.Client.PublicControl.PageCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Query.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeControl);
            this.splitContainerControl1.Panel1.MinSize = 400;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1160, 514);
            this.splitContainerControl1.SplitterPosition = 400;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeControl
            // 
            this.treeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl.Header = "车辆类型";
            this.treeControl.IsEdite = true;
            this.treeControl.Location = new System.Drawing.Point(0, 0);
            this.treeControl.Name = "treeControl";
            this.treeControl.Size = new System.Drawing.Size(400, 514);
            this.treeControl.TabIndex = 0;
            this.treeControl.SelectionChanged += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.SelectionChangedHandel(this.treeControl_SelectionChanged);
            this.treeControl.MenuItemClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.MenuItemClickHandel(this.treeControl_MenuItemClick);
            this.treeControl.DragDropEvent += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.DragDropHandel(this.treeControl_DragDropEvent);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.button_Add);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_All);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_Query);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_Del);
            this.splitContainerControl2.Panel1.Controls.Add(this.textBox_Query);
            this.splitContainerControl2.Panel1.MinSize = 55;
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(755, 514);
            this.splitContainerControl2.SplitterPosition = 50;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(522, 14);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(90, 23);
            this.button_Add.TabIndex = 12;
            this.button_Add.Text = "添加(&N)";
            this.button_Add.Visible = false;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_All
            // 
            this.button_All.Location = new System.Drawing.Point(426, 14);
            this.button_All.Name = "button_All";
            this.button_All.Size = new System.Drawing.Size(90, 23);
            this.button_All.TabIndex = 10;
            this.button_All.Text = "查询全部(&A)";
            this.button_All.Click += new System.EventHandler(this.button_All_Click);
            // 
            // button_Query
            // 
            this.button_Query.Location = new System.Drawing.Point(330, 14);
            this.button_Query.Name = "button_Query";
            this.button_Query.Size = new System.Drawing.Size(90, 23);
            this.button_Query.TabIndex = 11;
            this.button_Query.Text = "查询(&Q)";
            this.button_Query.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // button_Del
            // 
            this.button_Del.Location = new System.Drawing.Point(618, 14);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(90, 23);
            this.button_Del.TabIndex = 13;
            this.button_Del.Text = "删除(&D)";
            this.button_Del.Visible = false;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // textBox_Query
            // 
            this.textBox_Query.Location = new System.Drawing.Point(7, 15);
            this.textBox_Query.Name = "textBox_Query";
            this.textBox_Query.Size = new System.Drawing.Size(317, 20);
            this.textBox_Query.TabIndex = 9;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.IsSplitterFixed = true;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.pageCtrl);
            this.splitContainerControl3.Panel2.MinSize = 26;
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(755, 454);
            this.splitContainerControl3.SplitterPosition = 26;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(755, 423);
            this.gridControl.TabIndex = 6;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            this.gridControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDown);
            this.gridControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseMove);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Edit,
            this.toolStripMenuItem_Refresh,
            this.toolStripMenuItem_DisAll,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Delete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(141, 98);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolStripMenuItem_Edit
            // 
            this.toolStripMenuItem_Edit.Name = "toolStripMenuItem_Edit";
            this.toolStripMenuItem_Edit.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem_Edit.Text = "编辑(&E)";
            this.toolStripMenuItem_Edit.Visible = false;
            this.toolStripMenuItem_Edit.Click += new System.EventHandler(this.toolStripMenuItem_Edit_Click);
            // 
            // toolStripMenuItem_Refresh
            // 
            this.toolStripMenuItem_Refresh.Name = "toolStripMenuItem_Refresh";
            this.toolStripMenuItem_Refresh.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem_Refresh.Text = "刷新(&R)";
            this.toolStripMenuItem_Refresh.Click += new System.EventHandler(this.toolStripMenuItem_Refresh_Click);
            // 
            // toolStripMenuItem_DisAll
            // 
            this.toolStripMenuItem_DisAll.Name = "toolStripMenuItem_DisAll";
            this.toolStripMenuItem_DisAll.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem_DisAll.Text = "显示全部(&A)";
            this.toolStripMenuItem_DisAll.Click += new System.EventHandler(this.button_All_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // toolStripMenuItem_Delete
            // 
            this.toolStripMenuItem_Delete.Name = "toolStripMenuItem_Delete";
            this.toolStripMenuItem_Delete.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem_Delete.Text = "删除(&D)";
            this.toolStripMenuItem_Delete.Visible = false;
            this.toolStripMenuItem_Delete.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn1,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 24;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_CustomDrawEmptyForeground);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn7.Caption = "车辆名称";
            this.gridColumn7.FieldName = "Name";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "车辆类型";
            this.gridColumn1.FieldName = "PlatTypeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn8.Caption = "车辆简称";
            this.gridColumn8.FieldName = "Abbreviation";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn9.Caption = "车辆型号";
            this.gridColumn9.FieldName = "Model";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn10.Caption = "主机厂名称";
            this.gridColumn10.FieldName = "FactoryName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowMove = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // pageCtrl
            // 
            this.pageCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl.Location = new System.Drawing.Point(0, 1);
            this.pageCtrl.Name = "pageCtrl";
            this.pageCtrl.PageIndex = 1;
            this.pageCtrl.Pagesize = 25;
            this.pageCtrl.RecordCount = 0;
            this.pageCtrl.Size = new System.Drawing.Size(755, 25);
            this.pageCtrl.TabIndex = 0;
            this.pageCtrl.CurrentPageChange += new System.EventHandler(this.pageCtrl_CurrentPageChange);
            // 
            // PlatformListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 514);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PlatformListForm";
            this.Text = " ";
            this.Activated += new System.EventHandler(this.PlatformListForm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Query.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
