/*
 * Dialog that gathers the options for a repair statistics export: year and month, project and
 * product, warranty flag, columns, title and footer. The constructor fills the year, month,
 * project and column lists. Picking a project reloads the product list from StaticRepairBll and
 * caches those rows in _systems. After OK sets Result, callers read the properties, which derive a
 * date range from the year and month and, when no product is chosen, the figure numbers of the
 * project's products.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarRepair.BLL.StaticRepair;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.Client.StaticOfRepair
{
    /// <summary>
    /// 设置导出信息窗体：统计年月、项目、产品、表头
    /// </summary>
    public class SetExportInfoForm : XtraForm
    {
        /// <summary>
        /// 导出的项目
        /// </summary>
        public class ProjectInfo
        {
            public int ProjectId { get; set; }
            public string Name { get; set; }
            public ProjectInfo Parent { get; set; }
            public override string ToString() { return Name; }
        }

        /// <summary>
        /// 导出的产品
        /// </summary>
        public class ProductInfo
        {
            public int SystemId { get; set; }
            public string Name { get; set; }
            public string Model { get; set; }
            public string SerNo { get; set; }
            public string Import { get; set; }
            public int? Num { get; set; }
            public override string ToString() { return Name; }
        }

        /// <summary>
        /// 产品图号
        /// </summary>
        public class SystemFigureNoInfo
        {
            public int Id { get; set; }
            public string FigureNo { get; set; }
        }

        private StaticRepairBll _staticRepairBll = new StaticRepairBll();
        /// <summary>
        /// Product rows of the selected project; replaced on each project change and read by
        /// SystemFigureNos.
        /// </summary>
        private List<StaticRepairInfo> _systems = new List<StaticRepairInfo>();

        public SetExportInfoForm()
        {
            InitializeComponent();
            comboBox_year.Items.Add("全部");
            // Years run from the current year down to 2017, after the leading 全部 entry at index 0.
            for (int i = DateTime.Now.Year; i >= 2017; i--)
                comboBox_year.Items.Add(i.ToString());
            comboBox_month.Items.Add("全部");
            for (int i = 1; i <= 12; i++)
                comboBox_month.Items.Add(i.ToString());
            comboBox_year.SelectedIndex = 0;
            comboBox_month.SelectedIndex = 0;
            List<StaticRepairInfo> projects = _staticRepairBll.GetRepairOrderStaticByProjectId(DateTime.MinValue, DateTime.MinValue, false, 0) ?? new List<StaticRepairInfo>();
            comboBox_project.Items.Add("全部");
            projects.ForEach(p => comboBox_project.Items.Add(new ProjectInfo { ProjectId = p.ProjectId, Name = p.ProjectName }));
            // InitializeComponent has already wired the handler, so this fires
            // comboBox_project_SelectedIndexChanged; with 全部 selected, Project is null and the
            // product list holds only 全部.
            comboBox_project.SelectedIndex = 0;
            foreach (string column in new[] { "产品名称", "型号", "序列号", "返修日期", "返修原因", "处理方式" })
                checkedListBox_columns.Items.Add(column, true);
        }

        /// <summary>
        /// 是否确定
        /// </summary>
        public bool Result { get; private set; }

        /// <summary>
        /// 年（空为全部）
        /// </summary>
        public string Year { get { return comboBox_year.SelectedIndex > 0 ? comboBox_year.Text : ""; } }

        /// <summary>
        /// 月（"全部"或月份）
        /// </summary>
        public string Month { get { return comboBox_month.Text; } }

        /// <summary>
        /// Null when 全部 is selected, since that item is a plain string and not a ProjectInfo.
        /// </summary>
        public ProjectInfo Project { get { return comboBox_project.SelectedItem as ProjectInfo; } }

        public ProductInfo Product { get { return comboBox_product.SelectedItem as ProductInfo; } }

        /// <summary>
        /// 未选产品时，项目下各产品的图号
        /// </summary>
        public List<SystemFigureNoInfo> SystemFigureNos
        {
            // Empty when a specific product is chosen; otherwise each cached product row is mapped
            // to its SystemId and SystemNo.
            get { return Product != null ? new List<SystemFigureNoInfo>() : _systems.Select(s => new SystemFigureNoInfo { Id = s.SystemId, FigureNo = s.SystemNo }).ToList(); }
        }

        /// <summary>
        /// 统计开始时间（全部年份时为DateTime.MinValue）
        /// </summary>
        public DateTime StartDateTime
        {
            // A month index above 0 is the month number itself, because 全部 occupies index 0; with
            // month 全部 the range starts in January.
            get { return Year == "" ? DateTime.MinValue : new DateTime(int.Parse(Year), comboBox_month.SelectedIndex > 0 ? comboBox_month.SelectedIndex : 1, 1); }
        }

        /// <summary>
        /// 统计结束时间（全部年份时为DateTime.MinValue）
        /// </summary>
        public DateTime EndDateTime
        {
            // The end is one second before the next period: one month later for a single month,
            // twelve months later for a whole year, so month 12 ends at 23:59:59 on the last day
            // of December.
            get { return Year == "" ? DateTime.MinValue : StartDateTime.AddMonths(comboBox_month.SelectedIndex > 0 ? 1 : 12).AddSeconds(-1); }
        }

        public bool IsWarranty { get { return checkBox_warranty.Checked; } }

        /// <summary>
        /// 导出的列
        /// </summary>
        public List<string> CurShowColumns { get { return checkedListBox_columns.CheckedItems.Cast<string>().ToList(); } }

        public string TableTitle { get { return textBox_title.Text; } }

        public string bottomTitle { get { return textBox_bottom.Text; } }

        private void comboBox_project_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_product.Items.Clear();
            comboBox_product.Items.Add("全部");
            // With no project chosen the cache is emptied rather than queried, so SystemFigureNos
            // then returns nothing.
            _systems = Project == null ? new List<StaticRepairInfo>() : _staticRepairBll.GetRepairOrderStaticBySystemId(Project.ProjectId, 0, DateTime.MinValue, DateTime.MinValue, false) ?? new List<StaticRepairInfo>();
            _systems.ForEach(s => comboBox_product.Items.Add(new ProductInfo { SystemId = s.SystemId, Name = s.SystemName, Model = s.SystemModel, SerNo = s.SerialNo, Num = s.num }));
            // Resetting to 全部 leaves Product null until the user picks a product.
            comboBox_product.SelectedIndex = 0;
        }

        private void button_sure_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the modal form.
            Result = true;
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out six label and editor rows 30 pixels apart from paired arrays that must keep the
        /// same length and order.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_year = new System.Windows.Forms.ComboBox();
            this.comboBox_month = new System.Windows.Forms.ComboBox();
            this.comboBox_project = new System.Windows.Forms.ComboBox();
            this.comboBox_product = new System.Windows.Forms.ComboBox();
            this.checkBox_warranty = new System.Windows.Forms.CheckBox();
            this.textBox_title = new System.Windows.Forms.TextBox();
            this.textBox_bottom = new System.Windows.Forms.TextBox();
            this.checkedListBox_columns = new System.Windows.Forms.CheckedListBox();
            this.button_sure = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            string[] labels = { "年", "月", "项目", "产品", "表格标题", "表尾" };
            System.Windows.Forms.Control[] editors = { this.comboBox_year, this.comboBox_month, this.comboBox_project, this.comboBox_product, this.textBox_title, this.textBox_bottom };
            for (int i = 0; i < labels.Length; i++)
            {
                this.Controls.Add(new System.Windows.Forms.Label { Text = labels[i], Location = new System.Drawing.Point(12, 15 + i * 30), AutoSize = true });
                editors[i].SetBounds(90, 12 + i * 30, 220, 22);
                this.Controls.Add(editors[i]);
            }
            foreach (var comboBox in new[] { this.comboBox_year, this.comboBox_month, this.comboBox_project, this.comboBox_product })
                comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_project.SelectedIndexChanged += new System.EventHandler(this.comboBox_project_SelectedIndexChanged);
            this.textBox_title.Text = "检修车辆统计表";
            this.checkBox_warranty.SetBounds(90, 192, 100, 22);
            this.checkBox_warranty.Text = "在保";
            this.checkedListBox_columns.SetBounds(90, 220, 220, 100);
            this.button_sure.SetBounds(150, 330, 75, 24);
            this.button_sure.Text = "确定";
            this.button_sure.Click += new System.EventHandler(this.button_sure_Click);
            this.button_cancel.SetBounds(235, 330, 75, 24);
            this.button_cancel.Text = "取消";
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.checkBox_warranty, this.checkedListBox_columns, this.button_sure, this.button_cancel });
            this.ClientSize = new System.Drawing.Size(330, 370);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置导出信息";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_year;
        private System.Windows.Forms.ComboBox comboBox_month;
        private System.Windows.Forms.ComboBox comboBox_project;
        private System.Windows.Forms.ComboBox comboBox_product;
        private System.Windows.Forms.CheckBox checkBox_warranty;
        private System.Windows.Forms.TextBox textBox_title;
        private System.Windows.Forms.TextBox textBox_bottom;
        private System.Windows.Forms.CheckedListBox checkedListBox_columns;
        private DevExpress.XtraEditors.SimpleButton button_sure;
        private DevExpress.XtraEditors.SimpleButton button_cancel;
    }
}
