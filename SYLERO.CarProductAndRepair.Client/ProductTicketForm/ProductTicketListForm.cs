/*
 * Lists task tickets filtered by a keyword, and offers create, delete and a detail dialog. The
 * list is reloaded on load, on query, after the detail dialog closes and after a delete. A
 * double-click reloads the full ticket by id before opening it, while create opens an empty
 * ticket.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.BLL.ProductTicketBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.ProductTicketForm
{
    /// <summary>
    /// 任务单列表：查询、新建、删除，双击查看详细（详细中保存、下发、打印）
    /// </summary>
    public class ProductTicketListForm : Form
    {
        private readonly ProductTicketBLL _productTicketBLL = new ProductTicketBLL();
        private TextEdit textEdit_key;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        public ProductTicketListForm()
        {
            InitializeComponent();
        }

        private void RefreshList()
        {
            int total;
            // Fetches every match in one page (size int.MaxValue) using the trimmed keyword; the
            // total is not used.
            gridControl.DataSource = _productTicketBLL.GetProductTicketInfoBypage(1, int.MaxValue, textEdit_key.Text.Trim(), 0, 0, new List<int>(), out total);
        }

        /// <summary>
        /// 打开任务单详细，关闭后刷新列表
        /// </summary>
        private void ShowDetail(ProductTicketInfo productTicketInfo)
        {
            // The dialog is modal, so the refresh after it runs only once it closes and then shows
            // any saved changes.
            var form = new ProductTicketDetailForm();
            form.SetProductTicketInfo(productTicketInfo);
            form.WindowState = FormWindowState.Maximized;
            form.ShowDialog();
            RefreshList();
        }

        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            var selected = gridView.GetRow(gridView.FocusedRowHandle) as ProductTicketInfo;
            // Grid rows are summaries, so the full ticket is loaded by id before it is shown.
            if (selected != null) ShowDetail(_productTicketBLL.GetProductTicketInfoById(selected.Id));
        }

        private void simpleButton_delete_Click(object sender, EventArgs e)
        {
            var selected = gridView.GetRow(gridView.FocusedRowHandle) as ProductTicketInfo;
            if (selected == null || XtraMessageBox.Show("是否删除选中项？", "删除提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The focused row is deleted only after a Yes answer, and success is shown only for a
            // non-null result whose result field is 1.
            var result = _productTicketBLL.DeleteProductTicketInfos(new List<ProductTicketInfo> { selected });
            XtraMessageBox.Show(result != null && result.result == 1 ? "删除成功" : "删除失败", "提示", MessageBoxButtons.OK);
            RefreshList();
        }

        private void InitializeComponent()
        {
            var panel_top = new Panel();
            var simpleButton_query = new SimpleButton();
            var simpleButton_add = new SimpleButton();
            var simpleButton_delete = new SimpleButton();
            this.textEdit_key = new TextEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = ProductionFormHelper.Instance.CreatGridView();
            this.SuspendLayout();
            this.textEdit_key.SetBounds(10, 8, 180, 22);
            simpleButton_query.SetBounds(200, 6, 75, 25);
            simpleButton_query.Text = "查询(&Q)";
            simpleButton_query.Click += (s, e) => RefreshList();
            simpleButton_add.SetBounds(285, 6, 75, 25);
            simpleButton_add.Text = "新建";
            simpleButton_add.Click += (s, e) => ShowDetail(new ProductTicketInfo());
            simpleButton_delete.SetBounds(370, 6, 75, 25);
            simpleButton_delete.Text = "删除";
            simpleButton_delete.Click += new EventHandler(this.simpleButton_delete_Click);
            panel_top.Controls.AddRange(new Control[] { this.textEdit_key, simpleButton_query, simpleButton_add, simpleButton_delete });
            panel_top.Dock = DockStyle.Top;
            panel_top.Height = 38;
            this.gridView.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("任务单号", "TicketNo"),
                ProductionFormHelper.Instance.CreateGridColumn("项目", "ProjectName"),
                ProductionFormHelper.Instance.CreateGridColumn("客户", "CustomerName"),
                ProductionFormHelper.Instance.CreateGridColumn("签发人", "LssuerName"),
                ProductionFormHelper.Instance.CreateGridColumn("责任人", "LiableIdNames"),
                ProductionFormHelper.Instance.CreateGridColumn("状态", "CompletionStatusStr")});
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.GridControl = this.gridControl;
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.DoubleClick += new EventHandler(this.gridControl_DoubleClick);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(panel_top);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "ProductTicketListForm";
            this.Text = "任务单";
            this.Load += (s, e) => RefreshList();
            this.ResumeLayout(false);
        }
    }
}
