/*
 * Edits one ProductTicketInfo (a task ticket): header fields, a work-task grid, a product grid and
 * two attached-file choices. The constructor binds the project, customer and staff lists before
 * showing a blank ticket, because SetProductTicktek selects combo items by id and needs those
 * lists already filled. The grids bind to the ticket's own lists, and the add and delete buttons
 * change those lists directly. GetProductTicketInfo writes the fields back into the same instance.
 * For the chosen files it writes only their full paths, and only for files picked in this session.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.BLL.StaffInfoBLLs;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.ProductTicketForm
{
    /// <summary>
    /// 任务单编辑控件：基本信息、工作任务清单、生产任务清单、签字及任务要求文件
    /// </summary>
    public class ProductTicktekControl : UserControl
    {
        /// <summary>
        /// Starts as an empty ticket and is replaced by reference in SetProductTicktek.
        /// </summary>
        private ProductTicketInfo _productTicketInfo = new ProductTicketInfo();
        private ComboBox comboBox_Company;
        private ComboBox comboBox_TicketType;
        private TextEdit textEdit_TicketNo;
        private ComboBox comboBox_Project;
        private ComboBox comboBox_Customer;
        private ComboBox comboBox_Lssuer;
        private ComboBox comboBox_Liable;
        private DateEdit dateEdit_Completion;
        private RichTextBox richTextBox_Require;
        private DevExpress.XtraGrid.GridControl gridControl_task;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_task;
        private DevExpress.XtraGrid.GridControl gridControl_system;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_system;
        private Label label_TicketFile;
        private Label label_SpecificationFile;

        /// <summary>
        /// 选择的签字文件
        /// </summary>
        public FileInfo TicketFileInfo { get; private set; }
        /// <summary>
        /// 选择的任务要求文件
        /// </summary>
        public FileInfo SpecificationFileInfo { get; private set; }

        public ProductTicktekControl()
        {
            InitializeComponent();
            // Must run before SetProductTicktek, or SelectItem has no items to match.
            LoadLists();
            SetProductTicktek(_productTicketInfo);
        }

        private void LoadLists()
        {
            comboBox_Project.DataSource = ProductBLL.GetAllProjectInfomation();
            comboBox_Project.DisplayMember = "ProjectName";
            comboBox_Customer.DataSource = ProductBLL.GetAllCustomerInfomation();
            comboBox_Customer.DisplayMember = "Name";
            int total;
            // Loads all staff in one page for both the issuer and responsible-person combos.
            var staffs = new StaffListFormBLL().QueryByKeyWord(1, int.MaxValue, "", out total);
            comboBox_Lssuer.DataSource = staffs;
            comboBox_Lssuer.DisplayMember = "Name";
            // A separate list so the two combos do not share one binding position; with the same
            // source, choosing an issuer would also change the responsible person.
            comboBox_Liable.DataSource = staffs.ToList();
            comboBox_Liable.DisplayMember = "Name";
        }

        /// <summary>
        /// 显示任务单
        /// </summary>
        public void SetProductTicktek(ProductTicketInfo info)
        {
            _productTicketInfo = info;
            // Company 1 selects the second entry and any other value the first. TicketType 0
            // selects the first entry and anything else the second; a stored 2 therefore shows as
            // the second entry and is saved back as 1.
            comboBox_Company.SelectedIndex = info.Company == 1 ? 1 : 0;
            comboBox_TicketType.SelectedIndex = info.TicketType == 0 ? 0 : 1;
            textEdit_TicketNo.Text = info.TicketNo;
            comboBox_Project.SelectedIndex = -1;
            comboBox_Project.Text = info.ProjectName;
            // Selection is by id, not by display text.
            SelectItem(comboBox_Project, o => ((ProjectManagementInfo)o).Id == info.ProjectId);
            SelectItem(comboBox_Customer, o => ((CustomerInfo)o).ID == info.CustomerId);
            SelectItem(comboBox_Lssuer, o => ((StaffInfo)o).Id == info.LssuerId);
            // LiableIds is compared as a whole string, so it matches only when it holds exactly
            // one id.
            SelectItem(comboBox_Liable, o => ((StaffInfo)o).Id.ToString() == info.LiableIds);
            // MinValue counts as no date, and the editor keeps its current value.
            if (info.CompletionDate != DateTime.MinValue) dateEdit_Completion.EditValue = info.CompletionDate;
            richTextBox_Require.Text = info.Require;
            gridControl_task.DataSource = info.ProductTicketTaskInfos;
            gridControl_system.DataSource = info.ProductTicketSystemInfos;
            // A null path becomes empty before GetFileName; only the file name is shown.
            label_TicketFile.Text = Path.GetFileName(info.TicketFile ?? "");
            label_SpecificationFile.Text = Path.GetFileName(info.SpecificationFile ?? "");
        }

        private static void SelectItem(ComboBox comboBox, Func<object, bool> match)
        {
            // Cleared first so a missing id leaves nothing selected. The loop does not stop, so
            // with duplicate matches the last one wins.
            comboBox.SelectedIndex = -1;
            foreach (var item in comboBox.Items)
                if (match(item)) comboBox.SelectedItem = item;
        }

        /// <summary>
        /// 取得编辑后的任务单
        /// </summary>
        public ProductTicketInfo GetProductTicketInfo()
        {
            // Changes and returns the held instance, not a copy.
            var info = _productTicketInfo;
            // Indexes are stored as they are: Company 0 or 1, TicketType 0 or 1.
            info.Company = comboBox_Company.SelectedIndex;
            info.TicketType = comboBox_TicketType.SelectedIndex;
            info.TicketNo = textEdit_TicketNo.Text.Trim();
            var project = comboBox_Project.SelectedItem as ProjectManagementInfo;
            // An empty selection clears the id and names to 0 and empty strings.
            info.ProjectId = project == null ? 0 : project.Id;
            info.ProjectName = project == null ? "" : project.ProjectName;
            info.ProjectNo = project == null ? "" : project.ProjectNo;
            var customer = comboBox_Customer.SelectedItem as CustomerInfo;
            info.CustomerId = customer == null ? 0 : customer.ID;
            info.CustomerName = customer == null ? "" : customer.Name;
            var lssuer = comboBox_Lssuer.SelectedItem as StaffInfo;
            info.LssuerId = lssuer == null ? 0 : lssuer.Id;
            info.LssuerName = lssuer == null ? "" : lssuer.Name;
            var liable = comboBox_Liable.SelectedItem as StaffInfo;
            info.LiableIds = liable == null ? "" : liable.Id.ToString();
            info.LiableIdNames = liable == null ? "" : liable.Name;
            // An empty editor stores MinValue, which SetProductTicktek reads as no date.
            info.CompletionDate = dateEdit_Completion.EditValue == null ? DateTime.MinValue : dateEdit_Completion.DateTime;
            info.Require = richTextBox_Require.Text;
            // Paths change only when a file was picked since the control was created; otherwise
            // the stored paths stay.
            if (TicketFileInfo != null) info.TicketFile = TicketFileInfo.FullName;
            if (SpecificationFileInfo != null) info.SpecificationFile = SpecificationFileInfo.FullName;
            // The creation date is stamped once.
            if (info.CreatDate == DateTime.MinValue) info.CreatDate = DateTime.Now;
            return info;
        }

        /// <summary>
        /// 添加生产任务（产品）
        /// </summary>
        public void AddSystemInfo(ProductTicketSystemInfo system)
        {
            // Each add starts at quantity 1, with no duplicate check, so adding one product twice
            // gives two rows.
            system.Num = 1;
            _productTicketInfo.ProductTicketSystemInfos.Add(system);
            gridControl_system.DataSource = _productTicketInfo.ProductTicketSystemInfos;
            gridControl_system.RefreshDataSource();
        }

        private void button_addTask_Click(object sender, EventArgs e)
        {
            // A new task starts and ends today, and is edited in the grid.
            _productTicketInfo.ProductTicketTaskInfos.Add(new ProductTicketTaskInfo { StartDate = DateTime.Today, EndDate = DateTime.Today });
            gridControl_task.DataSource = _productTicketInfo.ProductTicketTaskInfos;
            gridControl_task.RefreshDataSource();
        }

        private void button_deleteTask_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is focused.
            var task = gridView_task.GetRow(gridView_task.FocusedRowHandle) as ProductTicketTaskInfo;
            if (task == null) return;
            _productTicketInfo.ProductTicketTaskInfos.Remove(task);
            gridControl_task.RefreshDataSource();
        }

        private void button_deleteSystem_Click(object sender, EventArgs e)
        {
            var system = gridView_system.GetRow(gridView_system.FocusedRowHandle) as ProductTicketSystemInfo;
            if (system == null) return;
            _productTicketInfo.ProductTicketSystemInfos.Remove(system);
            gridControl_system.RefreshDataSource();
        }

        private void button_ticketFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            // Cancelling keeps any earlier choice.
            if (dialog.ShowDialog() != DialogResult.OK) return;
            TicketFileInfo = new FileInfo(dialog.FileName);
            label_TicketFile.Text = TicketFileInfo.Name;
        }

        private void button_specificationFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            if (dialog.ShowDialog() != DialogResult.OK) return;
            SpecificationFileInfo = new FileInfo(dialog.FileName);
            label_SpecificationFile.Text = SpecificationFileInfo.Name;
        }

        /// <summary>
        /// Generic, so callers get the editor's own type without a cast. It puts a 70-wide caption
        /// at x and the editor at x+75 with width 250.
        /// </summary>
        private T AddField<T>(string caption, int x, int y, T control) where T : Control
        {
            var label = ProductionFormHelper.Instance.CreateLabelControl(caption, x, y + 3, 70);
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            Controls.Add(label);
            control.Location = new System.Drawing.Point(x + 75, y);
            control.Width = 250;
            Controls.Add(control);
            return control;
        }

        private void AddButton(string text, int x, int y, EventHandler click)
        {
            var button = new SimpleButton { Text = text, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(85, 25) };
            button.Click += click;
            Controls.Add(button);
        }

        /// <summary>
        /// Makes only the columns already added editable, so it must run after the columns are
        /// added.
        /// </summary>
        private static void InitGrid(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, int y, int height)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                column.OptionsColumn.AllowEdit = true;
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            grid.Location = new System.Drawing.Point(10, y);
            grid.Size = new System.Drawing.Size(725, height);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// Fields are laid out in two columns at x 10 and 370, with rows 32 pixels apart. After
        /// InitGrid makes every column editable, the product name and model columns are set
        /// read-only again, leaving quantity, completion date and remark editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl_task = new DevExpress.XtraGrid.GridControl();
            this.gridView_task = ProductionFormHelper.Instance.CreatGridView();
            this.gridControl_system = new DevExpress.XtraGrid.GridControl();
            this.gridView_system = ProductionFormHelper.Instance.CreatGridView();
            this.label_TicketFile = new Label { Location = new System.Drawing.Point(105, 659), AutoSize = true };
            this.label_SpecificationFile = new Label { Location = new System.Drawing.Point(475, 659), AutoSize = true };
            this.SuspendLayout();
            this.comboBox_Company = AddField("公司:", 10, 10, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.comboBox_Company.Items.AddRange(new object[] { "Y030", "J002" });
            this.comboBox_TicketType = AddField("任务类型:", 370, 10, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.comboBox_TicketType.Items.AddRange(new object[] { "计划内", "新增" });
            this.textEdit_TicketNo = AddField("任务单号:", 10, 42, new TextEdit());
            this.comboBox_Project = AddField("项目:", 370, 42, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.comboBox_Customer = AddField("客户:", 10, 74, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.comboBox_Lssuer = AddField("签发人:", 370, 74, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.comboBox_Liable = AddField("责任人:", 10, 106, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.dateEdit_Completion = AddField("完成日期:", 370, 106, new DateEdit());
            this.richTextBox_Require = AddField("任务要求:", 10, 138, new RichTextBox { Height = 50 });
            this.richTextBox_Require.Width = 650;
            this.gridView_task.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("工作任务", "TaskContent"),
                ProductionFormHelper.Instance.CreateGridColumn("计划开始日期", "StartDate", 100),
                ProductionFormHelper.Instance.CreateGridColumn("计划完成日期", "EndDate", 100),
                ProductionFormHelper.Instance.CreateGridColumn("备注", "Remark")});
            this.gridView_task.GroupPanelText = "工作任务清单";
            this.gridView_task.OptionsView.ShowGroupPanel = true;
            InitGrid(this.gridControl_task, this.gridView_task, 230, 180);
            AddButton("添加任务", 10, 198, this.button_addTask_Click);
            AddButton("删除任务", 100, 198, this.button_deleteTask_Click);
            this.gridView_system.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("产品名称", "SystemName"),
                ProductionFormHelper.Instance.CreateGridColumn("产品型号", "SystemModel"),
                ProductionFormHelper.Instance.CreateGridColumn("数量", "Num", 60),
                ProductionFormHelper.Instance.CreateGridColumn("完成日期", "CompletedDate", 100),
                ProductionFormHelper.Instance.CreateGridColumn("备注", "Remark")});
            this.gridView_system.GroupPanelText = "生产任务清单（双击右侧产品添加）";
            this.gridView_system.OptionsView.ShowGroupPanel = true;
            InitGrid(this.gridControl_system, this.gridView_system, 450, 190);
            this.gridView_system.Columns[0].OptionsColumn.AllowEdit = false;
            this.gridView_system.Columns[1].OptionsColumn.AllowEdit = false;
            AddButton("删除产品", 10, 418, this.button_deleteSystem_Click);
            AddButton("签字文件...", 10, 653, this.button_ticketFile_Click);
            AddButton("要求文件...", 380, 653, this.button_specificationFile_Click);
            this.Controls.Add(this.gridControl_task);
            this.Controls.Add(this.gridControl_system);
            this.Controls.Add(this.label_TicketFile);
            this.Controls.Add(this.label_SpecificationFile);
            this.Name = "ProductTicktekControl";
            this.Size = new System.Drawing.Size(748, 739);
            this.ResumeLayout(false);
        }
    }
}
