/*
 * Edits one ProductionInfo (a production project) in a form of fields, a product grid and a
 * document grid, and raises SelectedProductTicket when a task ticket is chosen. The control holds
 * a single model instance. SetProductionInfo replaces that instance, the Add methods change its
 * lists, and GetProductionInfo copies the fields back into the same instance and returns it. Init
 * binds the project, customer and ticket lists and selects items by the ids of the model held at
 * that moment, so the selection follows a model only if SetProductionInfo ran first. The grids are
 * bound to the model's own lists, so edits and deletes in a grid change the model directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.BLL.ProductTicketBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.ProductForm
{
    /// <summary>
    /// 生产项目编辑控件：基本信息、平台车、产品、文档
    /// </summary>
    public class productionInfoControl : UserControl
    {
        /// <summary>
        /// 选择任务单（0为取消选择）
        /// </summary>
        public delegate void SelectedProductTicketEvent(int ticketId);
        /// <summary>
        /// 选择任务单时触发
        /// </summary>
        public event SelectedProductTicketEvent SelectedProductTicket;
        /// <summary>
        /// 选择的订单文件
        /// </summary>
        public FileInfo SelectedFileInfo { get; set; }

        /// <summary>
        /// Starts as an empty model so the Add methods work before SetProductionInfo is called;
        /// GetProductionInfo returns this same object, not a copy.
        /// </summary>
        private ProductionInfo _productionInfo = new ProductionInfo();
        /// <summary>
        /// True while Init rebinds the ticket combo; the ticket handler then returns so that
        /// binding does not raise SelectedProductTicket.
        /// </summary>
        private bool _loading;
        private TextEdit textEdit_No;
        private TextEdit textEdit_Name;
        private TextEdit textEdit_OrderNo;
        private TextEdit textEdit_Platform;
        private ComboBox comboBox_Project;
        private ComboBox comboBox_Customer;
        private ComboBox comboBox_Ticket;
        private DateEdit dateEdit_LastProduct;
        private DateEdit dateEdit_LastCheck;
        private DateEdit dateEdit_PlanManufacture;
        private DevExpress.XtraGrid.GridControl gridControl_system;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_system;
        private DevExpress.XtraGrid.GridControl gridControl_docment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_docment;
        private ContextMenuStrip contextMenuStrip_delete;

        public productionInfoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载项目、客户、任务单
        /// </summary>
        public void Init()
        {
            // Set before binding because assigning DataSource and SelectedItem on comboBox_Ticket
            // raises SelectedIndexChanged.
            _loading = true;
            var projects = ProductBLL.GetAllProjectInfomation();
            comboBox_Project.DataSource = projects;
            comboBox_Project.DisplayMember = "ProjectName";
            // If no project has the model's id, FirstOrDefault gives null and the combo is left
            // without a selection.
            comboBox_Project.SelectedItem = projects.FirstOrDefault(p => p.Id == _productionInfo.ProjectId);
            var customers = ProductBLL.GetAllCustomerInfomation();
            comboBox_Customer.DataSource = customers;
            comboBox_Customer.DisplayMember = "Name";
            comboBox_Customer.SelectedItem = customers.FirstOrDefault(c => c.ID == _productionInfo.CustomerId);
            int total;
            // Page 1 with a page size of int.MaxValue fetches every ticket in one call; the total
            // is not used.
            var tickets = new ProductTicketBLL().GetProductTicketInfoBypage(1, int.MaxValue, "", 0, 0, new List<int>(), out total);
            // A placeholder row for "no ticket", with Id left at its default of 0, so a model with
            // ProductTicketId 0 selects it at the next step.
            tickets.Insert(0, new ProductTicketInfo { TicketNo = "（不选择任务单）" });
            comboBox_Ticket.DataSource = tickets;
            comboBox_Ticket.DisplayMember = "TicketNo";
            comboBox_Ticket.SelectedItem = tickets.FirstOrDefault(t => t.Id == _productionInfo.ProductTicketId);
            // A new number is generated only when the model has no No; an existing number shown by
            // SetProductionInfo is kept.
            if (string.IsNullOrEmpty(_productionInfo.No)) textEdit_No.Text = ProductBLL.GetProductionNo();
            // Cleared before the event is raised by hand, so listeners get exactly one call with
            // the model's ticket id (0 when there is none).
            _loading = false;
            // 按任务单（没有则为全部产品）刷新产品树
            if (SelectedProductTicket != null) SelectedProductTicket(_productionInfo.ProductTicketId);
        }

        /// <summary>
        /// 显示生产项目
        /// </summary>
        public void SetProductionInfo(ProductionInfo model, bool isPiliang)
        {
            // Stored by reference; later edits and grid changes write into the caller's object.
            _productionInfo = model;
            textEdit_No.Text = model.No;
            textEdit_Name.Text = model.Name;
            textEdit_OrderNo.Text = model.OrderNo;
            comboBox_Project.Text = model.ProjectName;
            comboBox_Customer.Text = model.CustomerName;
            // A MinValue date counts as unset, and the editor keeps whatever value it already had.
            if (model.LastProductDate != DateTime.MinValue) dateEdit_LastProduct.EditValue = model.LastProductDate;
            if (model.LastCheckDate != DateTime.MinValue) dateEdit_LastCheck.EditValue = model.LastCheckDate;
            if (model.PlanManufactureDate != DateTime.MinValue) dateEdit_PlanManufacture.EditValue = model.PlanManufactureDate;
            ShowPlatform();
            // The grids bind to the model's lists themselves, so the delete menu and quantity
            // edits change those lists.
            gridControl_system.DataSource = model.ProductionSystemInfos;
            gridControl_docment.DataSource = model.DocmentInfos;
        }

        /// <summary>
        /// 取得编辑后的生产项目
        /// </summary>
        public ProductionInfo GetProductionInfo()
        {
            // Writes every field into the held instance and returns it, so the caller's object
            // from SetProductionInfo is the one that changes.
            _productionInfo.No = textEdit_No.Text.Trim();
            _productionInfo.Name = textEdit_Name.Text.Trim();
            _productionInfo.OrderNo = textEdit_OrderNo.Text.Trim();
            var project = comboBox_Project.SelectedItem as ProjectManagementInfo;
            // When nothing is selected, the existing project id and name are kept, not cleared.
            if (project != null)
            {
                _productionInfo.ProjectId = project.Id;
                _productionInfo.ProjectName = project.ProjectName;
            }
            var customer = comboBox_Customer.SelectedItem as CustomerInfo;
            if (customer != null)
            {
                _productionInfo.CustomerId = customer.ID;
                _productionInfo.CustomerName = customer.Name;
            }
            var ticket = comboBox_Ticket.SelectedItem as ProductTicketInfo;
            // The placeholder row and an empty selection both store 0.
            _productionInfo.ProductTicketId = ticket == null ? 0 : ticket.Id;
            // An empty date editor stores the current time, not MinValue.
            _productionInfo.LastProductDate = dateEdit_LastProduct.EditValue == null ? DateTime.Now : dateEdit_LastProduct.DateTime;
            _productionInfo.LastCheckDate = dateEdit_LastCheck.EditValue == null ? DateTime.Now : dateEdit_LastCheck.DateTime;
            _productionInfo.PlanManufactureDate = dateEdit_PlanManufacture.EditValue == null ? DateTime.Now : dateEdit_PlanManufacture.DateTime;
            // Creation and application times are set only once, while they are still MinValue.
            if (_productionInfo.CreateTime == DateTime.MinValue) _productionInfo.CreateTime = DateTime.Now;
            if (_productionInfo.ApplicatDate == DateTime.MinValue) _productionInfo.ApplicatDate = DateTime.Now;
            // 每台产品一条生产记录
            foreach (var system in _productionInfo.ProductionSystemInfos)
            {
                // A quantity of 0 or less becomes 1, so every product gets at least one record.
                if (system.Number <= 0) system.Number = 1;
                // Adds records until their count reaches Number, one per unit: Number 3 with 1
                // record adds 2. Extra records are never removed when Number is lowered. New
                // records copy the project name, number and project as they stand at this call.
                while (system.ProductionSystemRecodes.Count < system.Number)
                {
                    system.ProductionSystemRecodes.Add(new ProductionSystemRecode
                    {
                        SystemId = system.SystemId,
                        SystemName = system.SystemInfo.Name,
                        SystemModel = system.SystemInfo.Model,
                        ProductionName = _productionInfo.Name,
                        ProductionNo = _productionInfo.No,
                        ProjectId = _productionInfo.ProjectId,
                        ProjectName = _productionInfo.ProjectName
                    });
                }
            }
            return _productionInfo;
        }

        /// <summary>
        /// 设置平台车（isExist为真时只取已有车辆）
        /// </summary>
        public void AddPlatFormCar(ProductionPlatformInfo platform, bool isExist)
        {
            // Replaces the platform car and updates the read-only text.
            _productionInfo.PlatformCarInfo = platform;
            ShowPlatform();
        }

        private void ShowPlatform()
        {
            var platform = _productionInfo.PlatformCarInfo;
            // Shows name, model and number separated by spaces, or an empty box when no platform
            // is set.
            textEdit_Platform.Text = platform == null ? "" : string.Format("{0} {1} {2}", platform.Name, platform.Model, platform.No);
        }

        /// <summary>
        /// 添加产品，产品定义的分组转为生产分组
        /// </summary>
        public void AddSystemInfo(ProductionSystemInfo system)
        {
            // Each added product starts at quantity 1 and takes its number from its definition.
            system.Number = 1;
            system.No = system.SystemInfo.No;
            // Turns every definition group into a production group. Devices are copied by
            // ToProductionDevice, while the software, document and task lists are assigned as they
            // are.
            foreach (var type in system.SystemInfo.SystemInerTypes)
            {
                system.ProductionSystemInerTypeInfos.Add(new ProductionSystemInerTypeInfo
                {
                    TypeName = type.Name,
                    Type = type.Type,
                    IsMixed = type.IsMixed,
                    ProductionDeviceInfos = type.SystemDevices.Select(ToProductionDevice).ToList(),
                    ProductionSoftWareInfos = type.ProductionSoftWareInfos,
                    ProductionDocments = type.SystemDocments,
                    ProductionTasks = type.SystemTasks
                });
            }
            _productionInfo.ProductionSystemInfos.Add(system);
            // Rebind and refresh so the grid shows the new row.
            gridControl_system.DataSource = _productionInfo.ProductionSystemInfos;
            gridControl_system.RefreshDataSource();
        }

        /// <summary>
        /// Copies a device and, recursively, its whole 子件集 tree, so every level becomes a new
        /// ProductionDeviceInfo.
        /// </summary>
        private static ProductionDeviceInfo ToProductionDevice(SystemDevice device)
        {
            return new ProductionDeviceInfo
            {
                DeviceId = device.DeviceId,
                DeviceNo = device.No,
                DeviceName = device.DeviceName,
                DeviceModel = device.DeviceModel,
                Brand = device.Brand,
                Unit = device.Unit,
                Num = device.Num,
                ParentId = device.ParentId,
                IsPurchase = device.IsPurchase,
                子件集 = device.子件集.Select(ToProductionDevice).ToList()
            };
        }

        /// <summary>
        /// 选中产品的指定类型分组，没有则新建
        /// </summary>
        private ProductionSystemInerTypeInfo GetSelectedSystemGroup(InrgroupType type)
        {
            // The target is the focused product row. GetRow gives null when no row is focused, so
            // the user is prompted and callers return.
            var system = gridView_system.GetRow(gridView_system.FocusedRowHandle) as ProductionSystemInfo;
            if (system == null)
            {
                XtraMessageBox.Show("请先在产品列表中选中一个产品", "提示", MessageBoxButtons.OK);
                return null;
            }
            var group = system.ProductionSystemInerTypeInfos.FirstOrDefault(t => t.Type == type);
            if (group == null)
            {
                // The group name comes from a temporary SystemInerType of the same type, so it
                // matches the names that product definitions use.
                group = new ProductionSystemInerTypeInfo { Type = type, TypeName = new SystemInerType { Type = type }.TypeName };
                system.ProductionSystemInerTypeInfos.Add(group);
            }
            return group;
        }

        /// <summary>
        /// 给选中的产品添加软件
        /// </summary>
        public void AddSoftWare(ProductionSoftWareInfo software)
        {
            // Software goes into the focused product's software group, which is created if it is
            // missing; the grid does not show groups, so only a message confirms the add.
            var group = GetSelectedSystemGroup(InrgroupType.软件);
            if (group == null) return;
            group.ProductionSoftWareInfos.Add(software);
            XtraMessageBox.Show(string.Format("已添加软件【{0}】", software.SoftWareInfo.Name), "提示", MessageBoxButtons.OK);
        }

        /// <summary>
        /// 给选中的产品添加物料
        /// </summary>
        public void AddDeviceInfo(DeviceInfo device)
        {
            // Devices go into the focused product's hardware group, created if it is missing.
            var group = GetSelectedSystemGroup(InrgroupType.硬件);
            if (group == null) return;
            // A hand-added device has quantity 1 and no ParentId, so it sits at the top level.
            group.ProductionDeviceInfos.Add(new ProductionDeviceInfo
            {
                DeviceId = device.Id,
                DeviceNo = device.No,
                DeviceName = device.Name,
                DeviceModel = device.Model,
                Brand = device.Brand,
                Unit = device.Unit,
                Num = 1
            });
            XtraMessageBox.Show(string.Format("已添加物料【{0}】", device.Name), "提示", MessageBoxButtons.OK);
        }

        /// <summary>
        /// 添加文档
        /// </summary>
        public void AddDocmentInfo(ProductionDocmentInfo docment)
        {
            // The inner DocmentInfo is stored, not the wrapper that was passed in.
            _productionInfo.DocmentInfos.Add(docment.DocmentInfo);
            gridControl_docment.DataSource = _productionInfo.DocmentInfos;
            gridControl_docment.RefreshDataSource();
        }

        private void comboBox_Ticket_SelectedIndexChanged(object sender, EventArgs e)
        {
            var ticket = comboBox_Ticket.SelectedItem as ProductTicketInfo;
            // Skips changes made while Init binds, and a cleared selection.
            if (_loading || ticket == null) return;
            if (SelectedProductTicket != null) SelectedProductTicket(ticket.Id);
        }

        private void ToolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            // One handler serves both grids; SourceControl is the grid the menu was opened on.
            var grid = contextMenuStrip_delete.SourceControl as DevExpress.XtraGrid.GridControl;
            var view = grid == null ? null : grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // The row is removed through IList, so whichever model list the grid is bound to loses
            // it.
            var rows = grid == null ? null : grid.DataSource as System.Collections.IList;
            // A negative handle means no data row is focused.
            if (view == null || rows == null || view.FocusedRowHandle < 0) return;
            rows.Remove(view.GetRow(view.FocusedRowHandle));
            grid.RefreshDataSource();
        }

        /// <summary>
        /// Places an 85-wide caption at x (3 pixels lower so the text lines up) and the editor at
        /// x+90 with width 220. It returns Control, so callers cast.
        /// </summary>
        private Control AddField(string caption, int x, int y, Control control)
        {
            var label = ProductionFormHelper.Instance.CreateLabelControl(caption, x, y + 3, 85);
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            Controls.Add(label);
            control.Location = new System.Drawing.Point(x + 90, y);
            control.Width = 220;
            Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Lays out the fields in two columns at x 10 and 340, with rows 32 pixels apart, above the
        /// product and document grids. Of the product columns, only the quantity column is set
        /// editable here. Both grids share the one delete menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl_system = new DevExpress.XtraGrid.GridControl();
            this.gridView_system = ProductionFormHelper.Instance.CreatGridView();
            this.gridControl_docment = new DevExpress.XtraGrid.GridControl();
            this.gridView_docment = ProductionFormHelper.Instance.CreatGridView();
            this.contextMenuStrip_delete = new ContextMenuStrip();
            this.SuspendLayout();
            this.textEdit_No = (TextEdit)AddField("生产项目编号:", 10, 10, new TextEdit());
            this.textEdit_Name = (TextEdit)AddField("生产项目名称:", 340, 10, new TextEdit());
            this.comboBox_Project = (ComboBox)AddField("所属项目:", 10, 42, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.comboBox_Customer = (ComboBox)AddField("客户:", 340, 42, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.dateEdit_LastProduct = (DateEdit)AddField("生产截止日期:", 10, 74, new DateEdit());
            this.dateEdit_LastCheck = (DateEdit)AddField("验收截止日期:", 340, 74, new DateEdit());
            this.dateEdit_PlanManufacture = (DateEdit)AddField("计划出厂日期:", 10, 106, new DateEdit());
            this.comboBox_Ticket = (ComboBox)AddField("任务单:", 340, 106, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.comboBox_Ticket.SelectedIndexChanged += new EventHandler(this.comboBox_Ticket_SelectedIndexChanged);
            this.textEdit_OrderNo = (TextEdit)AddField("订单号:", 10, 138, new TextEdit());
            this.textEdit_Platform = (TextEdit)AddField("平台车:", 10, 170, new TextEdit { ReadOnly = true });
            this.textEdit_Platform.Width = 550;
            var colNumber = ProductionFormHelper.Instance.CreateGridColumn("数量", "Number", 60);
            colNumber.OptionsColumn.AllowEdit = true;
            this.gridView_system.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("产品编号", "No"),
                ProductionFormHelper.Instance.CreateGridColumn("产品名称", "SystemInfo.Name"),
                ProductionFormHelper.Instance.CreateGridColumn("产品型号", "SystemInfo.Model"),
                colNumber});
            this.gridView_system.GroupPanelText = "产品（双击右侧产品树添加，右键删除）";
            this.gridView_system.OptionsView.ShowGroupPanel = true;
            this.gridControl_system.MainView = this.gridView_system;
            this.gridControl_system.ViewCollection.Add(this.gridView_system);
            this.gridControl_system.Location = new System.Drawing.Point(10, 205);
            this.gridControl_system.Size = new System.Drawing.Size(670, 260);
            this.gridControl_system.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_system.ContextMenuStrip = this.contextMenuStrip_delete;
            this.gridView_docment.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("文档名称", "Name"),
                ProductionFormHelper.Instance.CreateGridColumn("文档类型", "TypeName"),
                ProductionFormHelper.Instance.CreateGridColumn("上传人", "StaffName")});
            this.gridView_docment.GroupPanelText = "文档";
            this.gridView_docment.OptionsView.ShowGroupPanel = true;
            this.gridControl_docment.MainView = this.gridView_docment;
            this.gridControl_docment.ViewCollection.Add(this.gridView_docment);
            this.gridControl_docment.Location = new System.Drawing.Point(10, 475);
            this.gridControl_docment.Size = new System.Drawing.Size(670, 190);
            this.gridControl_docment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_docment.ContextMenuStrip = this.contextMenuStrip_delete;
            this.contextMenuStrip_delete.Items.Add("删除", null, new EventHandler(this.ToolStripMenuItem_delete_Click));
            this.Controls.Add(this.gridControl_system);
            this.Controls.Add(this.gridControl_docment);
            this.Name = "productionInfoControl";
            this.Size = new System.Drawing.Size(695, 676);
            this.ResumeLayout(false);
        }
    }
}
