/*
 * Lists product records in a paged DevExpress grid next to a tree of product types, and runs the
 * add, edit, approve, confirm, withdraw, delete and move actions on them according to the
 * logged-in user's rights and each record's status. The tree sets the type filter, the search box
 * sets a keyword and the pager sets page index and size; each of these updates the fields and then
 * calls RefreshSystemInfos, the one path that reloads the grid from SystemBll. Most actions open a
 * modal dialog and reload afterwards. The canRefreshSystem flag ties the two panes together: grid
 * focus handlers clear it while they move the tree to the focused record's type, and a tree
 * selection reloads the grid only while it is true. Rows can be dragged from the grid onto a tree
 * node to change their type.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 产品基础信息录入
    /// </summary>
    public partial class SystemListForm : Form
    {
        /// <summary>
        /// Serves the left tree: it loads the whole type list and adds, renames or deletes single
        /// types.
        /// </summary>
        private SystemTypeBLL _systemTypeBLL = new SystemTypeBLL();
        /// <summary>
        /// 当前选中的 产品类型
        /// </summary>
        private DeviceType _selectedDeviceType;

        /// <summary>
        /// Serves the grid: paged queries, history lookups, deletes, status changes and
        /// single-record loads.
        /// </summary>
        SystemBll _systemBll = new SystemBll();
        /// <summary>
        /// Page size and index mirror pageCtrl1; they are copied back from it in
        /// pageCtrl1_CurrentPageChange and fed to every query and to the row-number arithmetic in
        /// gridView1_CustomDrawRowIndicator.
        /// </summary>
        private int _pageSize = 25;
        private int _pageIndex = 1;
        /// <summary>
        /// A null or empty keyword is passed through unchanged to the BLL query;
        /// button_QueryAll_Click resets it to an empty string.
        /// </summary>
        private string _keyWord;
        /// <summary>
        /// Filled through the out parameter of the paged query and handed to pageCtrl1 so it can
        /// compute its page count.
        /// </summary>
        private int _totle;
        /// <summary>
        /// 当前右侧gridview 是否可以刷新产品类型
        /// </summary>
        bool canRefreshSystem;
        /// <summary>
        /// Row handle under the cursor at the last mouse-down; gridControl1_MouseMove drags this
        /// row, so a drag always carries the row pressed on and not the focused one.
        /// </summary>
        private int _selectedRowHandel;
        /// <summary>
        /// These four colours carry the same RGB values as the legend swatches in the designer, so
        /// a grid row's background matches the legend entry for its status.
        /// </summary>
        Color color_Submit = Color.FromArgb(253, 255, 171);//待审批
        Color color_Agree = Color.FromArgb(128, 227, 232);//审批通过
        Color color_Red = Color.FromArgb(255, 151, 147);//打回修改
        Color color_Sure = Color.FromArgb(199, 237, 204);//确认



        /// <summary>
        /// Builds the controls first, because the right checks below change the visibility of
        /// buttons and menu items that only exist after InitializeComponent.
        /// </summary>
        public SystemListForm()
        {
            InitializeComponent();
            try
            {
                // A user whose ProductRight holds SystemAffirm but none of PRODUCT_MANAGER,
                // Approve or SystemDefine loses the add and delete buttons, and the grid menu is
                // rebuilt with only refresh, show-all, withdraw and history plus two separators;
                // edit, delete, number change, manager change and template items are gone from it.
                if (Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemAffirm).ToString()) && !Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.PRODUCT_MANAGER).ToString()) && !Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.Approve).ToString()) && !Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemDefine).ToString()))
                {
                    button_add.Visible = false;
                    button_Delete.Visible = false;
                    contextMenuStrip.Items.Clear();
                    contextMenuStrip.Items.AddRange(new ToolStripItem[] { toolStripMenuItem_Refresh, toolStripMenuItem_DisAll, toolStripSeparator1,ToolStripMenuItem_Reset,toolStripSeparator2,toolStripMenuItem_history});
                }

            }
            catch (Exception)
            {
            }
        }

        /// <param name="obj"></param>
        /// <param name="type">1.添加子类型；2.编辑；3.删除</param>
        private void treeControl1_MenuItemClick(object obj, int type)
        {
            //选中的类型
            DeviceType selectedType = obj as DeviceType;
            // The tree control passes 1 for add, 2 for rename and 3 for delete; each branch calls
            // the BLL first and updates the tree node only after the call reports result 1, so on
            // failure the tree is left unchanged.
            switch (type)
            {
                case 1:
                    TypeEditForm typeAddForm = new TypeEditForm();
                    typeAddForm.Text = "添加产品类型";
                    typeAddForm.Label_type = "产品类型名称";
                    typeAddForm.ShowDialog();
                    if (!typeAddForm.IsButontOk)
                        return;
                    // With no tree node selected the new type gets ParentId 0 and so becomes a
                    // root; otherwise it becomes a child of the selected type.
                    DeviceType entity = new DeviceType() { ParentId = 0, TypeName = typeAddForm.TypeName };
                    if (selectedType != null)
                    {
                        entity.ParentId = selectedType.Id;
                    }
                    CustomResult res = _systemTypeBLL.AddSystemType(entity);
                    if (res.result == 1)
                    {
                        // The server returns the new key in res.data; it must be parsed into
                        // entity.Id before the node is built, because the node's Id is its string
                        // form and later lookups use it.
                        entity.Id = int.Parse(res.data.ToString());
                        treeControl1.AddTreeNode(new TreeNode()
                        {
                            Id = entity.Id.ToString(),
                            ParentId = entity.ParentId.ToString(),
                            Name = entity.TypeName,
                            DataContent = entity
                        });
                        XtraMessageBox.Show("添加成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else
                    {
                        XtraMessageBox.Show("添加失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    break;
                case 2:
                    TypeEditForm typeModifyForm = new TypeEditForm();
                    // The rename dialog is prefilled with the current name; after OK the name is
                    // written onto the selected DeviceType object itself before it is sent to
                    // ModifySystemType.
                    typeModifyForm.Text = "添加产品类型";
                    typeModifyForm.Label_type = "产品类型名称";
                    typeModifyForm.TypeName = selectedType.TypeName;
                    typeModifyForm.ShowDialog();
                    if (!typeModifyForm.IsButontOk)
                        return;
                    selectedType.TypeName = typeModifyForm.TypeName;
                    CustomResult res2 = _systemTypeBLL.ModifySystemType(selectedType);
                    if (res2.result == 1)
                    {

                        XtraMessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                        treeControl1.ModifyTreeNode(new TreeNode()
                        {
                            Id = selectedType.Id.ToString(),
                            ParentId = selectedType.ParentId.ToString(),
                            Name = selectedType.TypeName,
                            DataContent = selectedType
                        });
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }


                    break;
                case 3:
                    // Answering No leaves the switch without calling the BLL; the type is passed
                    // as a one-element list because DeleteSystemType takes a list.
                    if (XtraMessageBox.Show("是否删除选中项？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        break;

                    CustomResult res3 = _systemTypeBLL.DeleteSystemType(new List<DeviceType>() { selectedType });
                    if (res3.result == 1)
                    {

                        XtraMessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                        treeControl1.DeleteTreeNode(new TreeNode()
                        {
                            Id = selectedType.Id.ToString(),
                            ParentId = selectedType.ParentId.ToString(),
                            Name = selectedType.TypeName,
                            DataContent = selectedType
                        });

                    }
                    else
                    {
                        XtraMessageBox.Show("删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 刷新产品树
        /// </summary>
        void RefreshTree()
        {
            // Rebuilds every tree node from the full type list; DataId carries the numeric Id so
            // that FindTreeListNodeByDataIdExpend can later locate a node from a grid row's
            // TypeId.
            var sysTypes = _systemTypeBLL.GetSystemTypes();
            List<CarManager.Model.TreeNode> _nodes = new List<CarManager.Model.TreeNode>();
            sysTypes.ForEach(d =>
            {
                _nodes.Add(new CarManager.Model.TreeNode() { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d, DataId = d.Id });
            });
            treeControl1.RefreshTree(_nodes);

        }
        /// <summary>
        /// 初始化产品复查数据
        /// </summary>
        void RefreshSystemInfos(bool isActivated = false)
        {
            try
            {
                // A parentTypeId of 0 is sent when no type is selected, which is how
                // button_QueryAll_Click and button_Query_Click search across all types.
                int parentTypeId = 0;
                if (_selectedDeviceType != null)
                    parentTypeId = _selectedDeviceType.Id;
                // The staff filter defaults to the current user; holders of PRODUCT_MANAGER or
                // SystemAffirm send 0 instead of their own Id.
                int staffId = Session.LoginUser.StaffInfo.Id;
                if (Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.PRODUCT_MANAGER).ToString()) ||
                    Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemAffirm).ToString()))
                {
                    staffId = 0;
                }

                List<SystemInfo> infos = new List<SystemInfo>();
                //产品经理查询
                if (Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.Approve).ToString()) ||
                    Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemAffirm).ToString()))
                {
                    // Holders of Approve or SystemAffirm go through the manager query; all other
                    // users use the ordinary paged query with the same arguments.
                    infos = _systemBll.GetSystemInfosByPageOfManager(_pageIndex, _pageSize, _keyWord, parentTypeId, staffId, out _totle);
                }
                else
                {
                    infos = _systemBll.GetSystemInfosByPage(_pageIndex, _pageSize, _keyWord, parentTypeId, staffId, out _totle);
                }

                gridControl1.DataSource = infos;
                // The pager is resynced from the same index, size and total after every load so
                // that its page count follows deletions and filter changes.
                pageCtrl1.SetPageCtrl(_pageIndex, _pageSize, _totle);

                // An empty result sets canRefreshSystem, so the tree can drive the grid again even
                // if no row was ever focused to set it.
                if (infos.Count <= 0)
                    canRefreshSystem = true;
            }
            catch (Exception e)
            {
                // Any failure in the queries is only logged; the grid keeps whatever it showed
                // before.
                LogHelper.WriteLog(LogLevelEnum.Error, "RefreshSystemInfos() Error", e);
            }

        }

        /// <summary>
        /// Runs every time the window becomes active, so returning from any dialog or other window
        /// reloads both the tree and the current grid page.
        /// </summary>
        private void SystemListForm_Activated(object sender, EventArgs e)
        {
            RefreshTree();
            RefreshSystemInfos(true);
            // Widens the row-number column to fit the largest number on the page at 14 pixels per
            // digit, never below 35; page 40 of size 25 ends at 1000, four digits, giving 56.
            DrawRowIndicator(gridView1, Math.Max(35, ((_pageIndex * _pageSize).ToString().Length * 14)));
            TextBoxTools.SetWatermark(textBox1, "请输入查询关键词");
        }



        /// <summary>
        /// Adding needs a type selected in the tree, since the new product is created under
        /// _selectedDeviceType.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            //若没有选中产品类型
            if (_selectedDeviceType == null)
            {
                XtraMessageBox.Show("请选中一项【产品类型】后再进行添加操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            SetSystemTypeForm systemTypeForm = new SetSystemTypeForm();
            systemTypeForm.StartPosition = FormStartPosition.CenterScreen;
            systemTypeForm.ShowDialog();
            // SetSystemTypeForm.Result 0 cancels; 2 opens the edit form with its second argument
            // set to true, and any other non-zero value opens it with false.
            if (systemTypeForm.Result == 0)
                return;
            bool isWork = false;
            if (systemTypeForm.Result == 2)
            {
                isWork = true;
            }
            SystemEidtForm systemEditForm = new SystemEidtForm(_selectedDeviceType, isWork);

            systemEditForm.StartPosition = FormStartPosition.CenterParent;
            systemEditForm.ShowDialog();
            // Reloads after the modal edit form closes, whether or not it saved anything.
            RefreshSystemInfos();
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            // The history check below runs only on the focused row, while DeleteDatabases works on
            // all selected rows.
            int selectedRowHandle = gridView1.FocusedRowHandle;
            var sysInfo = gridView1.GetRow(selectedRowHandle) as SystemInfo;
            if (sysInfo == null)
                return;
            {
                //在进行删除前 判断此产品是否已经定型
                //定型后不能删除
                int total = 0;
                // Asks for every history entry of the record in one page (index 1, size
                // int.MaxValue); any entry at all blocks the delete.
                var SysInfos = _systemBll.GetHistorySystemInfosBySystemId(1,int.MaxValue,"",sysInfo.Id,out total);
                if (SysInfos.Count() > 0)
                {
                    XtraMessageBox.Show("不能删除定型过的产品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    return;
                }
                if (DialogResult.Yes == XtraMessageBox.Show("确认删除选中信息吗?删除后数据不可恢复.", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                {

                    // DeleteDatabases removes only rows that are in 气泡 or 打回修改 status and belong
                    // to the current user; other selected rows are skipped without a message.
                    if (!DeleteDatabases())
                    {
                        XtraMessageBox.Show("删除失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                        return;

                    }
                    // If every row on this page was selected, the page may now be empty, so it
                    // steps back one page unless already on page 1; for example 25 selected rows
                    // out of 25 on page 3 reloads page 2.
                    if (gridView1.GetSelectedRows().Count() == gridView1.DataRowCount && _pageIndex > 1)
                    {
                        _pageIndex--;
                    }
                }
                // Runs whether the user confirmed or not, so answering No still reloads the
                // current page.
                RefreshSystemInfos();
            }

        }

        /// <summary>
        /// Follows a tree selection only while canRefreshSystem is true; the grid focus handlers
        /// clear it around their own tree moves so that those moves do not re-filter the grid to
        /// one type.
        /// </summary>
        private void treeControl1_SelectionChanged(object obj)
        {
            if (canRefreshSystem)
            {
                _selectedDeviceType = obj as DeviceType;
                RefreshSystemInfos();
            }

        }

        /// <summary>
        /// Clears both keyword and type filter, so the next load covers all types the user may see;
        /// the context menu's show-all item is wired to this same handler.
        /// </summary>
        private void button_QueryAll_Click(object sender, EventArgs e)
        {
            _keyWord = "";
            textBox1.Text = "";
            _selectedDeviceType = null;
            RefreshSystemInfos();
        }

        /// <summary>
        /// A keyword search drops the type filter, so the search runs over all types.
        /// </summary>
        private void button_Query_Click(object sender, EventArgs e)
        {
            _keyWord = textBox1.Text;
            _selectedDeviceType = null;
            RefreshSystemInfos();
        }

        /// <summary>
        /// The pager may change index and size together, so both are copied before the indicator
        /// width and the load use them.
        /// </summary>
        private void pageCtrl1_CurrentPageChange(object sender, EventArgs e)
        {
            _pageIndex = pageCtrl1.PageIndex;
            _pageSize = pageCtrl1.Pagesize;
            DrawRowIndicator(gridView1, Math.Max(35, ((_pageIndex * _pageSize).ToString().Length * 14)));
            RefreshSystemInfos();
        }

        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                GridHitInfo info = gridView1.CalcHitInfo(new Point(e.X, e.Y));
                // The Clicks check makes sure only a true double-click on a data row opens a
                // dialog; clicks on headers or empty space fall through.
                if (e.Button == MouseButtons.Left && e.Clicks > 1)
                {
                    if (info.InRow)
                    {
                        //获取用户行数据
                        var row = gridView1.GetRow(gridView1.FocusedRowHandle) as SystemInfo;

                        if (row == null)
                            return;
                        // This block handles users with SystemDefine, PRODUCT_MANAGER or
                        // SystemAffirm for records that are neither 提交审批 nor 审批通过; the two status
                        // blocks below take those two statuses, so at most one of the three blocks
                        // runs for a row.
                        if ((Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemDefine).ToString()) || Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.PRODUCT_MANAGER).ToString()) || Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemAffirm).ToString()))
                            && row.Status != ProjectStatusEnum.提交审批
                            && row.Status != ProjectStatusEnum.审批通过)
                        {
                            //若为产品经理
                            if (Session.LoginUser.StaffInfo.Id == row.DefinePersonId)
                            {

                                // For the record's own product manager, a status whose integer
                                // value is above 1, other than 打回修改, first asks whether to edit,
                                // warning that the change needs approval again before production
                                // projects can pick the product.
                                if ((int)row.Status > 1 && row.Status != ProjectStatusEnum.打回修改)
                                {
                                    if (XtraMessageBox.Show("修改需提交审批通过后,才能供生产项目提报选择使用，是否修改", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    {
                                        return;
                                    }
                                }

                                // The edit form gets a DeviceType built from the row's TypeId and
                                // TypeName, so it does not depend on the tree being loaded.
                                SystemEidtForm systemEditForm = new SystemEidtForm(new DeviceType() { TypeName = row.TypeName, Id = row.TypeId }, false);
                                systemEditForm.StartPosition = FormStartPosition.CenterParent;
                                systemEditForm.SetSystemInfo(row, false);
                                systemEditForm.ShowDialog();

                            }

                            else
                            {
                                // Users who are not the record's manager get the approval form in
                                // read-only mode (second argument false) with the title set to
                                // product details.
                                SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
                                SystemApproveForm systemApproveForm = new SystemApproveForm();
                                systemApproveForm.Text = "产品详情";
                                systemApproveForm.SetSystemInfo(row, false);
                                systemApproveForm.StartPosition = FormStartPosition.CenterParent;
                                SplashScreenManager.CloseDefaultWaitForm();
                                systemApproveForm.ShowDialog();
                                RefreshSystemInfos();
                            }
                            RefreshSystemInfos();
                        }
                        // A record in 提交审批 opens the approval form; only holders of Approve get it
                        // in editable mode, everyone else sees a read-only details view.
                        if (row.Status == ProjectStatusEnum.提交审批)
                        {
                            SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
                            SystemApproveForm systemApproveForm = new SystemApproveForm();
                            systemApproveForm.Text = "产品审批";
                            if (Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.Approve).ToString()) && row.Status == ProjectStatusEnum.提交审批)
                                systemApproveForm.SetSystemInfo(row, true);
                            else
                            {
                                systemApproveForm.SetSystemInfo(row, false);
                                systemApproveForm.Text = "产品详情";
                            }
                            systemApproveForm.StartPosition = FormStartPosition.CenterParent;
                            SplashScreenManager.CloseDefaultWaitForm();
                            systemApproveForm.ShowDialog();
                            RefreshSystemInfos();
                        }
                        // A record in 审批通过 opens the confirmation form, editable only for holders
                        // of SystemAffirm; others get the read-only details view.
                        if (row.Status == ProjectStatusEnum.审批通过)
                        {
                            SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
                            SystemApproveForm systemApproveForm = new SystemApproveForm();
                            systemApproveForm.Text = "产品确认";
                            if (Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemAffirm).ToString()) && row.Status == ProjectStatusEnum.审批通过)
                                systemApproveForm.SetSystemInfo(row, true);
                            else
                            {
                                systemApproveForm.SetSystemInfo(row, false);
                                systemApproveForm.Text = "产品详情";
                            }
                            systemApproveForm.StartPosition = FormStartPosition.CenterParent;
                            SplashScreenManager.CloseDefaultWaitForm();
                            systemApproveForm.ShowDialog();
                            RefreshSystemInfos();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "gridControl1_MouseDoubleClick() Error", ex);
            }


        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public bool DeleteDatabases()
        {
            try
            {
                //获取选中行的数据
                List<int> selectedRow = gridView1.GetSelectedRows().ToList();
                //选中
                List<SystemInfo> listSelectRow = new List<SystemInfo>();
                // Builds the delete list from all selected rows, not only the focused one, and
                // keeps only the rows that pass the status and owner test.
                foreach (int row in selectedRow)
                {
                    SystemInfo deleteRow = gridView1.GetRow(row) as SystemInfo;
                    if (deleteRow == null)
                        continue;
                    //未完成草稿状态    产品经理本人操作，数据才可以删除
                    if ((deleteRow.Status == ProjectStatusEnum.气泡 || deleteRow.Status == ProjectStatusEnum.打回修改) && deleteRow.DefinePersonId == Session.LoginUser.StaffInfo.Id)
                        listSelectRow.Add(deleteRow);
                }
                // The filtered list is sent even if it is empty; the outcome then depends on how
                // the BLL treats an empty list.
                CustomResult result = _systemBll.DeleteSystemInfo(listSelectRow);
                return result.result == 1;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除信息异常", ex);
                return false;
            }
        }

        private void toolStripMenuItem_Edit_Click(object sender, EventArgs e)
        {
            int selectedRowHandle = gridView1.FocusedRowHandle;
            var sysInfo = gridView1.GetRow(selectedRowHandle) as SystemInfo;
            if (sysInfo == null)
                return;
            DeviceType type = null;
            // Finds the row's type among the tree's loaded nodes; if several match, the last one
            // wins, and if none match the edit form receives null.
            foreach (TreeNode item in treeControl1.treeSource)
            {
                DeviceType itemType = item.DataContent as DeviceType;
                if (itemType.Id == sysInfo.TypeId)
                    type = itemType;
            }
            //若不为当前产品经理定义的 不能编辑
            if (Session.LoginUser.StaffInfo.Id == sysInfo.DefinePersonId && sysInfo.Status != ProjectStatusEnum.提交审批)
            {
                SystemEidtForm systemEditForm = new SystemEidtForm(type, false);
                systemEditForm.SetSystemInfo(sysInfo, false);
                systemEditForm.StartPosition = FormStartPosition.CenterParent;
                systemEditForm.ShowDialog();
                RefreshSystemInfos();
            }
            else
            {
                XtraMessageBox.Show("不可编辑其他用户定义的产品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void toolStripMenuItem_Refresh_Click(object sender, EventArgs e)
        {
            RefreshSystemInfos();
        }

        /// <summary>
        /// Numbers rows across pages instead of per page: page 3 with size 25 shows 51 for row
        /// handle 0; negative handles, such as group rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            //说明这里不是分组的行
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_pageIndex - 1) * _pageSize + e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 显示序号列
        /// </summary>
        /// <param name="gv"></param>
        public void DrawRowIndicator(GridView gv, int width = 35)
        {
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// Draws a notice over the empty grid so that a query with no results is not shown as a
        /// blank area.
        /// </summary>
        private void gridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            if (gridView1.RowCount == 0)
            {
                Font f = new Font("微软雅黑", 10f, System.Drawing.FontStyle.Bold);
                //这个Rectangel就是提示文字的区域，也就是Text所在的区域，而其他外界的位置灰色都显示为灰色
                Rectangle r = new Rectangle(e.Bounds.Left + 25, e.Bounds.Top + 20, e.Bounds.Width - 5, e.Bounds.Height);
                e.Graphics.DrawString("没有查询到数据！", f, Brushes.Black, r);
            }

        }

        /// <summary>
        /// Runs after the constructor; any user without SystemDefine loses the add and delete
        /// buttons here, in addition to the role combination handled in the constructor.
        /// </summary>
        private void SystemListForm_Load(object sender, EventArgs e)
        {
            //若没有定义权限 隐藏添加/删除按钮
            if (!Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemDefine).ToString()))
            {
                button_add.Visible = false;
                button_Delete.Visible = false;
            }
        }

        #region 选中某行后 左侧树产品分类中自动定位到分类位置
        /// <summary>
        /// 焦点行改变式 改变树定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            // Moves the tree to the type of the newly focused record so the user can see where the
            // product is classified.
            var sysInfo = gridView1.GetRow(gridView1.FocusedRowHandle) as SystemInfo;
            if (sysInfo == null)
                return;
            //若选中多行 不刷新树
            if ((ModifierKeys & Keys.Control) == Keys.Control || (ModifierKeys & Keys.Shift) == Keys.Shift)
                return;
            // Clears canRefreshSystem only for the duration of the tree move, so any selection
            // change the tree raises during it does not reload the grid.
            canRefreshSystem = false;
            treeControl1.FindTreeListNodeByDataIdExpend(sysInfo.TypeId);
            canRefreshSystem = true;
        }
        /// <summary>
        /// 点击一行时 切换树定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Same tree move as the focus handler, but for clicks on the row that already has
            // focus, where FocusedRowChanged does not fire.
            GridHitInfo info = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            //左键
            if (e.Button == MouseButtons.Left)
            {
                //说明是点击的当前的这一行
                if (info.InRow)
                {
                    //若选中多行 不刷新树
                    if ((ModifierKeys & Keys.Control) == Keys.Control || (ModifierKeys & Keys.Shift) == Keys.Shift)
                        return;
                    var sysInfo = gridView1.GetRow(info.RowHandle) as SystemInfo;
                    if (sysInfo == null)
                        return;
                    canRefreshSystem = false;
                    treeControl1.FindTreeListNodeByDataIdExpend(sysInfo.TypeId);
                    canRefreshSystem = true;
                }
            }
        }
        #endregion


        /// <summary>
        /// A held left button while moving starts a drag of the row recorded at mouse-down; Ctrl or
        /// Shift suppresses it so multi-select clicks do not start drags.
        /// </summary>
        private void gridControl1_MouseMove(object sender, MouseEventArgs e)
        {
            //若选中多行 不进行操作
            if ((ModifierKeys & Keys.Control) == Keys.Control || (ModifierKeys & Keys.Shift) == Keys.Shift)
                return;
            if (e.Button == MouseButtons.Left)
            {
                List<SystemInfo> selectedTypeInfos = new List<SystemInfo>();
                // A negative or out-of-range handle from mouse-down yields no row, so moving with
                // the button held over headers or empty space does not start a drag.
                SystemInfo itype = gridView1.GetRow(_selectedRowHandel) as SystemInfo;
                if (itype == null)
                    return;
                selectedTypeInfos.Add(itype);
                if (selectedTypeInfos.Count == 0)
                    return;
                // Collapses the selection to the dragged row so the grid shows which single record
                // is being moved.
                gridView1.ClearSelection();
                gridView1.SelectRow(_selectedRowHandel);
                gridView1.FocusedRowHandle = _selectedRowHandel;
                // The payload is a List of SystemInfo, which is the type
                // treeControl1_DragDropEvent casts back to.
                this.gridControl1.DoDragDrop(selectedTypeInfos, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// 拖动完成后
        /// 进行移动
        /// </summary>
        /// <param name="node"></param>
        /// <param name="obj"></param>
        private void treeControl1_DragDropEvent(TreeNode node, object obj)
        {
            // Only the first item of the dropped list is moved; payloads of any other type, or an
            // empty list, are ignored.
            if (node == null)
                return;
            var iType = node.DataContent as DeviceType;
            //当选中单个节点时才进行
            List<SystemInfo> selectedTypeInfos = obj as List<SystemInfo>;
            if (selectedTypeInfos == null || selectedTypeInfos.Any() == false)
                return;
            //同级之间不能移动
            if (selectedTypeInfos[0].TypeId == iType.Id)
            {
                XtraMessageBox.Show(string.Format("不能将【{0}】从( {1} )移动到【{2}】", selectedTypeInfos[0].Name, selectedTypeInfos[0].TypeName, iType.TypeName), "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (XtraMessageBox.Show(string.Format("您确定要将【{0}】下的( {1} )移动到【{2}】下吗", selectedTypeInfos[0].TypeName, selectedTypeInfos[0].Name, iType.TypeName), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // Loads a fresh copy from the server and changes only its type fields, so the
                // update is built from stored data rather than from the grid row.
                SystemInfo moveReq = _systemBll.GetSystemInfoById(selectedTypeInfos[0].Id);
                moveReq.TypeId = iType.Id;
                moveReq.TypeName = iType.TypeName;
                CustomResult res = _systemBll.ModifySystemInfo(moveReq);
                //刷新列表
                _selectedDeviceType = iType;
                RefreshSystemInfos();
            }

        }
        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                GridHitInfo info = gridView1.CalcHitInfo(new Point(e.X, e.Y));

                var _selectedRows = new List<DocumentInfo>();

                // Stores the handle even when the press is outside any row; GetRow then returns
                // null for it and MouseMove gives up.
                _selectedRowHandel = info.RowHandle;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Called per cell; the loop finds the row whose index equals e.RowHandle and colours its
        /// cell by status, text for three statuses and the enum for 已确认.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //行判断
            int count = gridView1.RowCount;
            SystemInfo row = null;
            for (int i = 0; i < count; i++)
            {
                // While Ctrl or Shift is held or the right button is down, selected rows keep the
                // default style so the selection highlight stays visible.
                if (((ModifierKeys & Keys.Control) == Keys.Control || (ModifierKeys & Keys.Shift) == Keys.Shift || MouseButtons == MouseButtons.Right)
                    && gridView1.GetSelectedRows().Contains(i))
                    continue;
                row = gridView1.GetRow(i) as SystemInfo;
                if (row == null)
                    continue;
                if (e.RowHandle == i && (row.StatusStr == "审批通过"))
                    e.Appearance.BackColor = color_Agree;
                if (e.RowHandle == i && (row.StatusStr == "待审批"))
                    e.Appearance.BackColor = color_Submit;
                if (e.RowHandle == i && (row.StatusStr == "打回修改"))
                    e.Appearance.BackColor = color_Red;
                if (e.RowHandle == i && row.Status == ProjectStatusEnum.已确认)
                    e.Appearance.BackColor = color_Sure;
            }
        }

        #region 撤回调取
        /// <summary>
        /// Withdraw works on the focused row only and asks for confirmation before reading its
        /// status.
        /// </summary>
        private void ToolStripMenuItem_Reset_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行撤回操作？撤回后选中项目变回为【未提交】状态", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            SystemInfo selectRow = gridView1.GetRow(gridView1.FocusedRowHandle) as SystemInfo;
            if (selectRow == null)
                return;
            // Reloads the record from the server, because its status may have moved on since the
            // grid was filled; anything later than 提交审批 in the enum order is refused with a
            // request to refresh.
            selectRow = _systemBll.GetSystemInfoById(selectRow.Id);
            if (selectRow.Status > ProjectStatusEnum.提交审批)
            {
                XtraMessageBox.Show("选中项状态已改变，请刷新后重试！", "提示", MessageBoxButtons.OK);
                return;
            }
            //撤回
            selectRow.Status = ProjectStatusEnum.气泡;
            SystemBll systemBLL = new SystemBll();
            bool isSuccess = systemBLL.ChangSystemStatus(selectRow);
            if (!isSuccess)
                XtraMessageBox.Show("撤回失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                XtraMessageBox.Show("撤回成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                RefreshSystemInfos();
            }
        }
        #endregion

        /// <summary>
        /// Sets up the menu each time it opens, from the focused row's status and owner and from
        /// the user's rights; the template item starts hidden and is shown again only for owned 气泡
        /// or 打回修改 rows or for administrators.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            SystemInfo selectRow = gridView1.GetRow(gridView1.FocusedRowHandle) as SystemInfo;
            创建产品模版修改ToolStripMenuItem.Visible = false;
            if (selectRow == null)
                return;
            //仅撤回 就是 发回
            if (gridView1.GetSelectedRows().Count() > 1)
                ToolStripMenuItem_Reset.Enabled = false;
            //气泡，提交审批 发回  已审批 确认
            //气泡
            if (selectRow.Status == ProjectStatusEnum.气泡)
            {
                if (selectRow.DefinePersonId == Session.LoginUser.StaffInfo.Id)
                {
                    toolStripMenuItem_Edit.Enabled = true;
                    toolStripMenuItem_Delete.Enabled = true;
                    ToolStripMenuItem_Reset.Enabled = false;
                    创建产品模版修改ToolStripMenuItem.Visible = true;
                }
                else
                {
                    toolStripMenuItem_Edit.Enabled = false;
                    toolStripMenuItem_Delete.Enabled = false;
                    ToolStripMenuItem_Reset.Enabled = false;
                }
            }
            //审批打回
            else if (selectRow.Status == ProjectStatusEnum.打回修改)
            {
                if (selectRow.DefinePersonId == Session.LoginUser.StaffInfo.Id)
                {
                    toolStripMenuItem_Edit.Enabled = true;
                    ToolStripMenuItem_Reset.Enabled = false;
                    toolStripMenuItem_Delete.Enabled = true;
                    创建产品模版修改ToolStripMenuItem.Visible = true;
                }
                else
                {
                    toolStripMenuItem_Edit.Enabled = false;
                    ToolStripMenuItem_Reset.Enabled = false;
                    toolStripMenuItem_Delete.Enabled = true;
                }
            }
            //提交审批
            else if (selectRow.Status == ProjectStatusEnum.提交审批)
            {
                if (selectRow.DefinePersonId == Session.LoginUser.StaffInfo.Id)
                {
                    toolStripMenuItem_Edit.Enabled = false;
                    ToolStripMenuItem_Reset.Enabled = true;
                    toolStripMenuItem_Delete.Enabled = false;
                }
                else
                {
                    toolStripMenuItem_Edit.Enabled = false;
                    ToolStripMenuItem_Reset.Enabled = false;
                    toolStripMenuItem_Delete.Enabled = false;
                }
            }
            //审批通过
            else if (selectRow.Status == ProjectStatusEnum.审批通过)
            {
                if ((selectRow.DefinePersonId == Session.LoginUser.StaffInfo.Id) || Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemAffirm).ToString()))
                {
                    toolStripMenuItem_Edit.Enabled = true;
                    ToolStripMenuItem_Reset.Enabled = false;
                    toolStripMenuItem_Delete.Enabled = false;
                }
                else
                {
                    toolStripMenuItem_Edit.Enabled = false;
                    ToolStripMenuItem_Reset.Enabled = false;
                    toolStripMenuItem_Delete.Enabled = false;

                }
            }
            else
            {
                toolStripMenuItem_Edit.Enabled = false;
                ToolStripMenuItem_Reset.Enabled = false;
                toolStripMenuItem_Delete.Enabled = false;
            }

            // The number change item is shown only to SystemAffirm holders, whatever the row's
            // status.
            if (Session.LoginUser.ProductRight.Contains(((int)ROLE_RIGHT_EUNM.SystemAffirm).ToString()))
            {
                Modify_ToolStripMenuItem.Visible = true;
            }
            else
            {
                Modify_ToolStripMenuItem.Visible = false;
            }
            // Administrators are users whose Right is at or below USER_RIGHT_ADMIN; only they see
            // the manager change item, and they also see the template item for rows of any status.
            ToolStripMenuItem_Chage.Visible = false;
            //仅管理员才有
            if (CarManager.Common.Session.LoginUser.Right <= CarManager.Common.CommonConstant.USER_RIGHT_ADMIN)
            {
                ToolStripMenuItem_Chage.Visible = true;
                创建产品模版修改ToolStripMenuItem.Visible = true;
            }

        }
        /// <summary>
        /// 跳转到历史记录窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_history_Click(object sender, EventArgs e)
        {
            SystemInfo selectRow = gridView1.GetRow(gridView1.FocusedRowHandle) as SystemInfo;
            if (selectRow == null)
                return;
            // The history form's columns 1 to 5 are given their field names and captions in pairs,
            // so the same index must be used for a column's field and its caption.
            VersionCompareForm form = new VersionCompareForm();
            form.SetGridColumnFieldName("No", 1);
            form.SetGridColumnFieldName("Name", 2);
            form.SetGridColumnFieldName("Model", 3);
            form.SetGridColumnFieldName("DefinePersonName", 4);
            form.SetGridColumnFieldName("ApproveDate", 5);
            form.SetGridColumnCaption("编号", 1);
            form.SetGridColumnCaption("产品名称", 2);
            form.SetGridColumnCaption("产品型号", 3);
            form.SetGridColumnCaption("修订人", 4);
            form.SetGridColumnCaption("变更时间", 5);
            form.HideOrShowColumnButton(false);
            form.SelectedObj = selectRow;
            form.ShowDialog();
        }


        #region 0322更改产品编号
        /// <summary>
        /// 已经下满计划任务的产品修改编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Modify_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the number change form without blocking; its Refresh event reloads this grid
            // when the form raises it.
            var systemInfo = gridView1.GetRow(gridView1.FocusedRowHandle) as SystemInfo;
            ModifiedProductNumForm modifiedForm = new ModifiedProductNumForm();
            modifiedForm.SystemInfo = systemInfo;
            modifiedForm.Refresh += Form_Refresh;
            modifiedForm.Show();
        }

        private void Form_Refresh(object sender, EventArgs e)
        {
            RefreshSystemInfos();
        }
        #endregion
        /// <summary>
        /// 这里的按钮只有管理员可以显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_Chage_Click(object sender, EventArgs e)
        {
            try
            {
                // One selected row opens the single-record manager change dialog for the focused
                // row; several open the list dialog with every selected row; the grid reloads
                // afterwards in both cases.
                int[] selectRows = gridView1.GetSelectedRows();
                //若是选中的一项
                if (selectRows.Count() == 1)
                {
                    SystemInfo selectedRow = gridView1.GetRow(gridView1.FocusedRowHandle) as SystemInfo;
                    if (selectedRow == null)
                        return;
                    ChangeDefinePerson changePsnForm = new ChangeDefinePerson(selectedRow);
                    changePsnForm.StartPosition = FormStartPosition.CenterScreen;
                    changePsnForm.ShowDialog();

                }
                if (selectRows.Count() > 1)
                {
                    //选中的列表行
                    List<SystemInfo> systemInfos = new List<SystemInfo>();
                    foreach (int rowIndex in selectRows)
                    {
                        SystemInfo rowValue = gridView1.GetRow(rowIndex) as SystemInfo;
                        if (rowValue == null)
                        {
                            continue;
                        }
                        systemInfos.Add(rowValue);
                    }
                    ListChangeDefinePersonForm form = new ListChangeDefinePersonForm(systemInfos);
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.ShowDialog();
                }
                RefreshSystemInfos();
            }
            catch (Exception ex)
            {

            }

        }
        #region   创建产品模板管理
        /// <summary>
        ///  管理员修改创建产品线模块管理的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 创建产品模版修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the template form modeless for the focused row; this grid is not reloaded when
            // that form closes.
            var systemInfo = gridView1.GetRow(gridView1.FocusedRowHandle) as SystemInfo;
            ModifyBaseInfoForm caceForm = new ModifyBaseInfoForm(systemInfo);
            caceForm.StartPosition = FormStartPosition.CenterScreen;
            caceForm.Show();
        }

        #endregion
    }
}
