/*
 * Lists delivery tasks in a grid on the left and shows the focused task in a DeliverManagerControl
 * on the right. The query button, form load, the void-application and void-approval dialogs,
 * repair linking and the detail control's Refresh event all end in RefreshList. RefreshList
 * reloads the whole list and puts focus back on the previously selected task by Id. Selected is
 * read from the grid's focused row on every access, so it always reflects the row that has focus
 * at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.BLL.DeliveBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
    /// <summary>
    /// 发货任务管理：左侧发货任务列表，右侧选中任务的进度和详细；作废申请、作废审批、关联返修单
    /// </summary>
    public class DeliverManagerListForm : Form
    {
        private TextEdit textEdit_key;
        private SimpleButton simpleButton_query;
        private SimpleButton simpleButton_void;
        private SimpleButton simpleButton_approve;
        private SimpleButton simpleButton_repair;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DeliverManagerControl deliverManagerControl1;

        public DeliverManagerListForm()
        {
            InitializeComponent();
            // When the detail control raises Refresh, the list reloads and the current task keeps
            // focus.
            deliverManagerControl1.Refresh += RefreshList;
        }

        /// <summary>
        /// 选中的发货任务
        /// </summary>
        private DeliverManagerInfo Selected
        {
            // Null when no row has focus or the grid is empty, so every caller checks it before
            // use.
            get { return gridView.GetRow(gridView.FocusedRowHandle) as DeliverManagerInfo; }
        }

        /// <summary>
        /// 刷新列表，保持选中的任务
        /// </summary>
        private void RefreshList()
        {
            // The Id is captured before the data source is replaced, because replacing it moves
            // the focused row; 0 is used when nothing is selected.
            int id = Selected == null ? 0 : Selected.Id;
            int total;
            // Page 1 with int.MaxValue as page size and the full date range fetches every task
            // matching the keyword in one call; total is not used.
            List<DeliverManagerInfo> list = DeliveBLL.GetDeliverManagerInfosByPage(1, int.MaxValue, textEdit_key.Text.Trim(), DateTime.MinValue, DateTime.MaxValue, out total);
            gridControl.DataSource = list;
            int index = list.FindIndex(d => d.Id == id);
            // FindIndex gives -1 when the task is no longer in the list, for example after the
            // keyword filters it out, so focus falls back to row 0.
            gridView.FocusedRowHandle = index < 0 ? 0 : index;
            // Pushes the focused task into the detail panel; with an empty list Selected is null
            // and the panel is left unchanged.
            ShowSelected();
        }

        private void ShowSelected()
        {
            if (Selected != null) deliverManagerControl1.SetDeliverManager(Selected);
        }

        private void simpleButton_void_Click(object sender, EventArgs e)
        {
            if (Selected == null) return;
            new VoidAplicationForm(Selected).ShowDialog();
            // Reloads after the dialog closes, whatever its result, so status changes made inside
            // it appear in the grid.
            RefreshList();
        }

        private void simpleButton_approve_Click(object sender, EventArgs e)
        {
            if (Selected == null) return;
            new VoidApproveForm(Selected).ShowDialog();
            RefreshList();
        }

        /// <summary>
        /// 选择返修单，关联到发货任务的第一个产品
        /// </summary>
        private void simpleButton_repair_Click(object sender, EventArgs e)
        {
            var selected = Selected;
            if (selected == null) return;
            var form = new SelectedRepairInfoForm();
            form.ShowDialog();
            // A SelectedRepair Id of 0 or less is treated as no repair chosen, and nothing is
            // linked.
            if (form.SelectedRepair.Id <= 0) return;
            // The task is reloaded by Id to reach its production records; the repair is linked to
            // the first record, or to record id 0 when the task has none.
            var recode = DeliveBLL.GetDeliverManagerInfoById(selected.Id).ProductionSystemRecodes.FirstOrDefault();
            bool ok = DeliveBLL.AddDeliverManagerRepairInfo(selected.Id, recode == null ? 0 : recode.Id, form.SelectedRepair.Id);
            XtraMessageBox.Show(ok ? "关联成功" : "关联失败", "提示", MessageBoxButtons.OK);
            RefreshList();
        }

        private void InitializeComponent()
        {
            var panel_top = new Panel();
            this.textEdit_key = new TextEdit();
            this.simpleButton_query = new SimpleButton();
            this.simpleButton_void = new SimpleButton();
            this.simpleButton_approve = new SimpleButton();
            this.simpleButton_repair = new SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = ProductionFormHelper.Instance.CreatGridView();
            this.deliverManagerControl1 = new DeliverManagerControl();
            this.SuspendLayout();
            this.textEdit_key.SetBounds(10, 8, 180, 22);
            this.simpleButton_query.SetBounds(200, 6, 75, 25);
            this.simpleButton_query.Text = "查询(&Q)";
            this.simpleButton_query.Click += (s, e) => RefreshList();
            this.simpleButton_void.SetBounds(285, 6, 75, 25);
            this.simpleButton_void.Text = "作废申请";
            this.simpleButton_void.Click += new EventHandler(this.simpleButton_void_Click);
            this.simpleButton_approve.SetBounds(370, 6, 75, 25);
            this.simpleButton_approve.Text = "作废审批";
            this.simpleButton_approve.Click += new EventHandler(this.simpleButton_approve_Click);
            this.simpleButton_repair.SetBounds(455, 6, 85, 25);
            this.simpleButton_repair.Text = "关联返修单";
            this.simpleButton_repair.Click += new EventHandler(this.simpleButton_repair_Click);
            panel_top.Controls.AddRange(new Control[] { this.textEdit_key, this.simpleButton_query, this.simpleButton_void, this.simpleButton_approve, this.simpleButton_repair });
            panel_top.Dock = DockStyle.Top;
            panel_top.Height = 38;
            this.gridView.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("发货单号", "No"),
                ProductionFormHelper.Instance.CreateGridColumn("合同号", "ContractInfoNo"),
                ProductionFormHelper.Instance.CreateGridColumn("客户", "CustomerName"),
                ProductionFormHelper.Instance.CreateGridColumn("状态", "StrStatue", 70)});
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.GridControl = this.gridControl;
            this.gridView.FocusedRowChanged += (s, e) => ShowSelected();
            this.gridControl.Dock = DockStyle.Left;
            this.gridControl.Width = 380;
            this.deliverManagerControl1.Dock = DockStyle.Fill;
            this.Controls.Add(this.deliverManagerControl1);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(panel_top);
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Name = "DeliverManagerListForm";
            this.Text = "发货管理";
            this.Load += (s, e) => RefreshList();
            this.ResumeLayout(false);
        }
    }
}
