namespace SYLERO.CarRepair.Client.RepairService.Report
{
    partial class ReportListUserControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.button_delete = new DevExpress.XtraEditors.SimpleButton();
            this.button_add = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.button_LshowAll = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.groupbox = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.button_LClear = new DevExpress.XtraEditors.SimpleButton();
            this.button_LPrecise = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_status = new System.Windows.Forms.ComboBox();
            this.comboBox_customer = new System.Windows.Forms.ComboBox();
            this.button_LQuery = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_L = new System.Windows.Forms.TextBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_L = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip_L = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_add = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_rewrite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_reback = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView_L = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl_L = new SYLERO.CarRepair.Client.Public.PageCtrl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label_taskCompleted = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label21 = new System.Windows.Forms.Label();
            this.label_taskExectue = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label20 = new System.Windows.Forms.Label();
            this.label_TaskAssign = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label18 = new System.Windows.Forms.Label();
            this.label_approve = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label19 = new System.Windows.Forms.Label();
            this.label_Submit = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.chart1 = new GanttChart.Chart();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_Switch = new DevExpress.XtraEditors.SimpleButton();
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm2), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupbox)).BeginInit();
            this.groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_L)).BeginInit();
            this.contextMenuStrip_L.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_L)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1537, 614);
            this.splitContainerControl1.SplitterPosition = 751;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl8);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl17);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_delete);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_add);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl16);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl6);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl4);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl5);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_LshowAll);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl10);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl21);
            this.splitContainerControl2.Panel1.Controls.Add(this.groupbox);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_LQuery);
            this.splitContainerControl2.Panel1.Controls.Add(this.textBox_L);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl15);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl7);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl18);
            this.splitContainerControl2.Panel1.MinSize = 160;
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(751, 614);
            this.splitContainerControl2.SplitterPosition = 80;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(193, 209, 105);
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(193, 209, 105);
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl8.Location = new System.Drawing.Point(624, 105);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 18);
            this.labelControl8.TabIndex = 52;
            this.labelControl8.Text = "12345";
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(253, 255, 171);
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.FromArgb(253, 255, 171);
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl17.Location = new System.Drawing.Point(624, 80);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(39, 18);
            this.labelControl17.TabIndex = 52;
            this.labelControl17.Text = "12345";
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(531, 46);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(75, 23);
            this.button_delete.TabIndex = 5;
            this.button_delete.Text = "删除";
            this.button_delete.Click += new System.EventHandler(this.ButtonEdit_delete_Click);
            // 
            // button_add
            // 
            this.button_add.Location = new System.Drawing.Point(531, 12);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 5;
            this.button_add.Text = "新增";
            this.button_add.Click += new System.EventHandler(this.ButtonEdit_add_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 151, 147);
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 151, 147);
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl16.Location = new System.Drawing.Point(624, 56);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(39, 18);
            this.labelControl16.TabIndex = 49;
            this.labelControl16.Text = "12345";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Location = new System.Drawing.Point(669, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 50;
            this.labelControl6.Text = "打回修改";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 142);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(233, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "(模糊查询：可按照申请单号、区分大小写）";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(669, 107);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 51;
            this.labelControl5.Text = "待项目主管确认";
            // 
            // button_LshowAll
            // 
            this.button_LshowAll.Location = new System.Drawing.Point(450, 115);
            this.button_LshowAll.Name = "button_LshowAll";
            this.button_LshowAll.Size = new System.Drawing.Size(75, 23);
            this.button_LshowAll.TabIndex = 3;
            this.button_LshowAll.Text = "显示全部";
            this.button_LshowAll.Click += new System.EventHandler(this.ButtonEdit_LshowAll_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Location = new System.Drawing.Point(669, 82);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 51;
            this.labelControl10.Text = "进入审批流程";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Location = new System.Drawing.Point(669, 32);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 14);
            this.labelControl21.TabIndex = 47;
            this.labelControl21.Text = "已完成";
            // 
            // groupbox
            // 
            this.groupbox.Controls.Add(this.dateEdit);
            this.groupbox.Controls.Add(this.labelControl2);
            this.groupbox.Controls.Add(this.button_LClear);
            this.groupbox.Controls.Add(this.button_LPrecise);
            this.groupbox.Controls.Add(this.labelControl3);
            this.groupbox.Controls.Add(this.labelControl1);
            this.groupbox.Controls.Add(this.comboBox_status);
            this.groupbox.Controls.Add(this.comboBox_customer);
            this.groupbox.Location = new System.Drawing.Point(3, 3);
            this.groupbox.Name = "groupbox";
            this.groupbox.Size = new System.Drawing.Size(522, 100);
            this.groupbox.TabIndex = 2;
            this.groupbox.Text = "按条件查询";
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(82, 62);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Size = new System.Drawing.Size(121, 18);
            this.dateEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(28, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "申请日期";
            // 
            // button_LClear
            // 
            this.button_LClear.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.button_LClear.Appearance.Options.UseFont = true;
            this.button_LClear.Location = new System.Drawing.Point(431, 26);
            this.button_LClear.Name = "button_LClear";
            this.button_LClear.Size = new System.Drawing.Size(85, 23);
            this.button_LClear.TabIndex = 1;
            this.button_LClear.Text = "清除";
            this.button_LClear.Click += new System.EventHandler(this.ButtonEdit_LClear_Click);
            // 
            // button_LPrecise
            // 
            this.button_LPrecise.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.button_LPrecise.Appearance.Options.UseFont = true;
            this.button_LPrecise.Location = new System.Drawing.Point(431, 63);
            this.button_LPrecise.Name = "button_LPrecise";
            this.button_LPrecise.Size = new System.Drawing.Size(85, 23);
            this.button_LPrecise.TabIndex = 1;
            this.button_LPrecise.Text = "查询";
            this.button_LPrecise.Click += new System.EventHandler(this.ButtonEdit_LPrecise_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(222, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "申请单状态";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "客户/路局";
            // 
            // comboBox_status
            // 
            this.comboBox_status.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_status.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_status.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_status.FormattingEnabled = true;
            this.comboBox_status.Items.AddRange(new object[] {
            "",
            "新增维修单",
            "忽略",
            "待分派维修单",
            "已分配维修人员",
            "维修人员已处理",
            "已完成"});
            this.comboBox_status.Location = new System.Drawing.Point(288, 30);
            this.comboBox_status.Name = "comboBox_status";
            this.comboBox_status.Size = new System.Drawing.Size(121, 20);
            this.comboBox_status.TabIndex = 0;
            // 
            // comboBox_customer
            // 
            this.comboBox_customer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_customer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_customer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_customer.FormattingEnabled = true;
            this.comboBox_customer.Location = new System.Drawing.Point(82, 28);
            this.comboBox_customer.Name = "comboBox_customer";
            this.comboBox_customer.Size = new System.Drawing.Size(121, 20);
            this.comboBox_customer.TabIndex = 0;
            // 
            // button_LQuery
            // 
            this.button_LQuery.Location = new System.Drawing.Point(369, 115);
            this.button_LQuery.Name = "button_LQuery";
            this.button_LQuery.Size = new System.Drawing.Size(75, 23);
            this.button_LQuery.TabIndex = 1;
            this.button_LQuery.Text = "查询";
            this.button_LQuery.Click += new System.EventHandler(this.ButtonEdit_LQuery_Click);
            // 
            // textBox_L
            // 
            this.textBox_L.Location = new System.Drawing.Point(3, 116);
            this.textBox_L.Name = "textBox_L";
            this.textBox_L.Size = new System.Drawing.Size(360, 22);
            this.textBox_L.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl15.Location = new System.Drawing.Point(624, 8);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(39, 18);
            this.labelControl15.TabIndex = 45;
            this.labelControl15.Text = "12345";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(669, 11);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 46;
            this.labelControl7.Text = "未提交";
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 237, 204);
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.FromArgb(199, 237, 204);
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl18.Location = new System.Drawing.Point(624, 32);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(39, 18);
            this.labelControl18.TabIndex = 48;
            this.labelControl18.Text = "12345";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.IsSplitterFixed = true;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControl_L);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.pageCtrl_L);
            this.splitContainerControl3.Panel2.MinSize = 26;
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(751, 449);
            this.splitContainerControl3.SplitterPosition = 26;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // gridControl_L
            // 
            this.gridControl_L.ContextMenuStrip = this.contextMenuStrip_L;
            this.gridControl_L.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_L.Location = new System.Drawing.Point(0, 0);
            this.gridControl_L.MainView = this.gridView_L;
            this.gridControl_L.Name = "gridControl_L";
            this.gridControl_L.Size = new System.Drawing.Size(751, 418);
            this.gridControl_L.TabIndex = 0;
            this.gridControl_L.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_L});
            this.gridControl_L.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_L_MouseDoubleClick);
            // 
            // contextMenuStrip_L
            // 
            this.contextMenuStrip_L.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_add,
            this.ToolStripMenuItem_delete,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_rewrite,
            this.toolStripMenuItem_reback});
            this.contextMenuStrip_L.Name = "contextMenuStrip_L";
            this.contextMenuStrip_L.Size = new System.Drawing.Size(161, 98);
            this.contextMenuStrip_L.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_L_Opening);
            // 
            // toolStripMenuItem_add
            // 
            this.toolStripMenuItem_add.Name = "toolStripMenuItem_add";
            this.toolStripMenuItem_add.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_add.Text = "新增维修申请单";
            this.toolStripMenuItem_add.Click += new System.EventHandler(this.toolStripMenuItem_add_Click);
            // 
            // ToolStripMenuItem_delete
            // 
            this.ToolStripMenuItem_delete.Name = "ToolStripMenuItem_delete";
            this.ToolStripMenuItem_delete.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItem_delete.Text = "删除";
            this.ToolStripMenuItem_delete.Click += new System.EventHandler(this.ButtonEdit_delete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // ToolStripMenuItem_rewrite
            // 
            this.ToolStripMenuItem_rewrite.Name = "ToolStripMenuItem_rewrite";
            this.ToolStripMenuItem_rewrite.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItem_rewrite.Text = "紧急撤回";
            this.ToolStripMenuItem_rewrite.Visible = false;
            this.ToolStripMenuItem_rewrite.Click += new System.EventHandler(this.ToolStripMenuItem_rewrite_Click);
            // 
            // toolStripMenuItem_reback
            // 
            this.toolStripMenuItem_reback.Name = "toolStripMenuItem_reback";
            this.toolStripMenuItem_reback.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem_reback.Text = "撤回";
            this.toolStripMenuItem_reback.Click += new System.EventHandler(this.toolStripMenuItem_re_Click);
            // 
            // gridView_L
            // 
            this.gridView_L.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn9,
            this.gridColumn8,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7});
            this.gridView_L.GridControl = this.gridControl_L;
            this.gridView_L.Name = "gridView_L";
            this.gridView_L.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_L.OptionsMenu.EnableColumnMenu = false;
            this.gridView_L.OptionsMenu.EnableFooterMenu = false;
            this.gridView_L.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_L.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_L.OptionsSelection.MultiSelect = true;
            this.gridView_L.OptionsView.ShowGroupPanel = false;
            this.gridView_L.RowHeight = 26;
            this.gridView_L.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_L_RowClick);
            this.gridView_L.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_L_CustomDrawRowIndicator);
            this.gridView_L.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_L_RowCellStyle);
            this.gridView_L.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_L_CustomDrawEmptyForeground);
            this.gridView_L.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_L_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "申请单号";
            this.gridColumn1.FieldName = "No";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 163;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "维修单类型";
            this.gridColumn9.FieldName = "Name";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "车号";
            this.gridColumn8.FieldName = "CarNo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 85;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "客户/路局";
            this.gridColumn2.FieldName = "CustomerName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 85;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "申请日期";
            this.gridColumn5.FieldName = "SubmitDate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 85;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "申请人";
            this.gridColumn3.FieldName = "SubmitStaffName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 85;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "处理人";
            this.gridColumn4.FieldName = "DealStaffName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 85;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "产品名称";
            this.gridColumn6.FieldName = "PlatformSystemName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 85;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "申请单状态";
            this.gridColumn7.FieldName = "StrStatus";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            this.gridColumn7.Width = 91;
            // 
            // pageCtrl_L
            // 
            this.pageCtrl_L.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl_L.Location = new System.Drawing.Point(0, 1);
            this.pageCtrl_L.Name = "pageCtrl_L";
            this.pageCtrl_L.PageIndex = 1;
            this.pageCtrl_L.Pagesize = 25;
            this.pageCtrl_L.RecordCount = 0;
            this.pageCtrl_L.Size = new System.Drawing.Size(751, 25);
            this.pageCtrl_L.TabIndex = 0;
            this.pageCtrl_L.CurrentPageChange += new System.EventHandler(this.pageCtrl_L_CurrentPageChange);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.76F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(781, 614);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Controls.Add(this.chart1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(775, 573);
            this.panel2.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 262F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.19863F));
            this.tableLayoutPanel2.Controls.Add(this.xtraScrollableControl2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(775, 573);
            this.tableLayoutPanel2.TabIndex = 3;
            this.tableLayoutPanel2.Visible = false;
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.panel13);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(3, 3);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(256, 567);
            this.xtraScrollableControl2.TabIndex = 2;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label_taskCompleted);
            this.panel13.Controls.Add(this.label21);
            this.panel13.Controls.Add(this.label_taskExectue);
            this.panel13.Controls.Add(this.label20);
            this.panel13.Controls.Add(this.label_TaskAssign);
            this.panel13.Controls.Add(this.label18);
            this.panel13.Controls.Add(this.label_approve);
            this.panel13.Controls.Add(this.label19);
            this.panel13.Controls.Add(this.label_Submit);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(256, 540);
            this.panel13.TabIndex = 2;
            // 
            // label_taskCompleted
            // 
            this.label_taskCompleted.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_taskCompleted.LableBackColor = System.Drawing.Color.White;
            this.label_taskCompleted.Location = new System.Drawing.Point(0, 452);
            this.label_taskCompleted.MinimumSize = new System.Drawing.Size(163, 48);
            this.label_taskCompleted.Model = "模块：维护服务->报修";
            this.label_taskCompleted.Name = "label_taskCompleted";
            this.label_taskCompleted.OpearName = "操作：项目主管";
            this.label_taskCompleted.ProgressName = "完成";
            this.label_taskCompleted.Size = new System.Drawing.Size(256, 82);
            this.label_taskCompleted.TabIndex = 63;
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(0, 421);
            this.label21.MinimumSize = new System.Drawing.Size(120, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(256, 31);
            this.label21.TabIndex = 62;
            this.label21.Text = "↓";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_taskExectue
            // 
            this.label_taskExectue.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_taskExectue.LableBackColor = System.Drawing.Color.White;
            this.label_taskExectue.Location = new System.Drawing.Point(0, 339);
            this.label_taskExectue.MinimumSize = new System.Drawing.Size(163, 48);
            this.label_taskExectue.Model = "模块：维护服务->报修";
            this.label_taskExectue.Name = "label_taskExectue";
            this.label_taskExectue.OpearName = "操作：项目经理";
            this.label_taskExectue.ProgressName = "处理结果确认";
            this.label_taskExectue.Size = new System.Drawing.Size(256, 82);
            this.label_taskExectue.TabIndex = 61;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(0, 308);
            this.label20.MinimumSize = new System.Drawing.Size(120, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(256, 31);
            this.label20.TabIndex = 60;
            this.label20.Text = "↓";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_TaskAssign
            // 
            this.label_TaskAssign.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_TaskAssign.LableBackColor = System.Drawing.Color.White;
            this.label_TaskAssign.Location = new System.Drawing.Point(0, 226);
            this.label_TaskAssign.MinimumSize = new System.Drawing.Size(163, 48);
            this.label_TaskAssign.Model = "模块：维护服务->报修";
            this.label_TaskAssign.Name = "label_TaskAssign";
            this.label_TaskAssign.OpearName = "操作：分派的处理人";
            this.label_TaskAssign.ProgressName = "等待处理结果";
            this.label_TaskAssign.Size = new System.Drawing.Size(256, 82);
            this.label_TaskAssign.TabIndex = 59;
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(0, 195);
            this.label18.MinimumSize = new System.Drawing.Size(120, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(256, 31);
            this.label18.TabIndex = 56;
            this.label18.Text = "↓";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_approve
            // 
            this.label_approve.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_approve.LableBackColor = System.Drawing.Color.White;
            this.label_approve.Location = new System.Drawing.Point(0, 113);
            this.label_approve.MinimumSize = new System.Drawing.Size(163, 48);
            this.label_approve.Model = "模块：维护服务->报修";
            this.label_approve.Name = "label_approve";
            this.label_approve.OpearName = "操作：项目经理";
            this.label_approve.ProgressName = "报修任务分配";
            this.label_approve.Size = new System.Drawing.Size(256, 82);
            this.label_approve.TabIndex = 55;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Top;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(0, 82);
            this.label19.MinimumSize = new System.Drawing.Size(120, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(256, 31);
            this.label19.TabIndex = 54;
            this.label19.Text = "↓";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Submit
            // 
            this.label_Submit.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Submit.LableBackColor = System.Drawing.Color.White;
            this.label_Submit.Location = new System.Drawing.Point(0, 0);
            this.label_Submit.MinimumSize = new System.Drawing.Size(0, 48);
            this.label_Submit.Model = "模块：维护服务->报修";
            this.label_Submit.Name = "label_Submit";
            this.label_Submit.OpearName = "操作：售后";
            this.label_Submit.ProgressName = "提交报修单申请";
            this.label_Submit.Size = new System.Drawing.Size(256, 82);
            this.label_Submit.TabIndex = 53;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xtraScrollableControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(265, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(507, 567);
            this.panel1.TabIndex = 3;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(507, 567);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.FullDateStringFormat = null;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Margin = new System.Windows.Forms.Padding(0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(775, 573);
            this.chart1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button_Switch);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(775, 29);
            this.panel3.TabIndex = 1;
            // 
            // button_Switch
            // 
            this.button_Switch.Location = new System.Drawing.Point(3, 3);
            this.button_Switch.Name = "button_Switch";
            this.button_Switch.Size = new System.Drawing.Size(75, 23);
            this.button_Switch.TabIndex = 0;
            this.button_Switch.Text = "详细信息";
            this.button_Switch.Click += new System.EventHandler(this.ButtonEdit_Switch_Click);
            // 
            // splashScreenManager
            // 
            this.splashScreenManager.ClosingDelay = 500;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ReportListUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ReportListUserControl";
            this.Size = new System.Drawing.Size(1537, 614);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupbox)).EndInit();
            this.groupbox.ResumeLayout(false);
            this.groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_L)).EndInit();
            this.contextMenuStrip_L.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_L)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton button_delete;
        private DevExpress.XtraEditors.SimpleButton button_add;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton button_LshowAll;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.GroupControl groupbox;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton button_LClear;
        private DevExpress.XtraEditors.SimpleButton button_LPrecise;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox comboBox_status;
        private System.Windows.Forms.ComboBox comboBox_customer;
        private DevExpress.XtraEditors.SimpleButton button_LQuery;
        private System.Windows.Forms.TextBox textBox_L;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl gridControl_L;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_L;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private SYLERO.CarRepair.Client.Public.PageCtrl pageCtrl_L;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private System.Windows.Forms.Panel panel13;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_taskCompleted;
        private System.Windows.Forms.Label label21;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_taskExectue;
        private System.Windows.Forms.Label label20;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_TaskAssign;
        private System.Windows.Forms.Label label18;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_approve;
        private System.Windows.Forms.Label label19;
        private SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl label_Submit;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private GanttChart.Chart chart1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton button_Switch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_L;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_add;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_rewrite;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_reback;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
