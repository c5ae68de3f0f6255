/*
 * Shows the history versions of one software entry in a paged grid. The form loads them from the
 * BLL when it opens and again whenever the pager changes page. Page index and size are kept in
 * fields, and each load writes the total row count back into the pager. Double-clicking a row
 * opens that version in SoftwareDetailedForm as a modal dialog.
 */
using System;
using System.Windows.Forms;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.SotfwareBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.SoftwareForm
{
    /// <summary>
    /// 软件的历史版本，双击查看
    /// </summary>
    public class HistorySoftWareForm : Form
    {
        private readonly int _softwareId;
        private PageCtrl pageCtrl;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private int _pageIndex = 1;
        private int _pageSize = 25;
        private int _total;

        public HistorySoftWareForm(int softwareId)
        {
            InitializeComponent();
            _softwareId = softwareId;
        }

        private void RefreshData()
        {
            // The out argument fills _total, which the next line passes to the pager so it can
            // work out the page count.
            gridControl.DataSource = new SoftwareListFormBLL().GetHistorySoftWareInfosBysoftId(_pageIndex, _pageSize, _softwareId, out _total);
            pageCtrl.SetPageCtrl(_pageIndex, _pageSize, _total);
        }

        private void HistorySoftWareForm_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void pageCtrl_CurrentPageChange(object sender, EventArgs e)
        {
            // The pager's values are copied into the fields first, because RefreshData reads only
            // the fields.
            _pageIndex = pageCtrl.PageIndex;
            _pageSize = pageCtrl.Pagesize;
            RefreshData();
        }

        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Uses the focused row, not the point that was clicked. An empty grid or a row that is
            // not a SoftWareInfo gives null, and nothing opens.
            var software = gridView.GetRow(gridView.FocusedRowHandle) as SoftWareInfo;
            if (software == null) return;
            var form = new SoftwareDetailedForm();
            form.Btn = BtnFunctionType.Modify;
            form.softwareInfo = software;
            form.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = ProductionFormHelper.Instance.CreatGridView();
            this.pageCtrl = new PageCtrl();
            this.SuspendLayout();
            this.gridView.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("软件名称", "Name"),
                ProductionFormHelper.Instance.CreateGridColumn("版本", "Version"),
                ProductionFormHelper.Instance.CreateGridColumn("维护人", "Maintenancer"),
                ProductionFormHelper.Instance.CreateGridColumn("上传人", "StaffName"),
                ProductionFormHelper.Instance.CreateGridColumn("修改时间", "OperaTime"),
                ProductionFormHelper.Instance.CreateGridColumn("描述", "Describe")});
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MouseDoubleClick += new MouseEventHandler(this.gridControl_MouseDoubleClick);
            this.pageCtrl.Dock = DockStyle.Bottom;
            this.pageCtrl.CurrentPageChange += new EventHandler(this.pageCtrl_CurrentPageChange);
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pageCtrl);
            this.Name = "HistorySoftWareForm";
            this.Text = "软件历史版本";
            this.Load += new EventHandler(this.HistorySoftWareForm_Load);
            this.ResumeLayout(false);
        }
    }
}
