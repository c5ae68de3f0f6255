/*
 * Shows software records in a paged grid next to a tree of software types, and lets users with
 * product rights add, edit, delete, expire, restore and re-type records. Every reload goes through
 * QueryDatabases, which fetches one page for the current page index, page size, keyword and type,
 * writes the total into _total, and remembers the type so the pager can repeat it. The handler
 * then binds the list to the grid and pushes page index, size and total into pageCtrl. The static
 * typeId and NodeName hold the chosen tree type for later queries and the add dialog.
 * canRefreshSystem stops a grid-driven tree sync from firing a new query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.SotfwareBlls;
using SYLERO.CarProductAndRepair.BLL.SoftwareBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Client.SystemForm;
using SYLERO.CarProductAndRepair.Model;
using DevExpress.XtraEditors;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarProductAndRepair.Client.SoftwareForm
{
    public partial class SoftwareListForm : Form
    {
        /// <summary>
        /// Starts false, so tree selection changes are ignored until a grid row click or focus
        /// change has synced the tree once; the grid handlers clear it while they move the tree and
        /// set it again afterwards.
        /// </summary>
        private bool canRefreshSystem = false;
        #region 属性、构造函数、事件

        /// <summary>
        /// 当前类型Id
        /// </summary>
        public static int typeId;
        /// <summary>
        /// Static, like typeId, so it is shared by every instance of the form; it holds the name of
        /// the selected tree type and is given to the add dialog as the current type name.
        /// </summary>
        public static string NodeName;
        /// <summary>
        /// 数据列表
        /// </summary>
        List<SoftWareInfo> _software;

        /// <summary>
        /// 页码
        /// </summary>
        int _pageIndex;

        /// <summary>
        /// 每页数量
        /// </summary>
        int _pageSize;

        /// <summary>
        /// 总的条数
        /// </summary>
        int _total;

        // Type filter of the last query, which a page change repeats.
        int _queryTypeId;

        /// <summary>
        /// Software业务逻辑类
        /// </summary>
        SoftwareListFormBLL _softwareObj;

        /// <summary>
        /// 是否是高级模糊查询
        /// </summary>
        bool _isAdvanceQuery;

        /// <summary>
        /// 查询关键词
        /// </summary>
        string _keyword;

        /// <summary>
        /// 被选中的结点数据
        /// </summary>
        DeviceType _currentType = new DeviceType();

        /// <summary>
        /// 软件类型数据列表
        /// </summary>
        List<TreeNode> _nodes = new List<TreeNode>();

        /// <summary>
        /// The flat list of types loaded from SoftwareTypeBLL by RefreshTree; it is replaced whole
        /// on each refresh.
        /// </summary>
        List<DeviceType> _listSoftType = new List<DeviceType>();

        public SoftwareListForm()
        {
            // The designer setup must run first, because the rights check below changes the
            // visibility of buttons that it creates.
            InitializeComponent();

            this._software = new List<SoftWareInfo>();
            this._pageIndex = 1;
            // Matches the pager's designer Pagesize of 25, so the first query and the pager agree
            // before any page change.
            this._pageSize = 25;
            this._total = 0;
            this._softwareObj = new SoftwareListFormBLL();
            this._isAdvanceQuery = false;
            this._keyword = "";

            // typeId is static, so creating a new form clears any type chosen in another instance.
            typeId = 0;

            #region 权限
            // Add is shown to holders of any of the three product rights; the nested test shows
            // Delete only to managers and leaders, so operators can add but not delete here.
            if (Session.LoginUser.ProductRight.Contains(((Int32) StationRightType.ProductManager).ToString()) ||
                Session.LoginUser.ProductRight.Contains(((Int32) StationRightType.ProductLeader).ToString()) ||
                Session.LoginUser.ProductRight.Contains(((Int32) StationRightType.ProductOperator).ToString()))
            {
                if (Session.LoginUser.ProductRight.Contains(((Int32) StationRightType.ProductManager).ToString()) ||
                    Session.LoginUser.ProductRight.Contains(((Int32)StationRightType.ProductLeader).ToString()))
                {
                    this.button_Del.Visible = true;
                }
                this.button_Add.Visible = true;
            }
            #endregion
        }

        /// <summary>
        /// 加载树控件
        /// </summary>
        private void treeControl_Load(object sender, EventArgs e)
        {
            // The tree is filled when the tree control loads; the grid is filled separately in the
            // Activated handler.
            RefreshTree();
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        private void SoftwareListForm_Activated(object sender, EventArgs e)
        {
            // The indicator column is sized from the largest row number this page can show: 14
            // pixels per digit of pageIndex*pageSize, at least 35. For example page 4 of 25 gives
            // 100, three digits, 42 pixels; page 1 gives 25, two digits, 28, raised to 35. It uses
            // the page index from before the reset below.
            this.DrawRowIndicator(this.gridView, Math.Max(35, ((_pageIndex * _pageSize).ToString().Length) * 14));

            //查询数据库
            this._isAdvanceQuery = false;
            // Each activation resets the paging, keyword and type filter, so the grid reopens on
            // the first unfiltered page.
            this._pageIndex = 1;
            this._keyword = "";

            typeId = 0;
            // The result is bound without a null check; QueryDatabases returns null only for an
            // advanced query, and _isAdvanceQuery was just set to false.
            this._software = QueryDatabases(this._isAdvanceQuery, typeId);

            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();

            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);

            // The watermark is set again on each activation.
            TextBoxTools.SetWatermark(this.textBox_Query, "请输入查询关键词");
        }

        #endregion

        /// <summary>
        /// 添加按钮
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            // With no type chosen, the first tree node is used as the default type for the new
            // record; if the tree has no DeviceType node, the name becomes empty and the id 0.
            if (SoftwareListForm.typeId == 0 || SoftwareListForm.NodeName == string.Empty)
            {
                var rootNode = this.treeControl.FirstNode as DeviceType;
                SoftwareListForm.NodeName = rootNode == null ? "" : rootNode.TypeName;
                SoftwareListForm.typeId = rootNode == null ? 0 : rootNode.Id;
            }
           

            SoftwareDetailedForm dia = new SoftwareDetailedForm();
            dia.Btn = BtnFunctionType.New;
            // Subscribed only while the modal dialog is open so the dialog can ask this form to
            // reload, and removed right after so the dialog keeps no reference to this form.
            dia.RefeshDataSource += Form_RefeshDataSource;
            dia.CurrentTypeName = NodeName;
            dia.ShowDialog();
            dia.RefeshDataSource -= Form_RefeshDataSource;
            // A cancelled dialog changed nothing, so the extra reload is skipped.
            if (dia.IsCancel)
                return;
            // Reloads with the static typeId, so the list stays filtered to the type the record
            // was added under.
            this._software = QueryDatabases(this._isAdvanceQuery, SoftwareListForm.typeId);

            if (this._software == null) return;
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }
        /// <summary>
        /// The reload the detail dialog can trigger while it is still open: it reloads the current
        /// page for the static typeId and leaves the grid unchanged if the query returns null.
        /// </summary>
        void Form_RefeshDataSource(object sender, EventArgs e)
        {
            this._software = QueryDatabases(this._isAdvanceQuery, SoftwareListForm.typeId);

            if (this._software == null) return;
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            //检查权限
            SoftWareInfo software = this.gridView.GetRow(this.gridView.FocusedRowHandle) as SoftWareInfo;
            // Nothing to delete when no data row is focused.
            if (software == null)
                return;

            // Only managers and leaders may go on; the empty branch is the allowed case and every
            // other user sees the message and stops.
            if (Session.LoginUser.ProductRight.Contains(((Int32)StationRightType.ProductManager).ToString()) ||
                Session.LoginUser.ProductRight.Contains(((Int32)StationRightType.ProductLeader).ToString()))
            {

            }
            else
            {
                XtraMessageBox.Show("除了主管，其他人不能删除非自己上传的软件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // Only Yes deletes; any other answer skips the deletion, but the reload below still
            // runs.
            if (DialogResult.Yes == XtraMessageBox.Show("确认删除选中信息吗?删除后数据不可恢复.", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                //删除数据库
                bool flag = this.DeleteDatabases();
                // On failure the grid is not reloaded, so rows the user selected stay visible.
                if (!flag)
                {
                    XtraMessageBox.Show("删除失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }

                //判断是否需要前翻一页
                if (this.gridView.GetSelectedRows().Count() == this.gridView.DataRowCount && this._pageIndex > 1)
                {
                    // If every row on this page was selected and deleted, the page is empty, so
                    // the query moves back one page; on page 1 it stays.
                    this._pageIndex--;
                }
            }

            //数据库查询
            this._software = QueryDatabases(this._isAdvanceQuery, 0);

            // Reloads with type 0, so after a delete the list shows all types even if a tree type
            // was chosen.
            if (this._software == null) return;
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// 查询全部按钮
        /// </summary>
        private void button_All_Click(object sender, EventArgs e)
        {
            // Clears keyword, page and static typeId, so the later add dialog and reloads also
            // start unfiltered.
            this._isAdvanceQuery = false;
            this._pageIndex = 1;
            this._keyword = "";

            typeId = 0;
            this._software = QueryDatabases(this._isAdvanceQuery, 0);

            if (this._software == null) return;
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void button_Query_Click(object sender, EventArgs e)
        {
            this._isAdvanceQuery = false;
            this._pageIndex = 1;
            // The trimmed text is kept in _keyword, so later page changes and reloads repeat this
            // keyword until it is cleared.
            this._keyword = this.textBox_Query.Text.Trim();

            // The keyword search runs over all types (type 0), ignoring the tree selection, though
            // the static typeId is not cleared.
            this._software = QueryDatabases(this._isAdvanceQuery, 0);

            if (this._software == null) return;
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        //画空记录
        private void gridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // Draws a message in the empty grid area only when the view has no rows.
            if (this.gridView.RowCount == 0)
            {
                // A new font is built on each empty-grid repaint.
                System.Drawing.Font font = new System.Drawing.Font("微软雅黑", 10, System.Drawing.FontStyle.Bold);
                // The text is placed 25 pixels in and 20 pixels down from the top-left of the
                // empty area.
                System.Drawing.Rectangle r = new System.Drawing.Rectangle(e.Bounds.Left + 25, e.Bounds.Top + 20, e.Bounds.Width - 5, e.Bounds.Height);
                e.Graphics.DrawString("没有查询到数据！", font, System.Drawing.Brushes.Black, r);
            }
        }

        /// <summary>
        /// 翻页控件
        /// </summary>
        private void pageCtrl_CurrentPageChange(object sender, EventArgs e)
        {
            // Page index and size are read back from the pager, since it may have changed either.
            this._pageIndex = this.pageCtrl.PageIndex;
            this._pageSize = this.pageCtrl.Pagesize;
            // The indicator width is recomputed because the largest row number grows with the
            // page; see the Activated handler for the formula.
            this.DrawRowIndicator(this.gridView, Math.Max(35, ((_pageIndex * _pageSize).ToString().Length) * 14));
            //数据库查询
            this._software = QueryDatabases(this._isAdvanceQuery, _queryTypeId);

            // Bound with no null check, unlike the other reload paths; this relies on
            // _isAdvanceQuery being false.
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        //绘制序号
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only real data rows get a number; negative handles are group or special rows. The
            // number continues across pages: page 3 of 25, row handle 0 shows (3-1)*25+0+1 = 51.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = ((_pageIndex - 1) * _pageSize + e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 列表双击显示属性框
        /// </summary>
        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test is done before the button check so the row test below can use it.
            GridHitInfo hit = this.gridView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks > 1)//鼠标左键双击
            {
                // Double clicks on headers, the indicator column or empty space do nothing.
                if (hit.InRow)
                {
                    SoftwareDetailedForm dia = new SoftwareDetailedForm();
                    dia.Btn = BtnFunctionType.Edit;

                    // The record comes from the focused row; a click on a row normally focuses it
                    // first, so this is the row that was double-clicked.
                    SoftWareInfo software = this.gridView.GetRow(this.gridView.FocusedRowHandle) as SoftWareInfo;
                    dia.softwareInfo = software;
                    // The record's own type name is shown, not the tree selection.
                    dia.CurrentTypeName = software.TypeName;
                    dia.RefeshDataSource += Form_RefeshDataSource;
                    dia.ShowDialog();
                    dia.RefeshDataSource -= Form_RefeshDataSource;
                    //如果点击的按钮是取消，那么就不用再刷新gridControl的数据了
                    if (dia.IsCancel)
                        return;

                    //数据库查询
                    this._software = QueryDatabases(this._isAdvanceQuery, typeId);

                    if (this._software == null) return;
                    this.gridControl.DataSource = _software;
                    this.gridControl.RefreshDataSource();
                    this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
                }
            }
        }

        #region 树控件


        /// <summary>
        /// 树菜单项目选择响应事件
        /// </summary>
        void treeControl_MenuItemClick(object obj, int type)
        {
            // obj is the data of the tree node the menu acted on; it can be null, and only the add
            // branch checks for that.
            DeviceType currentType = obj as DeviceType;
            // type is the menu action number from TreeControl: 1 adds a child type, 2 renames, 3
            // deletes.
            switch (type)
            {
                case 1:
                    TypeEditForm dia1 = new TypeEditForm();
                    dia1.Text = "添加类型";
                    dia1.Label_type = "类型名称";
                    dia1.btnFunction = BtnFunctionType.New;
                    dia1.LabelVisible = true;
                    // The add dialog is filled with the selected type's name, which it displays;
                    // the text it returns in TypeName becomes the new type's name.
                    if (currentType != null)
                        dia1.TypeName = currentType.TypeName;
                    else dia1.TypeName = "";
                    dia1.ShowDialog();
                    if (!dia1.IsButontOk) return;

                    DeviceType newType = new DeviceType()
                    {
                        ParentId = 0,
                        TypeName = dia1.TypeName
                    };
                    // Without a selected node the new type goes at the root with ParentId 0;
                    // otherwise it becomes a child of the selected type.
                    if (currentType != null) newType.ParentId = currentType.Id;

                    //添加数据库
                    var result = SoftwareTypeBLL.AddSoftwareType(newType);
                    // A result of 1 means success, and data then holds the new type's id as text,
                    // which is parsed and put into the tree node so later edits and filters use
                    // the stored id.
                    if (result.result == 1 && result != null)
                    {
                        newType.Id = int.Parse(result.data.ToString());
                        treeControl.AddTreeNode(new TreeNode()
                        {
                            Id = newType.Id.ToString(),
                            ParentId = newType.ParentId.ToString(),
                            Name = newType.TypeName,
                            DataContent = newType
                        });
                    }
                    else
                    {
                        XtraMessageBox.Show("添加失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case 2:
                    TypeEditForm dia2 = new TypeEditForm();
                    dia2.Text = "修改类型";
                    dia2.Label_type = "类型名称";
                    dia2.TypeName = currentType.TypeName;
                    dia2.btnFunction = BtnFunctionType.Edit;
                    dia2.LabelVisible = true;
                    dia2.ShowDialog();
                    if (!dia2.IsButontOk) return;

                    //修改数据库
                    currentType.TypeName = dia2.TypeName;
                    if (SoftwareTypeBLL.ModifySoftwareType(currentType))
                    {
                        treeControl.ModifyTreeNode(new TreeNode()
                        {
                            Id = currentType.Id.ToString(),
                            ParentId = currentType.ParentId.ToString(),
                            Name = currentType.TypeName,
                            DataContent = currentType
                        });
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case 3:
                    // Only No cancels; closing the box by other means continues with the delete.
                    if (XtraMessageBox.Show("是否删除选中项？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    //修改数据库
                    if (SoftwareTypeBLL.DeleteSoftwareType(new List<DeviceType> { currentType }))
                    {
                        treeControl.DeleteTreeNode(new TreeNode()
                        {
                            Id = currentType.Id.ToString(),
                            ParentId = currentType.ParentId.ToString(),
                            Name = currentType.TypeName,
                            DataContent = currentType
                        });
                    }
                    else
                    {
                        XtraMessageBox.Show("删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                default:
                    break;
            }
        }

        #region 操作子处理函数
        /// <summary>
        /// 添加
        /// </summary>
        void AddNewType(DeviceType selectedType)
        {
            // Opens SoftwareTypeForm as a child of selectedType; the dialog itself saves the type,
            // and this method only adds the returned type to the tree and remembers it as the
            // current type.
            SoftwareTypeForm dia = new SoftwareTypeForm();
            dia.selectedType = selectedType;
            dia.btnFunction = BtnFunctionType.New;
            if (selectedType != null)
                dia.parentName = selectedType.TypeName;
            else dia.parentName = null;
            dia.StartPosition = FormStartPosition.CenterParent;
            dia.ShowDialog();

            // The tree is changed only when the dialog reports success; otherwise nothing changes.
            if (dia.IsSuccese)
            {
                //添加到数据库
                DeviceType newType = dia.SoftwareType;
                this._currentType = newType;
                //添加到树
                TreeNode node = new TreeNode() { Id = newType.Id.ToString(), Name = newType.TypeName, ParentId = newType.ParentId.ToString(), DataContent = newType };
                treeControl.AddTreeNode(node);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        void ModifyType(DeviceType selectedType)
        {
            // Same flow as AddNewType but in edit mode: the dialog saves the change and the
            // returned type replaces the matching tree node.
            SoftwareTypeForm dia = new SoftwareTypeForm();
            dia.selectedType = selectedType;
            dia.btnFunction = BtnFunctionType.Edit;
            dia.StartPosition = FormStartPosition.CenterParent;
            if (selectedType != null)
                dia.parentName = selectedType.TypeName;
            else dia.parentName = null;
            dia.ShowDialog();

            if (dia.IsSuccese)
            {
                //添加到数据库
                DeviceType newType = dia.SoftwareType;
                this._currentType = newType;
                //添加到树
                TreeNode node = new TreeNode() { Id = newType.Id.ToString(), Name = newType.TypeName, ParentId = newType.ParentId.ToString(), DataContent = newType };
                treeControl.ModifyTreeNode(node);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        void DeleteType(DeviceType selectedType)
        {
            // A null type does nothing and shows no message.
            if (selectedType != null)
            {
                List<DeviceType> types = new List<DeviceType>();
                types.Add(selectedType);
                if (SoftwareTypeBLL.DeleteSoftwareType(types))
                {
                    TreeNode node = new TreeNode() { Id = selectedType.Id.ToString(), Name = selectedType.TypeName, ParentId = selectedType.ParentId.ToString(), DataContent = selectedType };
                    treeControl.DeleteTreeNode(node);
                }
                else
                    XtraMessageBox.Show("删除软件类型失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 是否需要绘制行序号
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="width"></param>
        public void DrawRowIndicator(DevExpress.XtraGrid.Views.Grid.GridView gv, int width = 35)
        {
            // Sets only the indicator column's width; the row numbers themselves are drawn by
            // gridView_CustomDrawRowIndicator.
            gv.IndicatorWidth = width;
        }

        /// <summary>
        /// 查询数据库获取数据
        /// </summary>
        /// <param name="IsAdvance">是否为高级条件查询</param>
        /// <returns></returns>
        public List<SoftWareInfo> QueryDatabases(bool IsAdvance, int typeID = 0)
        {
            // Recorded before the branch so a page change repeats the last type filter, including
            // type 0 when a handler asked for all types.
            _queryTypeId = typeID;
            // The advanced branch returns null, and each caller that checks for null leaves the
            // grid and pager as they were.
            if (IsAdvance)
            {
                return null;
            }
            else
                return this._softwareObj.QueryByKeyword(this._pageIndex, this._pageSize, this._keyword, typeID, out this._total);
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        /// <returns></returns>
        public bool DeleteDatabases()
        {
            try
            {
                // Selected handles rather than the focused row, because the grid allows
                // multi-select and all selected records are deleted in one call.
                List<int> rows = this.gridView.GetSelectedRows().ToList();
                List<SoftWareInfo> modules = new List<SoftWareInfo>();
                foreach (var row in rows)
                {
                    //获取当前行数据
                    SoftWareInfo module = this.gridView.GetRow(row) as SoftWareInfo;
                    // Handles that do not map to a SoftWareInfo, such as group rows, are skipped
                    // instead of failing the batch.
                    if (module == null) continue;

                    modules.Add(module);
                }

                return _softwareObj.DeleteData(modules);

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "删除信息异常", ex);
                // Any exception while reading rows or deleting is logged and reported as a failed
                // delete, so callers only need to test the flag.
                return false;
            }
        }

        #region 树添加、删除等操作
        public void RefreshTree()
        {
            this._listSoftType = SoftwareTypeBLL.GetAllSoftwareType();
            // Cleared first so repeated refreshes rebuild the node list instead of appending
            // duplicates.
            this._nodes.Clear();
            this._listSoftType.ForEach(d =>
            {
                // Ids are turned into strings because TreeNode links children to parents by string
                // Id and ParentId; DataId keeps the numeric type id, the value the grid handlers
                // pass to FindTreeListNodeByDataIdExpend.
                this._nodes.Add(new TreeNode() { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d, DataId = d.Id });
            });
            // The tree is rebuilt from the whole flat list.
            treeControl.RefreshTree(this._nodes);
        }

        /// <summary>
        /// 树控件上选择节点改变响应事件
        /// </summary>
        private void treeControl_SelectionChanged(object obj)
        {
            // Set to false while a grid row syncs the tree, so the resulting selection does not
            // requery and replace the grid the user is working in.
            if (!canRefreshSystem)
            {
                return;
            }
            if (obj == null)
            {
                // Deselecting clears the chosen type, but the grid keeps its current rows until
                // another query runs.
                typeId = 0;
                NodeName = "";
            }
            else
            {
                this._currentType = obj as DeviceType;
                // A new type always starts from page 1, since the old page may not exist in the
                // filtered list.
                this._pageIndex = 1;
                // The static typeId and NodeName are updated, so the add dialog and later
                // type-filtered reloads follow the tree selection.
                typeId = this._currentType.Id;
                NodeName = this._currentType.TypeName;
                //查询数据库
                this._software = QueryDatabases(this._isAdvanceQuery, typeId);

                if (this._software == null) return;
                this.gridControl.DataSource = _software;
                this.gridControl.RefreshDataSource();
                this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
            }
        }

        #endregion

        /// <summary>
        /// 右键刷新按钮
        /// </summary>
        private void toolStripMenuItem_Refresh_Click(object sender, EventArgs e)
        {
            //数据库查询
            this._software = QueryDatabases(this._isAdvanceQuery, 0);

            // Refresh keeps the current page and keyword but queries all types (type 0).
            if (this._software == null) return;
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// 右键编辑按钮
        /// </summary>
        private void toolStripMenuItem_Edit_Click(object sender, EventArgs e)
        {
            // Edit works on one record at a time; with several rows selected it only warns.
            List<int> list = this.gridView.GetSelectedRows().ToList();
            if (list.Count > 1)//当选中的大于1个时，不让其进入编辑界面
            {
                XtraMessageBox.Show("不可[编辑]多个项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                SoftwareDetailedForm dia = new SoftwareDetailedForm();
                dia.Btn = BtnFunctionType.Edit;

                // Opens the focused row's record; this dialog is opened without the refresh
                // subscription or type name that the double-click path sets.
                SoftWareInfo software = this.gridView.GetRow(this.gridView.FocusedRowHandle) as SoftWareInfo;
                dia.softwareInfo = software;
                dia.ShowDialog();
                //如果点击的按钮是取消，那么就不用再刷新gridControl的数据了
                if (dia.IsCancel)
                    return;

                //数据库查询
                this._software = QueryDatabases(this._isAdvanceQuery, 0);

                if (this._software == null) return;
                this.gridControl.DataSource = _software;
                this.gridControl.RefreshDataSource();
                this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
            }
        }

        /// <summary>
        /// 右键显示全部按钮
        /// </summary>
        private void toolStripMenuItem_DisAll_Click(object sender, EventArgs e)
        {
            // Same reset as the Query All button: keyword, page and static typeId are cleared.
            this._isAdvanceQuery = false;
            this._pageIndex = 1;
            this._keyword = "";

            typeId = 0;
            this._software = QueryDatabases(this._isAdvanceQuery, 0);

            if (this._software == null) return;
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        /// <summary>
        /// 右键删除按钮
        /// </summary>
        private void toolStripMenuItem_Delete_Click(object sender, EventArgs e)
        {
            // Unlike the Delete button, this path has no rights check of its own; it is reachable
            // only when contextMenuStrip_Opening has made the item visible.
            if (DialogResult.Yes == XtraMessageBox.Show("确认删除选中信息吗?删除后数据不可恢复.", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                //删除数据库
                bool flag = this.DeleteDatabases();
                if (!flag)
                {
                    XtraMessageBox.Show("删除失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                //数据库查询
                this._software = QueryDatabases(this._isAdvanceQuery, 0);

                if (this._software == null) return;
                this.gridControl.DataSource = _software;
                this.gridControl.RefreshDataSource();
                this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
            }
        }

        /// <summary>
        /// 当选中数据改变时，如果数据大于1，就禁用编辑按钮
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Runs on every cell text request, so the Edit item's enabled state follows the
            // selection each time the grid paints; the display text itself is left unchanged.
            List<int> list = this.gridView.GetSelectedRows().ToList();
            if (list.Count > 1)//当选中的大于1个时，禁用编辑按钮
            {
                toolStripMenuItem_Edit.Enabled = false;
            }
            else
                toolStripMenuItem_Edit.Enabled = true;
        }

        #region 设置软件类型（拖放）     

        /// <summary>
        /// Row handle under the mouse at the last mouse-down; the drag in gridControl_MouseMove
        /// starts from this row.
        /// </summary>
        int _selectedRowHandel;
        private void gridControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Any move with the left button held starts a drag of the row noted at mouse-down;
            // moves without a button do nothing.
            if (e.Button == MouseButtons.Left)
            {
                List<SoftWareInfo> softwares = new List<SoftWareInfo>();
                SoftWareInfo software = this.gridView.GetRow(_selectedRowHandel) as SoftWareInfo;
                // Mouse-down on a header or empty space gives a handle with no SoftWareInfo, so no
                // drag starts.
                if (software == null) return;
                softwares.Add(software);

                if (softwares.Count == 0) return;

                // The selection is reduced to the dragged row so the grid shows which record is
                // being moved.
                this.gridView.ClearSelection();
                this.gridView.SelectRow(_selectedRowHandel);
                this.gridView.FocusedRowHandle = _selectedRowHandel;

                // Only one record is dragged, wrapped in a list because the tree drop handler
                // expects a List<SoftWareInfo>.
                this.gridControl.DoDragDrop(softwares, DragDropEffects.Copy);
            }
        }



        /// <summary>
        /// 树结点有数据拖入响应事件
        /// </summary>
        private void treeControl_DragDropEvent(SYLERO.CarManager.Model.TreeNode node, object obj)
        {
            // The drop target becomes the current type.
            this._currentType = node.DataContent as DeviceType;
            // Other drop data gives null and is ignored; only the first item of the list is moved.
            List<SoftWareInfo> softwares = obj as List<SoftWareInfo>;
            if (softwares == null) return;

            // Dropping on the record's own type is refused, since it would change nothing.
            if (softwares[0].TypeId == this._currentType.Id)
            {
                XtraMessageBox.Show(string.Format("不能将【{0}】移动到【{1}】", softwares[0].Name, this._currentType.TypeName), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (XtraMessageBox.Show(string.Format("您确定要将【{0}】移动到【{1}】下吗", softwares[0].Name, this._currentType.TypeName), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            //修改数据库
            int oldTypeId = softwares[0].TypeId;
            softwares[0].TypeId = this._currentType.Id;
            bool flag = this._softwareObj.ModifyData(softwares[0]);
            if (!flag)
            {
                // The old type id is put back after a failed save so the grid's object still
                // matches the stored record.
                softwares[0].TypeId = oldTypeId;
                XtraMessageBox.Show("修改失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            _isAdvanceQuery = false;
            // After a move the list switches to the target type from page 1, so the moved record
            // is shown under its new type.
            _pageIndex = 1;
            _keyword = "";

            typeId = this._currentType.Id;
            this._software = QueryDatabases(this._isAdvanceQuery, typeId);

            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
        }
        #endregion


        /// <summary>
        /// 历史记录按钮
        /// </summary>
        private void ToolStripMenuItem_history_Click(object sender, EventArgs e)
        {
            // History is shown for the focused record only, looked up by its Id.
            SoftWareInfo software = this.gridView.GetRow(this.gridView.FocusedRowHandle) as SoftWareInfo;
            if (software == null) return;
            HistorySoftWareForm dia = new HistorySoftWareForm(software.Id);
            dia.StartPosition = FormStartPosition.CenterParent;
            dia.ShowDialog();
        }

        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Hit testing finds the row clicked; the focused row may not be updated yet when
            // RowClick fires.
            GridHitInfo hit = this.gridView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left)//鼠标左键单击
            {
                if (hit.InRow)
                {
                    SoftWareInfo software = this.gridView.GetRow(hit.RowHandle) as SoftWareInfo;
                    if (software == null) return;

                    // The tree is moved to the record's type with tree-driven queries paused, then
                    // they are allowed again; this is also the first point where canRefreshSystem
                    // becomes true.
                    canRefreshSystem = false;
                    treeControl.FindTreeListNodeByDataIdExpend(software.TypeId);
                    canRefreshSystem = true;
                }
            }
        }

        private void gridControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                GridHitInfo hit = this.gridView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                List<SoftWareInfo> softwares = new List<SoftWareInfo>();
                // Only the row handle is kept; a hit on no row gives a negative handle, which the
                // drag then ignores since no record maps to it.
                _selectedRowHandel = hit.RowHandle;
            }
            catch (Exception)
            {
            }

        }

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu items depend on the focused record; without one the items keep whatever
            // visibility they had last time.
            SoftWareInfo software = this.gridView.GetRow(this.gridView.FocusedRowHandle) as SoftWareInfo;

            if (software == null) return;
            // Every rights-based item is hidden first so the checks below start from a known state
            // each time the menu opens.
            toolStripMenuItem_Delete.Visible = false;
            toolStripMenuItem_Edit.Visible = false;
            this.过期ToolStripMenuItem.Visible = false;
            this.恢复在用ToolStripMenuItem.Visible = false;
            this.toolStripMenuItem_Delete.Visible = false;
            // Managers and leaders may act on any record; operators only on records whose StaffId
            // matches their own.
            if ( Session.LoginUser.ProductRight.Contains(((Int32)StationRightType.ProductManager).ToString()) ||
                Session.LoginUser.ProductRight.Contains(((Int32)StationRightType.ProductLeader).ToString()) ||
                (Session.LoginUser.ProductRight.Contains(((Int32)StationRightType.ProductOperator).ToString()) && software.StaffId == Session.LoginUser.StaffId))
            {
                // Delete stays limited to managers and leaders, matching the Delete button's
                // check.
                if (Session.LoginUser.ProductRight.Contains(((Int32)StationRightType.ProductManager).ToString()) ||
                    Session.LoginUser.ProductRight.Contains(((Int32)StationRightType.ProductLeader).ToString()))
                {
                    toolStripMenuItem_Delete.Visible = true;
                }
                toolStripMenuItem_Edit.Visible = true;
                this.过期ToolStripMenuItem.Visible = true;
                this.恢复在用ToolStripMenuItem.Visible = true;
            }
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keyboard or code focus changes sync the tree too, with the same suppression of
            // tree-driven queries as gridView_RowClick.
            SoftWareInfo software = this.gridView.GetRow(this.gridView.FocusedRowHandle) as SoftWareInfo;
            if (software == null) return;
            canRefreshSystem = false;
            treeControl.FindTreeListNodeByDataIdExpend(software.TypeId);
            canRefreshSystem = true;
        }

        private void 过期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SoftWareInfo software = this.gridView.GetRow(this.gridView.FocusedRowHandle) as SoftWareInfo;
            if (software == null) return;
            // Marks the record as overdue (1); 恢复在用 sets 0 back. The flag is changed on the grid's
            // object and saved, then the page is reloaded to show the new state.
            software.IsOverdue = 1;
            this._softwareObj.ModifyData(software);
            //数据库查询
            this._software = QueryDatabases(this._isAdvanceQuery, typeId);

            if (this._software == null) return;
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }

        private void 恢复在用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SoftWareInfo software = this.gridView.GetRow(this.gridView.FocusedRowHandle) as SoftWareInfo;
            if (software == null) return;
            // Clears the overdue flag (0) on the focused record and saves it.
            software.IsOverdue = 0;
            this._softwareObj.ModifyData(software);
            //数据库查询
            this._software = QueryDatabases(this._isAdvanceQuery, typeId);

            if (this._software == null) return;
            this.gridControl.DataSource = _software;
            this.gridControl.RefreshDataSource();
            this.pageCtrl.SetPageCtrl(this._pageIndex, this._pageSize, this._total);
        }
    }
}
