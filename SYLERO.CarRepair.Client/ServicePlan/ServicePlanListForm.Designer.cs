using SYLERO.CarRepair.Client.Public;

namespace SYLERO.CarRepair.Client.ServicePlan
{
    partial class ServicePlanListForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CommonControlHelper h = CommonControlHelper.Instance;
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panel_query = new System.Windows.Forms.Panel();
            this.textBox_Query = new System.Windows.Forms.TextBox();
            this.button_query = new DevExpress.XtraEditors.SimpleButton();
            this.button_all = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_Name = new System.Windows.Forms.ComboBox();
            this.comboBox_No = new System.Windows.Forms.ComboBox();
            this.comboBox_application = new System.Windows.Forms.ComboBox();
            this.comboBox_approval = new System.Windows.Forms.ComboBox();
            this.comboBox_status = new System.Windows.Forms.ComboBox();
            this.comboBox_planType = new System.Windows.Forms.ComboBox();
            this.button_advanceQuery = new DevExpress.XtraEditors.SimpleButton();
            this.button_clear = new DevExpress.XtraEditors.SimpleButton();
            this.button_delete = new DevExpress.XtraEditors.SimpleButton();
            this.button_excel = new DevExpress.XtraEditors.SimpleButton();
            this.jieTi_button = new DevExpress.XtraEditors.SimpleButton();
            this.rejectJieTi_button = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridView = h.CreatGridView();
            this.gridControl = h.CreatGridControl(this.gridView);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.delete_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_reback = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_reason = new System.Windows.Forms.ToolStripMenuItem();
            this.pageCtrl1 = new PageCtrl();
            this.panel_progress = new System.Windows.Forms.FlowLayoutPanel();
            this.label_Submit = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label_approve = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label_AssignPersonnel = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label_TaskAssign = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label_TaskRunning = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label_finish = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label_aplictKnot = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label_Knot = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.chart1 = new GanttChart.Chart();
            this.xtraScrollableControl_planDetail = new DevExpress.XtraEditors.XtraScrollableControl();
            this.reportListUserControl1 = new SYLERO.CarRepair.Client.RepairService.Report.ReportListUserControl();
            this.panel_repairQuery = new System.Windows.Forms.Panel();
            this.keyword_textBox = new System.Windows.Forms.TextBox();
            this.query_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.status_comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBox_pay = new System.Windows.Forms.CheckBox();
            this.add_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.del_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridView_repair = h.CreatGridView();
            this.gridControl1 = h.CreatGridControl(this.gridView_repair);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.add_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modify_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.del_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reback_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SurePay_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.未收费ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Pause = new System.Windows.Forms.ToolStripMenuItem();
            this.一键发货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ModifyNo = new System.Windows.Forms.ToolStripMenuItem();
            this.pageCtrl3 = new PageCtrl();
            this.xtraScrollableControl_repair = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel_state = new System.Windows.Forms.FlowLayoutPanel();
            this.submit_state = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.Processing_state = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.processed_state = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.againApprove_state = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.complete_state = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.repairOrdersControl1 = new SYLERO.CarRepair.Client.RepairService.Report.RepairOrdersControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.delivery_gridView = h.CreatGridView();
            this.delivery_gridControl = h.CreatGridControl(this.delivery_gridView);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.files_gridView = h.CreatGridView();
            this.files_gridControl = h.CreatGridControl(this.files_gridView);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.downLoad_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPane1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPane1
            // 
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Pages.AddRange(new System.Windows.Forms.TabPage[] { this.tabNavigationPage1, this.tabNavigationPage2, this.tabNavigationPage3 });
            this.tabPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane1_SelectedPageChanged);
            this.tabNavigationPage1.Text = "维修计划";
            this.tabNavigationPage1.Controls.Add(this.splitContainerControl1);
            this.tabNavigationPage1.Controls.Add(this.panel_progress);
            this.tabNavigationPage1.Controls.Add(this.panel_query);
            this.tabNavigationPage2.Text = "维修报告";
            this.tabNavigationPage2.Controls.Add(this.reportListUserControl1);
            this.tabNavigationPage3.Text = "返修单";
            this.tabNavigationPage3.Controls.Add(this.splitContainerControl4);
            this.tabNavigationPage3.Controls.Add(this.panel_repairQuery);
            // 
            // panel_query
            // 
            this.panel_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_query.Height = 64;
            this.panel_query.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.textBox_Query, this.button_query, this.button_all, this.button_delete, this.button_excel, this.jieTi_button, this.rejectJieTi_button,
            this.comboBox_Name, this.comboBox_No, this.comboBox_application, this.comboBox_approval, this.comboBox_status, this.comboBox_planType,
            this.button_advanceQuery, this.button_clear});
            this.textBox_Query.SetBounds(8, 6, 200, 22);
            this.button_query.SetBounds(214, 5, 60, 24);
            this.button_query.Text = "查询";
            this.button_query.Click += new System.EventHandler(this.ButtonEdit_Query_Click);
            this.button_all.SetBounds(280, 5, 60, 24);
            this.button_all.Text = "全部";
            this.button_all.Click += new System.EventHandler(this.ButtonEdit_All_Click);
            this.button_delete.SetBounds(346, 5, 60, 24);
            this.button_delete.Text = "删除";
            this.button_delete.Click += new System.EventHandler(this.ButtonEdit_delete_Click);
            this.button_excel.SetBounds(412, 5, 80, 24);
            this.button_excel.Text = "导出Excel";
            this.button_excel.Click += new System.EventHandler(this.Buton_Excel_Click);
            this.jieTi_button.SetBounds(498, 5, 80, 24);
            this.jieTi_button.Visible = false;
            this.jieTi_button.Click += new System.EventHandler(this.jieTi_ButtonEdit_Click);
            this.rejectJieTi_button.SetBounds(584, 5, 80, 24);
            this.rejectJieTi_button.Visible = false;
            this.rejectJieTi_button.Click += new System.EventHandler(this.rejectJieTi_ButtonEdit_Click);
            this.comboBox_Name.SetBounds(8, 36, 120, 22);
            this.comboBox_No.SetBounds(134, 36, 120, 22);
            this.comboBox_application.SetBounds(260, 36, 100, 22);
            this.comboBox_application.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_approval.SetBounds(366, 36, 100, 22);
            this.comboBox_approval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_status.SetBounds(472, 36, 100, 22);
            this.comboBox_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_status.Items.AddRange(new object[] { "全部", "新增", "驳回", "提交", "同意", "分配", "任务分配", "执行中", "完成", "确认完成", "申请结题", "结题", "暂停" });
            this.comboBox_planType.SetBounds(578, 36, 100, 22);
            this.comboBox_planType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_planType.Items.AddRange(new object[] { "全部", "安装计划", "年检", "检修", "维修", "维修工单", "安技培", "演训任务" });
            this.button_advanceQuery.SetBounds(684, 35, 70, 24);
            this.button_advanceQuery.Text = "高级查询";
            this.button_advanceQuery.Click += new System.EventHandler(this.ButtonEdit_advanceQuery_Click);
            this.button_clear.SetBounds(760, 35, 60, 24);
            this.button_clear.Text = "清空";
            this.button_clear.Click += new System.EventHandler(this.ButtonEdit_Clear_Click);
            // 
            // panel_progress
            // 
            this.panel_progress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_progress.Height = 34;
            this.panel_progress.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label_Submit, this.label_approve, this.label_AssignPersonnel, this.label_TaskAssign, this.label_TaskRunning, this.label_finish, this.label_aplictKnot, this.label_Knot});
            this.label_Submit.ProgressName = "提交";
            this.label_approve.ProgressName = "审批";
            this.label_AssignPersonnel.ProgressName = "人员分配";
            this.label_TaskAssign.ProgressName = "任务分配";
            this.label_TaskRunning.ProgressName = "任务执行";
            this.label_finish.ProgressName = "完成";
            this.label_aplictKnot.ProgressName = "申请结题";
            this.label_Knot.ProgressName = "结题";
            foreach (System.Windows.Forms.Control c in this.panel_progress.Controls)
                c.Size = new System.Drawing.Size(110, 28);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel1.Controls.Add(this.pageCtrl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControl_planDetail);
            this.splitContainerControl1.Panel2.Controls.Add(this.chart1);
            this.splitContainerControl1.SplitterPosition = 620;
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            h.CreateGridColumn("编号", "No"), h.CreateGridColumn("名称", "Name"), h.CreateGridColumn("类型", "TypeStr"),
            h.CreateGridColumn("项目", "ProjectName"), h.CreateGridColumn("车号", "CarNo"), h.CreateGridColumn("申请人", "AplicationName"),
            h.CreateGridColumn("审批人", "ApproveName"), h.CreateGridColumn("审批日期", "ApproveDate"), h.CreateGridColumn("状态", "StatusStr")});
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.delete_toolStripMenuItem, this.toolStripMenuItem_reback, this.ToolStripMenuItem_reason });
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            this.delete_toolStripMenuItem.Text = "删除";
            this.delete_toolStripMenuItem.Click += new System.EventHandler(this.delete_toolStripMenuItem_Click);
            this.toolStripMenuItem_reback.Text = "撤回";
            this.toolStripMenuItem_reback.Click += new System.EventHandler(this.toolStripMenuItem_reback_Click);
            this.ToolStripMenuItem_reason.Text = "查看打回原因";
            this.ToolStripMenuItem_reason.Click += new System.EventHandler(this.ToolStripMenuItem_reason_Click);
            this.pageCtrl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl1.CurrentPageChange += new System.EventHandler(this.pageCtrl1_CurrentPageChange);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Visible = false;
            this.xtraScrollableControl_planDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl_planDetail.AutoScroll = true;
            this.reportListUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel_repairQuery
            // 
            this.panel_repairQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_repairQuery.Height = 34;
            this.panel_repairQuery.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.keyword_textBox, this.query_simpleButton, this.status_comboBoxEdit, this.checkBox_pay, this.add_simpleButton, this.del_simpleButton});
            this.keyword_textBox.SetBounds(8, 6, 200, 22);
            this.query_simpleButton.SetBounds(214, 5, 60, 24);
            this.query_simpleButton.Text = "查询";
            this.query_simpleButton.Click += new System.EventHandler(this.query_simpleButton_Click);
            this.status_comboBoxEdit.SetBounds(280, 6, 110, 22);
            this.status_comboBoxEdit.Properties.Items.AddRange(new object[] { "全部", "已提交", "返修中", "待发货", "返修完成审批中", "驳回" });
            this.status_comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.status_comboBoxEdit_SelectedIndexChanged);
            this.checkBox_pay.SetBounds(396, 6, 70, 22);
            this.checkBox_pay.Text = "未收费";
            this.checkBox_pay.CheckedChanged += new System.EventHandler(this.checkBox_pay_CheckedChanged);
            this.add_simpleButton.SetBounds(472, 5, 60, 24);
            this.add_simpleButton.Text = "新增";
            this.add_simpleButton.Click += new System.EventHandler(this.add_simpleButton_Click);
            this.del_simpleButton.SetBounds(538, 5, 60, 24);
            this.del_simpleButton.Text = "删除";
            this.del_simpleButton.Click += new System.EventHandler(this.del_simpleButton_Click);
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl4.Panel1.Controls.Add(this.pageCtrl3);
            this.splitContainerControl4.Panel2.Controls.Add(this.xtraScrollableControl_repair);
            this.splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl4.SplitterPosition = 620;
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            this.gridView_repair.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            h.CreateGridColumn("返修单号", "No"), h.CreateGridColumn("名称", "Name"), h.CreateGridColumn("客户", "CustomerName"),
            h.CreateGridColumn("序列号", "SerialNo"), h.CreateGridColumn("发货日期", "DeliveryDate"), h.CreateGridColumn("状态", "RetrunOdersStatus"),
            h.CreateGridColumn("收费", "Ispay")});
            this.gridView_repair.OptionsSelection.MultiSelect = true;
            this.gridView_repair.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView_repair.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_repair_FocusedRowChanged);
            this.gridView_repair.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView_repair.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView_repair.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_repair_RowCellStyle);
            this.gridView_repair.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_repair_CustomDrawEmptyForeground);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add_toolStripMenuItem, this.modify_toolStripMenuItem, this.del_toolStripMenuItem, this.reback_toolStripMenuItem, this.SurePay_ToolStripMenuItem,
            this.未收费ToolStripMenuItem, this.ToolStripMenuItem_Pause, this.一键发货ToolStripMenuItem, this.ToolStripMenuItem_ModifyNo});
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.add_toolStripMenuItem.Text = "新建";
            this.add_toolStripMenuItem.Click += new System.EventHandler(this.add_toolStripMenuItem_Click);
            this.modify_toolStripMenuItem.Text = "修改";
            this.modify_toolStripMenuItem.Click += new System.EventHandler(this.modify_toolStripMenuItem_Click);
            this.del_toolStripMenuItem.Text = "删除";
            this.del_toolStripMenuItem.Click += new System.EventHandler(this.del_toolStripMenuItem_Click);
            this.reback_toolStripMenuItem.Text = "撤回";
            this.reback_toolStripMenuItem.Click += new System.EventHandler(this.reback_toolStripMenuItem_Click);
            this.SurePay_ToolStripMenuItem.Text = "确认收费";
            this.SurePay_ToolStripMenuItem.Enabled = false;
            this.SurePay_ToolStripMenuItem.Click += new System.EventHandler(this.SurePay_ToolStripMenuItem_Click);
            this.未收费ToolStripMenuItem.Text = "未收费";
            this.未收费ToolStripMenuItem.Visible = false;
            this.未收费ToolStripMenuItem.Click += new System.EventHandler(this.未收费ToolStripMenuItem_Click);
            this.ToolStripMenuItem_Pause.Text = "申请暂停";
            this.ToolStripMenuItem_Pause.Visible = false;
            this.ToolStripMenuItem_Pause.Click += new System.EventHandler(this.ToolStripMenuItem_Pause_Click);
            this.一键发货ToolStripMenuItem.Text = "一键发货";
            this.一键发货ToolStripMenuItem.Click += new System.EventHandler(this.一键发货ToolStripMenuItem_Click);
            this.ToolStripMenuItem_ModifyNo.Text = "修改序列号";
            this.ToolStripMenuItem_ModifyNo.Click += new System.EventHandler(this.ToolStripMenuItem_ModifyNo_Click);
            this.pageCtrl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl3.CurrentPageChange += new System.EventHandler(this.pageCtrl3_CurrentPageChange);
            // 
            // xtraScrollableControl_repair
            // 
            this.xtraScrollableControl_repair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl_repair.AutoScroll = true;
            this.xtraScrollableControl_repair.Controls.Add(this.files_gridControl);
            this.xtraScrollableControl_repair.Controls.Add(this.panel6);
            this.xtraScrollableControl_repair.Controls.Add(this.repairOrdersControl1);
            this.xtraScrollableControl_repair.Controls.Add(this.panel_state);
            this.panel_state.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_state.Height = 34;
            this.panel_state.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.submit_state, this.Processing_state, this.processed_state, this.againApprove_state, this.complete_state});
            this.submit_state.ProgressName = "提交";
            this.Processing_state.ProgressName = "返修中";
            this.processed_state.ProgressName = "返修完成";
            this.againApprove_state.ProgressName = "审批";
            this.complete_state.ProgressName = "完成";
            foreach (System.Windows.Forms.Control c in this.panel_state.Controls)
                c.Size = new System.Drawing.Size(110, 28);
            this.repairOrdersControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.repairOrdersControl1.Visible = false;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Height = 150;
            this.panel6.Controls.Add(this.delivery_gridControl);
            this.delivery_gridControl.ContextMenuStrip = this.contextMenuStrip2;
            this.delivery_gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.delivery_gridControl_MouseDoubleClick);
            this.delivery_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            h.CreateGridColumn("物流公司", "LogisticsCompany"), h.CreateGridColumn("快递单号", "CourierNo"), h.CreateGridColumn("发货日期", "DeliveryDate")});
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem, this.toolStripMenuItem2, this.toolStripMenuItem3 });
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            this.toolStripMenuItem.Text = "新增发货";
            this.toolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            this.toolStripMenuItem2.Text = "查看";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripMenuItem3.Text = "删除";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            this.files_gridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.files_gridControl.Height = 150;
            this.files_gridControl.ContextMenuStrip = this.contextMenuStrip3;
            this.files_gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.files_gridControl_MouseDoubleClick);
            this.files_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { h.CreateGridColumn("文件名", "FileName") });
            this.files_gridView.OptionsSelection.MultiSelect = true;
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.downLoad_toolStripMenuItem });
            this.downLoad_toolStripMenuItem.Text = "下载";
            this.downLoad_toolStripMenuItem.Click += new System.EventHandler(this.downLoad_toolStripMenuItem_Click);
            // 
            // ServicePlanListForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.tabPane1);
            this.Name = "ServicePlanListForm";
            this.Text = "维修计划";
            this.Activated += new System.EventHandler(this.ServicePlanListForm_Activated);
            this.Load += new System.EventHandler(this.ServicePlanListForm_Load);
            this.tabPane1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private System.Windows.Forms.Panel panel_query;
        private System.Windows.Forms.TextBox textBox_Query;
        private DevExpress.XtraEditors.SimpleButton button_query;
        private DevExpress.XtraEditors.SimpleButton button_all;
        private System.Windows.Forms.ComboBox comboBox_Name;
        private System.Windows.Forms.ComboBox comboBox_No;
        private System.Windows.Forms.ComboBox comboBox_application;
        private System.Windows.Forms.ComboBox comboBox_approval;
        private System.Windows.Forms.ComboBox comboBox_status;
        private System.Windows.Forms.ComboBox comboBox_planType;
        private DevExpress.XtraEditors.SimpleButton button_advanceQuery;
        private DevExpress.XtraEditors.SimpleButton button_clear;
        private DevExpress.XtraEditors.SimpleButton button_delete;
        private DevExpress.XtraEditors.SimpleButton button_excel;
        private DevExpress.XtraEditors.SimpleButton jieTi_button;
        private DevExpress.XtraEditors.SimpleButton rejectJieTi_button;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem delete_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_reback;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_reason;
        private PageCtrl pageCtrl1;
        private System.Windows.Forms.FlowLayoutPanel panel_progress;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_Submit;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_approve;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_AssignPersonnel;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_TaskAssign;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_TaskRunning;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_finish;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_aplictKnot;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_Knot;
        private GanttChart.Chart chart1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl_planDetail;
        private SYLERO.CarRepair.Client.RepairService.Report.ReportListUserControl reportListUserControl1;
        private System.Windows.Forms.Panel panel_repairQuery;
        private System.Windows.Forms.TextBox keyword_textBox;
        private DevExpress.XtraEditors.SimpleButton query_simpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit status_comboBoxEdit;
        private System.Windows.Forms.CheckBox checkBox_pay;
        private DevExpress.XtraEditors.SimpleButton add_simpleButton;
        private DevExpress.XtraEditors.SimpleButton del_simpleButton;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_repair;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem add_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modify_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem del_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reback_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SurePay_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 未收费ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Pause;
        private System.Windows.Forms.ToolStripMenuItem 一键发货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ModifyNo;
        private PageCtrl pageCtrl3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl_repair;
        private System.Windows.Forms.FlowLayoutPanel panel_state;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl submit_state;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl Processing_state;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl processed_state;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl againApprove_state;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl complete_state;
        private SYLERO.CarRepair.Client.RepairService.Report.RepairOrdersControl repairOrdersControl1;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl delivery_gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView delivery_gridView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraGrid.GridControl files_gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView files_gridView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem downLoad_toolStripMenuItem;
    }
}
