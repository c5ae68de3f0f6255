using SYLERO.CarRepair.Client.Public;

namespace SYLERO.CarRepair.Client.RepairService.MyMission
{
    partial class MyTaskMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CommonControlHelper h = CommonControlHelper.Instance;
            this.gridView_R = h.CreatGridView();
            this.gridControl_R = h.CreatGridControl(this.gridView_R);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // gridControl_R
            // 
            this.gridControl_R.ContextMenuStrip = this.contextMenuStrip;
            this.gridView_R.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            h.CreateGridColumn("任务名称", "Name"), h.CreateGridColumn("任务描述", "Describe"),
            h.CreateGridColumn("负责人", "ChargerName"), h.CreateGridColumn("计划开始", "PlanStartDate"), h.CreateGridColumn("计划结束", "PlanEndDate"),
            h.CreateGridColumn("状态", "StatusStr")});
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem });
            this.toolStripMenuItem.Text = "导出任务书";
            this.toolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // MyTaskMainForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl_R);
            this.Name = "MyTaskMainForm";
            this.Text = "我的任务";
            this.Activated += new System.EventHandler(this.MyTaskMainForm_Activated);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl_R;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_R;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
    }
}
