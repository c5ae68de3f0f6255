using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarRepair.Client.Public;

namespace SYLERO.CarRepair.Client.problem
{
    partial class ProblemMainForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainerControl_base = new SplitContainerControl();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupBox = new GroupControl();
            this.labelControl1 = new LabelControl();
            this.textBox_title = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.comboBox_status = new System.Windows.Forms.ComboBox();
            this.labelControl34 = new LabelControl();
            this.comboBox_staff = new System.Windows.Forms.ComboBox();
            this.button_search = new SimpleButton();
            this.button_clear = new SimpleButton();
            this.button_addnew = new SimpleButton();
            this.button_delete = new SimpleButton();
            this.button_Shielded = new SimpleButton();
            this.button_about = new SimpleButton();
            this.labelControl_fold = new LabelControl();
            this.splitContainerControl2 = new SplitContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_shielded = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_reback = new System.Windows.Forms.ToolStripMenuItem();
            this.pageCtrl = new PageCtrl();
            this.xtraScrollableControl = new XtraScrollableControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl_title = new LabelControl();
            this.labelControl_type = new LabelControl();
            this.labelControl_downLoad = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.lineTextBox_applyPerson = new LineTextBox();
            this.lineTextBox_ApplyDate = new LineTextBox();
            this.lineTextBox_approvePerson = new LineTextBox();
            this.lineTextBox_approveDate = new LineTextBox();
            this.lineTextBox_status = new LineTextBox();
            this.richTextBox_description = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new GroupControl();
            this.labelControl_repairName = new LabelControl();
            this.labelControl_repairNum = new LabelControl();
            this.labelControl_process = new LabelControl();
            this.button_detail = new SimpleButton();
            this.labelControl9 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.labelControl15 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.lineTextBox_CarNum = new LineTextBox();
            this.lineTextBox_ProductName = new LineTextBox();
            this.lineTextBox_ProductNum = new LineTextBox();
            this.lineTextBox_ApplyDepartment = new LineTextBox();
            this.lineTextBox_customer = new LineTextBox();
            this.lineTextBox_contact1 = new LineTextBox();
            this.lineTextBox_contact2 = new LineTextBox();
            this.richTextBox_describe = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new GroupControl();
            this.labelControl18 = new LabelControl();
            this.labelControl19 = new LabelControl();
            this.labelControl20 = new LabelControl();
            this.labelControl21 = new LabelControl();
            this.labelControl22 = new LabelControl();
            this.labelControl23 = new LabelControl();
            this.lineTextBox_applyrepaiPerson = new LineTextBox();
            this.lineTextBox_repairdate = new LineTextBox();
            this.lineTextBox_approve = new LineTextBox();
            this.lineTextBox_approveDateTIme = new LineTextBox();
            this.lineTextBox_execute = new LineTextBox();
            this.lineTextBox_executeDate = new LineTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelControl11 = new LabelControl();
            this.richTextBox_method = new System.Windows.Forms.RichTextBox();
            this.button_createOrder = new SimpleButton();
            this.button_Dealed = new SimpleButton();
            this.xtraScrollableControl_message = new XtraScrollableControl();
            this.richTextBox_message = new System.Windows.Forms.RichTextBox();
            this.labelControl_up = new LabelControl();
            this.labelControl_tip = new LabelControl();
            this.button_report = new SimpleButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.typeSelected_comboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.state_comboBox = new System.Windows.Forms.ComboBox();
            this.Query_button = new SimpleButton();
            this.Clear_button = new SimpleButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Report2Leader_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Refresh_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageCtrl2 = new PageCtrl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SYLERO.CarRepair.Client.RepairService.Report.WaitForm1), true, true);
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabPage1.Controls.Add(this.splitContainerControl_base);
            this.tabPage2.Controls.Add(this.splitContainer1);
            // 
            // splitContainerControl_base
            // 
            this.splitContainerControl_base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_base.Panel1.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl_base.Panel2.Controls.Add(this.xtraScrollableControl);
            this.splitContainerControl_base.PanelVisibility = SplitPanelVisibility.Panel1;
            this.splitContainerControl_base.SplitterPosition = 640;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.SplitterPosition = 84;
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox.Text = "查询";
            Place(this.groupBox, this.labelControl1, "标题", 8, 28, 36);
            Place(this.groupBox, this.textBox_title, null, 46, 25, 140);
            this.textBox_title.TextChanged += new System.EventHandler(this.textBox_title_TextChanged);
            Place(this.groupBox, this.labelControl3, "状态", 194, 28, 36);
            Place(this.groupBox, this.comboBox_status, null, 232, 25, 110);
            this.comboBox_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_status.Items.AddRange(new object[] { "全部", "新增问题", "已提交", "已创建维修单", "已处理", "已完成" });
            Place(this.groupBox, this.labelControl34, "提出人", 350, 28, 44);
            Place(this.groupBox, this.comboBox_staff, null, 396, 25, 110);
            this.comboBox_staff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Place(this.groupBox, this.button_search, "查询", 8, 54, 60);
            this.button_search.Click += new System.EventHandler(this.ButtonEdit_search_Click);
            Place(this.groupBox, this.button_clear, "清空", 74, 54, 60);
            this.button_clear.Click += new System.EventHandler(this.ButtonEdit_clear_Click);
            Place(this.groupBox, this.button_addnew, "新增", 140, 54, 60);
            this.button_addnew.Click += new System.EventHandler(this.toolStripMenuItem_add_Click);
            Place(this.groupBox, this.button_delete, "删除", 206, 54, 60);
            this.button_delete.Click += new System.EventHandler(this.toolStripMenuItem_delete_Click);
            Place(this.groupBox, this.button_Shielded, "屏蔽", 272, 54, 60);
            this.button_Shielded.Click += new System.EventHandler(this.ButtonEdit_Shielded_Click);
            Place(this.groupBox, this.button_about, "与我相关", 338, 54, 70);
            this.button_about.Click += new System.EventHandler(this.ButtonEdit_about_Click);
            Place(this.groupBox, this.labelControl_fold, "展开右侧<<", 520, 58, 80);
            this.labelControl_fold.Click += new System.EventHandler(this.labelControl_fold_Click);
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl2.Panel2.Controls.Add(this.pageCtrl);
            this.splitContainerControl2.SplitterPosition = 36;
            this.pageCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl.CurrentPageChange += new System.EventHandler(this.pageCtrl_CurrentPageChange);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7 });
            SetColumn(this.gridColumn1, "标题", "Title", 0);
            SetColumn(this.gridColumn2, "类型", "StrType", 1);
            SetColumn(this.gridColumn3, "提出人", "staffName", 2);
            SetColumn(this.gridColumn4, "提出日期", "SubmintDate", 3);
            SetColumn(this.gridColumn5, "处理人", "SolvingName", 4);
            SetColumn(this.gridColumn6, "处理日期", "StrSolveDate", 5);
            SetColumn(this.gridColumn7, "状态", "StrRepairProblemStatus", 6);
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_CustomDrawEmptyForeground);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_add, this.toolStripMenuItem_refresh, this.toolStripSeparator1, this.toolStripMenuItem_delete, this.toolStripMenuItem_shielded, this.toolStripMenuItem_reback});
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            this.toolStripMenuItem_add.Text = "新增问题";
            this.toolStripMenuItem_add.Click += new System.EventHandler(this.toolStripMenuItem_add_Click);
            this.toolStripMenuItem_refresh.Text = "刷新";
            this.toolStripMenuItem_refresh.Click += new System.EventHandler(this.toolStripMenuItem_refresh_Click);
            this.toolStripMenuItem_delete.Text = "删除";
            this.toolStripMenuItem_delete.Click += new System.EventHandler(this.toolStripMenuItem_delete_Click);
            this.toolStripMenuItem_shielded.Text = "屏蔽";
            this.toolStripMenuItem_shielded.Click += new System.EventHandler(this.toolStripMenuItem_shielded_Click);
            this.toolStripMenuItem_reback.Text = "撤回";
            this.toolStripMenuItem_reback.Click += new System.EventHandler(this.toolStripMenuItem_reback_Click);
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Controls.Add(this.xtraScrollableControl_message);
            this.xtraScrollableControl.Controls.Add(this.panel3);
            this.xtraScrollableControl.Controls.Add(this.panel2);
            this.xtraScrollableControl.Controls.Add(this.panel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 230;
            Place(this.panel1, this.labelControl_title, null, 8, 8, 300);
            Place(this.panel1, this.labelControl_type, null, 320, 8, 100);
            Place(this.panel1, this.labelControl_downLoad, "下载附件", 430, 8, 80);
            this.labelControl_downLoad.Visible = false;
            this.labelControl_downLoad.Click += new System.EventHandler(this.labelControl_downLoad_Click);
            PlaceField(this.panel1, this.labelControl2, "申请人", this.lineTextBox_applyPerson, 8, 36);
            PlaceField(this.panel1, this.labelControl4, "申请日期", this.lineTextBox_ApplyDate, 260, 36);
            PlaceField(this.panel1, this.labelControl5, "处理人", this.lineTextBox_approvePerson, 8, 64);
            PlaceField(this.panel1, this.labelControl6, "处理日期", this.lineTextBox_approveDate, 260, 64);
            PlaceField(this.panel1, this.labelControl7, "状态", this.lineTextBox_status, 8, 92);
            Place(this.panel1, this.labelControl8, "问题描述", 8, 122, 80);
            Place(this.panel1, this.richTextBox_description, null, 8, 142, 500);
            this.richTextBox_description.Height = 80;
            this.richTextBox_description.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Height = 420;
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Height = 290;
            this.groupBox1.Text = "维修单";
            Place(this.groupBox1, this.labelControl_repairName, null, 8, 26, 200);
            Place(this.groupBox1, this.labelControl_repairNum, null, 210, 26, 200);
            Place(this.groupBox1, this.labelControl_process, null, 8, 50, 200);
            Place(this.groupBox1, this.button_detail, "详细", 420, 22, 60);
            this.button_detail.Click += new System.EventHandler(this.ButtonEdit_detail_Click);
            PlaceField(this.groupBox1, this.labelControl9, "车号", this.lineTextBox_CarNum, 8, 76);
            PlaceField(this.groupBox1, this.labelControl10, "产品名称", this.lineTextBox_ProductName, 260, 76);
            PlaceField(this.groupBox1, this.labelControl12, "产品编号", this.lineTextBox_ProductNum, 8, 104);
            PlaceField(this.groupBox1, this.labelControl13, "申请部门", this.lineTextBox_ApplyDepartment, 260, 104);
            PlaceField(this.groupBox1, this.labelControl14, "联系人", this.lineTextBox_customer, 8, 132);
            PlaceField(this.groupBox1, this.labelControl15, "联系方式1", this.lineTextBox_contact1, 260, 132);
            PlaceField(this.groupBox1, this.labelControl16, "联系方式2", this.lineTextBox_contact2, 8, 160);
            Place(this.groupBox1, this.labelControl17, "问题描述", 8, 188, 80);
            Place(this.groupBox1, this.richTextBox_describe, null, 8, 206, 500);
            this.richTextBox_describe.Height = 76;
            this.richTextBox_describe.ReadOnly = true;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Height = 120;
            this.groupBox2.Text = "处理过程";
            PlaceField(this.groupBox2, this.labelControl18, "提出人", this.lineTextBox_applyrepaiPerson, 8, 28);
            PlaceField(this.groupBox2, this.labelControl19, "提出日期", this.lineTextBox_repairdate, 260, 28);
            PlaceField(this.groupBox2, this.labelControl20, "分配人", this.lineTextBox_approve, 8, 56);
            PlaceField(this.groupBox2, this.labelControl21, "分配日期", this.lineTextBox_approveDateTIme, 260, 56);
            PlaceField(this.groupBox2, this.labelControl22, "处理人", this.lineTextBox_execute, 8, 84);
            PlaceField(this.groupBox2, this.labelControl23, "处理日期", this.lineTextBox_executeDate, 260, 84);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Height = 260;
            Place(this.panel3, this.labelControl11, "处理意见", 8, 6, 80);
            Place(this.panel3, this.richTextBox_method, null, 8, 26, 500);
            this.richTextBox_method.Height = 60;
            Place(this.panel3, this.button_createOrder, "创建维修单", 8, 92, 90);
            this.button_createOrder.Click += new System.EventHandler(this.ButtonEdit_createOrder_Click);
            Place(this.panel3, this.button_Dealed, "已解决", 104, 92, 90);
            this.button_Dealed.Click += new System.EventHandler(this.ButtonEdit_Dealed_Click);
            Place(this.panel3, this.richTextBox_message, null, 8, 124, 500);
            this.richTextBox_message.Height = 60;
            Place(this.panel3, this.labelControl_up, "上传附件", 8, 192, 80);
            this.labelControl_up.Click += new System.EventHandler(this.labelControl_up_Click);
            Place(this.panel3, this.labelControl_tip, null, 96, 192, 300);
            Place(this.panel3, this.button_report, "回复", 430, 188, 78);
            this.button_report.Click += new System.EventHandler(this.ButtonEdit_report_Click);
            this.xtraScrollableControl_message.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControl_message.Height = 300;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.SplitterDistance = 60;
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Text = "查询";
            Place(this.groupBox4, this.label1, "类型", 8, 28, 36);
            Place(this.groupBox4, this.typeSelected_comboBox, null, 46, 25, 110);
            this.typeSelected_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeSelected_comboBox.Items.AddRange(new object[] { "全部", "安装计划", "维护计划", "标定计划" });
            this.typeSelected_comboBox.SelectedIndex = 0;
            Place(this.groupBox4, this.label2, "状态", 164, 28, 36);
            Place(this.groupBox4, this.state_comboBox, null, 202, 25, 110);
            this.state_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.state_comboBox.Items.AddRange(new object[] { "全部", "待部门经理处理", "待项目主管处理", "已完成" });
            this.state_comboBox.SelectedIndex = 0;
            Place(this.groupBox4, this.Query_button, "查询", 320, 24, 60);
            this.Query_button.Click += new System.EventHandler(this.Query_ButtonEdit_Click);
            Place(this.groupBox4, this.Clear_button, "清空", 386, 24, 60);
            this.Clear_button.Click += new System.EventHandler(this.Clear_ButtonEdit_Click);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Panel1.Controls.Add(this.gridControl1);
            this.splitContainer2.Panel2.Controls.Add(this.pageCtrl2);
            this.pageCtrl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl2.CurrentPageChange += new System.EventHandler(this.pageCtrl1_CurrentPageChange);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Load += new System.EventHandler(this.gridControl1_Load);
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn8, this.gridColumn9, this.gridColumn11, this.gridColumn12, this.gridColumn13 });
            SetColumn(this.gridColumn8, "标题", "Title", 0);
            SetColumn(this.gridColumn9, "类型", "Type", 1);
            SetColumn(this.gridColumn11, "提出人", "staffName", 2);
            SetColumn(this.gridColumn12, "提出日期", "SubmintDate", 3);
            SetColumn(this.gridColumn13, "状态", "Status", 4);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Report2Leader_toolStripMenuItem, this.Refresh_toolStripMenuItem });
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.Report2Leader_toolStripMenuItem.Text = "上报领导";
            this.Report2Leader_toolStripMenuItem.Click += new System.EventHandler(this.Report2Leader_toolStripMenuItem_Click);
            this.Refresh_toolStripMenuItem.Text = "刷新";
            this.Refresh_toolStripMenuItem.Click += new System.EventHandler(this.Refresh_toolStripMenuItem_Click);
            // 
            // ProblemMainForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.tabControl1);
            this.Name = "ProblemMainForm";
            this.Text = "问题处理";
            this.Activated += new System.EventHandler(this.ProblemMainForm_Activated);
            this.Load += new System.EventHandler(this.ProblemMainForm_Load);
            this.ResumeLayout(false);
        }

        private static void Place(Control parent, Control control, string text, int x, int y, int width)
        {
            control.Location = new System.Drawing.Point(x, y);
            control.Width = width;
            if (text != null)
                control.Text = text;
            parent.Controls.Add(control);
        }

        private static void PlaceField(Control parent, LabelControl label, string text, LineTextBox field, int x, int y)
        {
            Place(parent, label, text, x, y + 3, 70);
            Place(parent, field, null, x + 72, y, 170);
            field.Height = 22;
            field.txtBox.ReadOnly = true;
        }

        private static void SetColumn(GridColumn column, string caption, string fieldName, int index)
        {
            column.Caption = caption;
            column.FieldName = fieldName;
            column.OptionsColumn.AllowEdit = false;
            column.Visible = true;
            column.VisibleIndex = index;
        }

        #endregion
    }
}
