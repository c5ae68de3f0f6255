/*
 * Edits the product definition held in _systemInfo. The top panel holds the base fields, one grid
 * lists the groups, and a second grid shows the items of the focused group. SetSystemInfo loads a
 * product and binds its group list. The Add methods use GetGroup to put devices, software or
 * documents into a group of the matching type, creating the group if needed, and ShowItems
 * rebuilds the item grid for the focused group's type. GetSystemInfo writes the edited fields back
 * into the same object and returns it, so the grids and the caller share one object graph.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.PlatformBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 产品定义编辑控件：基本信息、分组（硬件、软件、文档、任务）及分组内的物料
    /// </summary>
    public class SystemInerTypeControl : UserControl
    {
        /// <summary>
        /// The product being edited. Every member reads and writes this one object, and
        /// SetSystemInfo replaces it.
        /// </summary>
        private SystemInfo _systemInfo = new SystemInfo();
        /// <summary>
        /// Written to IsSoftware by GetSystemInfo. SetSystemInfo sets it from the product, and
        /// SetTypeName can override it afterwards.
        /// </summary>
        private bool _isSoftware;
        private System.ComponentModel.IContainer components = null;
        private Panel panel_top;
        private TextEdit textEdit_No;
        private TextEdit textEdit_Name;
        private TextEdit textEdit_Model;
        private TextEdit textEdit_Type;
        private ComboBox comboBox_Factory;
        private SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl_group;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_group;
        private DevExpress.XtraGrid.GridControl gridControl_item;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_item;
        private FlowLayoutPanel panel_groupButtons;
        private SimpleButton simpleButton_addGroup;
        private SimpleButton simpleButton_editGroup;
        private SimpleButton simpleButton_deleteGroup;
        private SimpleButton simpleButton_deleteItem;

        public SystemInerTypeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置产品类型名称，及是否为软件产品
        /// </summary>
        public void SetTypeName(string typeName, bool isSoftware)
        {
            // Call after SetSystemInfo: SetSystemInfo resets _isSoftware from the product, and it
            // keeps this type text only when the product's TypeName is empty.
            textEdit_Type.Text = typeName;
            _isSoftware = isSoftware;
        }

        /// <summary>
        /// 加载厂商
        /// </summary>
        public void Init()
        {
            var factories = PlatformListFormBLL.GetAllFactoryInfo();
            comboBox_Factory.DataSource = factories;
            comboBox_Factory.DisplayMember = "FactoryName";
            // SelectedItem becomes null when no factory's Id matches the product's FactoryId.
            comboBox_Factory.SelectedItem = factories.FirstOrDefault(f => f.Id == _systemInfo.FactoryId);
            // With no match, the stored FactoryName is shown as free text so the value is not
            // lost.
            if (comboBox_Factory.SelectedItem == null) comboBox_Factory.Text = _systemInfo.FactoryName;
        }

        /// <summary>
        /// 显示产品定义
        /// </summary>
        /// <param name="model">产品（取其中的产品定义）</param>
        /// <param name="isShowGroups">是否显示分组</param>
        public void SetSystemInfo(ProductionSystemInfo model, bool isShowGroups)
        {
            // A product with a null SystemInfo is edited as a new, empty definition.
            _systemInfo = model.SystemInfo ?? new SystemInfo();
            _isSoftware = _systemInfo.IsSoftware;
            textEdit_No.Text = _systemInfo.No;
            textEdit_Name.Text = _systemInfo.Name;
            textEdit_Model.Text = _systemInfo.Model;
            // An empty TypeName leaves any text set earlier through SetTypeName in place.
            if (!string.IsNullOrEmpty(_systemInfo.TypeName)) textEdit_Type.Text = _systemInfo.TypeName;
            comboBox_Factory.Text = _systemInfo.FactoryName;
            // Hiding the split container hides both grids, but the groups are still bound and are
            // still returned by GetSystemInfo.
            splitContainerControl1.Visible = isShowGroups;
            gridControl_group.DataSource = _systemInfo.SystemInerTypes;
            gridControl_group.RefreshDataSource();
            // Rebuilds the item grid for whichever group is focused after the rebind.
            ShowItems();
        }

        /// <summary>
        /// 取得编辑后的产品定义，名称为空时返回null
        /// </summary>
        public SystemInfo GetSystemInfo()
        {
            // An empty or blank name shows a message and returns null without writing anything
            // back.
            if (string.IsNullOrEmpty(textEdit_Name.Text.Trim()))
            {
                XtraMessageBox.Show("产品名称不能为空", "提示", MessageBoxButtons.OK);
                return null;
            }
            _systemInfo.No = textEdit_No.Text.Trim();
            _systemInfo.Name = textEdit_Name.Text.Trim();
            _systemInfo.Model = textEdit_Model.Text.Trim();
            // Text typed into the combo without picking a list entry gives FactoryId 0 and keeps
            // the typed text as FactoryName.
            var factory = comboBox_Factory.SelectedItem as FactoryInfo;
            _systemInfo.FactoryId = factory == null ? 0 : factory.Id;
            _systemInfo.FactoryName = factory == null ? comboBox_Factory.Text : factory.FactoryName;
            _systemInfo.IsSoftware = _isSoftware;
            // DefinePersonId 0 means unset, so it is filled with the logged-in staff member. The
            // name falls back to the user name when the staff name is null.
            if (_systemInfo.DefinePersonId == 0)
            {
                _systemInfo.DefinePersonId = Session.LoginUser.StaffInfo.Id;
                _systemInfo.DefinePersonName = Session.LoginUser.StaffInfo.Name ?? Session.LoginUser.UserName;
            }
            // DateTime.MinValue means the date was never set, so it is stamped with the current
            // time.
            if (_systemInfo.AplicateDate == DateTime.MinValue) _systemInfo.AplicateDate = DateTime.Now;
            return _systemInfo;
        }

        /// <summary>
        /// 设置是否可编辑
        /// </summary>
        public void SetEnable(bool enable)
        {
            // Locks the base fields, hides the group and item buttons, and switches item-grid
            // editing. The group grid itself stays usable for browsing.
            panel_top.Enabled = enable;
            panel_groupButtons.Visible = enable;
            gridView_item.OptionsBehavior.Editable = enable;
        }

        /// <summary>
        /// 添加硬件
        /// </summary>
        public void AddDeviceInfo(DeviceInfo device)
        {
            // GetGroup also moves focus to the chosen group, so ShowItems then shows the list that
            // was just extended.
            var type = GetGroup(InrgroupType.硬件);
            type.SystemDevices.Add(CreateSystemDevice(device));
            ShowItems();
        }

        /// <summary>
        /// 给选中的硬件添加子物料
        /// </summary>
        public void AddChideDevce(DeviceInfo device)
        {
            // The parent is the focused row of the item grid. When that grid shows software,
            // documents or tasks, the cast gives null and the message is shown.
            var parent = gridView_item.GetRow(gridView_item.FocusedRowHandle) as SystemDevice;
            if (device == null || parent == null)
            {
                XtraMessageBox.Show("请先选中一项硬件", "提示", MessageBoxButtons.OK);
                return;
            }
            var child = CreateSystemDevice(device);
            // The child is linked by the parent's DeviceId, not by a group or row id.
            child.ParentId = parent.DeviceId;
            // The child goes into the parent's own collection, which the item grid does not
            // display, so a message confirms the add instead of a refresh.
            parent.子件集.Add(child);
            XtraMessageBox.Show(string.Format("已为【{0}】添加子物料【{1}】", parent.DeviceName, device.Name), "提示", MessageBoxButtons.OK);
        }

        /// <summary>
        /// 添加软件
        /// </summary>
        public void AddSoftWareInfo(ProductionSoftWareInfo software)
        {
            GetGroup(InrgroupType.软件).ProductionSoftWareInfos.Add(software);
            ShowItems();
        }

        /// <summary>
        /// 添加文档
        /// </summary>
        public void AddDocmentInfo(ProductionDocmentInfo docment)
        {
            GetGroup(InrgroupType.文档).SystemDocments.Add(docment);
            ShowItems();
        }

        /// <summary>
        /// Copies the display fields from the device and starts the quantity at 1.
        /// </summary>
        private static SystemDevice CreateSystemDevice(DeviceInfo device)
        {
            return new SystemDevice
            {
                DeviceId = device.Id,
                DeviceName = device.Name,
                No = device.No,
                DeviceModel = device.Model,
                Brand = device.Brand,
                Unit = device.Unit,
                Num = 1
            };
        }

        /// <summary>
        /// 选中的分组为该类型时取选中分组，否则取该类型的第一个分组，没有就新建
        /// </summary>
        private SystemInerType GetGroup(InrgroupType type)
        {
            // Order of choice: the focused group if its type matches, otherwise the first group of
            // that type, otherwise a new one. For example, adding software while a document group
            // is focused picks the first software group.
            var group = gridView_group.GetRow(gridView_group.FocusedRowHandle) as SystemInerType;
            if (group == null || group.Type != type)
                group = _systemInfo.SystemInerTypes.FirstOrDefault(t => t.Type == type);
            if (group == null)
            {
                // The new group's Name is read from a temporary instance with the same Type, so it
                // equals that type's display name.
                group = new SystemInerType { Name = new SystemInerType { Type = type }.TypeName, Type = type };
                _systemInfo.SystemInerTypes.Add(group);
                gridControl_group.DataSource = _systemInfo.SystemInerTypes;
                gridControl_group.RefreshDataSource();
            }
            // Sets the row handle from the group's list index. This also raises FocusedRowChanged,
            // which calls ShowItems.
            gridView_group.FocusedRowHandle = _systemInfo.SystemInerTypes.IndexOf(group);
            return group;
        }

        /// <summary>
        /// 显示选中分组的内容
        /// </summary>
        private void ShowItems()
        {
            var group = gridView_group.GetRow(gridView_group.FocusedRowHandle) as SystemInerType;
            // Columns are cleared first, because each group type shows a different column set.
            gridView_item.Columns.Clear();
            if (group == null)
            {
                gridControl_item.DataSource = null;
                return;
            }
            IList rows;
            // Software, documents and tasks have their own cases; any other type, hardware
            // included, shows the group's devices.
            switch (group.Type)
            {
                case InrgroupType.软件:
                    rows = group.ProductionSoftWareInfos;
                    AddColumns("软件名称", "SoftWareInfo.Name", "版本", "SoftWareInfo.Version", "软件类型", "SoftWareInfo.TypeName");
                    break;
                case InrgroupType.文档:
                    rows = group.SystemDocments;
                    AddColumns("文档名称", "DocmentInfo.Name", "文档类型", "DocmentInfo.TypeName", "上传人", "DocmentInfo.StaffName");
                    break;
                case InrgroupType.任务:
                    rows = group.SystemTasks;
                    AddColumns("任务", "Name", "描述", "Describle");
                    break;
                default:
                    rows = group.SystemDevices;
                    AddColumns("材料名称", "DeviceName", "物料编号", "No", "型号", "DeviceModel", "品牌", "Brand", "单位", "Unit");
                    var colNum = ProductionFormHelper.Instance.CreateGridColumn("数量", "Num", 60);
                    // Num is the only column this file explicitly makes editable.
                    colNum.OptionsColumn.AllowEdit = true;
                    gridView_item.Columns.Add(colNum);
                    break;
            }
            gridControl_item.DataSource = rows;
            gridControl_item.RefreshDataSource();
        }

        /// <summary>
        /// Takes caption and field-name pairs, so it expects an even count. For example, ("任务",
        /// "Name", "描述", "Describle") adds two columns.
        /// </summary>
        private void AddColumns(params string[] captionAndFields)
        {
            for (int i = 0; i < captionAndFields.Length; i += 2)
                gridView_item.Columns.Add(ProductionFormHelper.Instance.CreateGridColumn(captionAndFields[i], captionAndFields[i + 1]));
        }

        private void gridView_group_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowItems();
        }

        /// <summary>
        /// 新增分组
        /// </summary>
        private void simpleButton_addGroup_Click(object sender, EventArgs e)
        {
            var form = new SytemTypeEditForm();
            form.btnFunction = BtnFunctionType.增加;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
            // If the dialog was not confirmed, nothing is added.
            if (!form.IsButontOk) return;
            _systemInfo.SystemInerTypes.Add(form.SystemInerType);
            gridControl_group.DataSource = _systemInfo.SystemInerTypes;
            gridControl_group.RefreshDataSource();
            // The new group is last in the list, so the last row is focused before the items are
            // shown.
            gridView_group.FocusedRowHandle = _systemInfo.SystemInerTypes.Count - 1;
            ShowItems();
        }

        /// <summary>
        /// 修改分组
        /// </summary>
        private void simpleButton_editGroup_Click(object sender, EventArgs e)
        {
            var group = gridView_group.GetRow(gridView_group.FocusedRowHandle) as SystemInerType;
            if (group == null) return;
            var form = new SytemTypeEditForm();
            form.btnFunction = BtnFunctionType.编辑;
            form.SystemInerType = group;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
            // Refreshes whether or not the dialog was confirmed.
            gridControl_group.RefreshDataSource();
            ShowItems();
        }

        /// <summary>
        /// 删除分组
        /// </summary>
        private void simpleButton_deleteGroup_Click(object sender, EventArgs e)
        {
            var group = gridView_group.GetRow(gridView_group.FocusedRowHandle) as SystemInerType;
            if (group == null) return;
            if (XtraMessageBox.Show(string.Format("确定删除分组【{0}】吗？", group.Name), "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Removing the group also drops every item held in it.
            _systemInfo.SystemInerTypes.Remove(group);
            gridControl_group.RefreshDataSource();
            ShowItems();
        }

        /// <summary>
        /// 删除分组中选中的一项
        /// </summary>
        private void simpleButton_deleteItem_Click(object sender, EventArgs e)
        {
            // The bound list is the focused group's collection, so the row is removed from the
            // product itself. With no group focused, DataSource is null and nothing happens.
            var rows = gridControl_item.DataSource as IList;
            var row = gridView_item.GetRow(gridView_item.FocusedRowHandle);
            if (rows == null || row == null) return;
            rows.Remove(row);
            gridControl_item.RefreshDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label sits 3 px lower to line up with the box, and the box starts 75 px to the
        /// right. For example, x 300 and y 8 put the label at (300, 11) and the box at (375, 8).
        /// </summary>
        private TextEdit AddField(string caption, int x, int y, TextEdit textEdit)
        {
            var label = ProductionFormHelper.Instance.CreateLabelControl(caption, x, y + 3, 70);
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            textEdit.Location = new System.Drawing.Point(x + 75, y);
            textEdit.Width = 200;
            panel_top.Controls.Add(label);
            panel_top.Controls.Add(textEdit);
            return textEdit;
        }

        /// <summary>
        /// The FlowLayoutPanel places the buttons in the order they are added.
        /// </summary>
        private SimpleButton AddGroupButton(string text, EventHandler click)
        {
            var button = new SimpleButton();
            button.Size = new System.Drawing.Size(75, 25);
            button.Text = text;
            button.Click += click;
            panel_groupButtons.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// WinForms docks controls in reverse order of adding. So panel_top, added last, takes the
        /// top first, the button panel takes the bottom, and the split container fills what is
        /// left.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_top = new Panel();
            this.comboBox_Factory = new ComboBox();
            this.splitContainerControl1 = new SplitContainerControl();
            this.gridControl_group = new DevExpress.XtraGrid.GridControl();
            this.gridView_group = ProductionFormHelper.Instance.CreatGridView();
            this.gridControl_item = new DevExpress.XtraGrid.GridControl();
            this.gridView_item = ProductionFormHelper.Instance.CreatGridView();
            this.panel_groupButtons = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Height = 100;
            this.textEdit_No = AddField("产品编号:", 10, 8, new TextEdit());
            this.textEdit_Name = AddField("产品名称:", 300, 8, new TextEdit());
            this.textEdit_Model = AddField("产品型号:", 10, 38, new TextEdit());
            this.textEdit_Type = AddField("产品类型:", 300, 38, new TextEdit());
            this.textEdit_Type.ReadOnly = true;
            var label_Factory = ProductionFormHelper.Instance.CreateLabelControl("厂商名称:", 10, 71, 70);
            label_Factory.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.panel_top.Controls.Add(label_Factory);
            this.comboBox_Factory.Location = new System.Drawing.Point(85, 68);
            this.comboBox_Factory.Width = 200;
            this.panel_top.Controls.Add(this.comboBox_Factory);
            // 
            // groups and items
            // 
            this.gridView_group.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("分组名称", "Name"),
                ProductionFormHelper.Instance.CreateGridColumn("分组类型", "TypeName", 70)});
            this.gridView_group.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_group_FocusedRowChanged);
            this.gridControl_group.MainView = this.gridView_group;
            this.gridControl_group.ViewCollection.Add(this.gridView_group);
            this.gridControl_group.Dock = DockStyle.Fill;
            this.gridControl_item.MainView = this.gridView_item;
            this.gridControl_item.ViewCollection.Add(this.gridView_item);
            this.gridControl_item.Dock = DockStyle.Fill;
            this.panel_groupButtons.Dock = DockStyle.Bottom;
            this.panel_groupButtons.Height = 33;
            this.simpleButton_addGroup = AddGroupButton("添加分组", this.simpleButton_addGroup_Click);
            this.simpleButton_editGroup = AddGroupButton("修改分组", this.simpleButton_editGroup_Click);
            this.simpleButton_deleteGroup = AddGroupButton("删除分组", this.simpleButton_deleteGroup_Click);
            this.simpleButton_deleteItem = AddGroupButton("删除物料", this.simpleButton_deleteItem_Click);
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl_group);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl_item);
            this.splitContainerControl1.SplitterPosition = 230;
            // 
            // SystemInerTypeControl
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel_groupButtons);
            this.Controls.Add(this.panel_top);
            this.Name = "SystemInerTypeControl";
            this.Size = new System.Drawing.Size(740, 546);
            this.ResumeLayout(false);
        }
    }
}
