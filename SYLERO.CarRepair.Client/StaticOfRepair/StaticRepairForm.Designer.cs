using DevExpress.XtraGrid.Columns;

namespace SYLERO.CarRepair.Client.StaticOfRepair
{
    partial class StaticRepairForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl_Main = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl_L_Main = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl_L_T = new DevExpress.XtraEditors.SplitContainerControl();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.simpleButton_Query = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Project = new DevExpress.XtraGrid.GridControl();
            this.gridView_project = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看项目产品大类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl_Right = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl_R_T = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl_System = new DevExpress.XtraEditors.SplitContainerControl();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_System = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl_Record = new DevExpress.XtraEditors.SplitContainerControl();
            this.keyword_textBox = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.de_end = new DevExpress.XtraEditors.DateEdit();
            this.bt_query = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Record = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // splitContainerControl_Main
            // 
            this.splitContainerControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Main.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl_Main.Panel2.Controls.Add(this.splitContainerControl_Right);
            this.splitContainerControl_Main.SplitterPosition = 520;
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "项目返修统计";
            this.groupControl1.Controls.Add(this.splitContainerControl_L_Main);
            this.splitContainerControl_L_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_L_Main.Horizontal = false;
            this.splitContainerControl_L_Main.Panel1.Controls.Add(this.splitContainerControl_L_T);
            this.splitContainerControl_L_Main.Panel2.Controls.Add(this.chartControl1);
            this.splitContainerControl_L_Main.SplitterPosition = 380;
            this.splitContainerControl_L_T.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_L_T.Horizontal = false;
            this.splitContainerControl_L_T.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.comboBox1, this.checkBox1, this.simpleButton_Query, this.simpleButton_Export });
            this.splitContainerControl_L_T.Panel2.Controls.Add(this.gridControl_Project);
            this.splitContainerControl_L_T.SplitterPosition = 36;
            this.label1.SetBounds(6, 9, 40, 20);
            this.label1.Text = "年份";
            this.comboBox1.SetBounds(48, 6, 90, 22);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.checkBox1.SetBounds(146, 6, 60, 22);
            this.checkBox1.Text = "在保";
            this.simpleButton_Query.SetBounds(212, 5, 60, 24);
            this.simpleButton_Query.Text = "查询";
            this.simpleButton_Query.Click += new System.EventHandler(this.simpleButton_Query_Click);
            this.simpleButton_Export.SetBounds(278, 5, 60, 24);
            this.simpleButton_Export.Text = "导出";
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            this.gridControl_Project.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Project.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_Project.MainView = this.gridView_project;
            this.gridControl_Project.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView_project });
            this.gridView_project.GridControl = this.gridControl_Project;
            this.gridView_project.OptionsView.ShowGroupPanel = false;
            this.gridView_project.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn17 });
            this.gridView_project.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_project_CustomDrawRowIndicator);
            SetColumn(this.gridColumn1, "项目", "ProjectName", 0);
            SetColumn(this.gridColumn2, "返修次数", "num", 1);
            SetColumn(this.gridColumn17, "返修率", "RepairRate", 2);
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.查看项目产品大类ToolStripMenuItem });
            this.查看项目产品大类ToolStripMenuItem.Text = "查看项目产品大类";
            this.查看项目产品大类ToolStripMenuItem.Click += new System.EventHandler(this.查看项目产品大类ToolStripMenuItem_Click);
            // 
            // splitContainerControl_Right
            // 
            this.splitContainerControl_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Right.Horizontal = false;
            this.splitContainerControl_Right.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl_Right.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl_Right.SplitterPosition = 380;
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Text = "产品大类返修统计";
            this.groupControl2.Controls.Add(this.splitContainerControl_R_T);
            this.splitContainerControl_R_T.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_R_T.Panel1.Controls.Add(this.splitContainerControl_System);
            this.splitContainerControl_R_T.Panel2.Controls.Add(this.chartControl2);
            this.splitContainerControl_R_T.SplitterPosition = 420;
            this.splitContainerControl_System.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_System.Horizontal = false;
            this.splitContainerControl_System.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2, this.comboBox2, this.checkBox2, this.simpleButton1 });
            this.splitContainerControl_System.Panel2.Controls.Add(this.gridControl_System);
            this.splitContainerControl_System.SplitterPosition = 36;
            this.label2.SetBounds(6, 9, 40, 20);
            this.label2.Text = "年份";
            this.comboBox2.SetBounds(48, 6, 90, 22);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.checkBox2.SetBounds(146, 6, 60, 22);
            this.checkBox2.Text = "在保";
            this.simpleButton1.SetBounds(212, 5, 60, 24);
            this.simpleButton1.Text = "重置";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.gridControl_System.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_System.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl_System.MainView = this.gridView1;
            this.gridControl_System.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1, this.gridView3 });
            this.gridView1.GridControl = this.gridControl_System;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn3, this.gridColumn7, this.gridColumn6, this.gridColumn8, this.gridColumn5 });
            SetColumn(this.gridColumn3, "产品名称", "SystemName", 0);
            SetColumn(this.gridColumn7, "型号", "SystemModel", 1);
            SetColumn(this.gridColumn6, "编号", "SystemNo", 2);
            SetColumn(this.gridColumn8, "返修次数", "num", 3);
            SetColumn(this.gridColumn5, "年份", "Year", 4);
            this.gridView3.GridControl = this.gridControl_System;
            this.chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl2.Name = "chartControl2";
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1 });
            this.toolStripMenuItem1.Text = "查看产品明细";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Text = "返修记录";
            this.groupControl3.Controls.Add(this.splitContainerControl_Record);
            this.splitContainerControl_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Record.Horizontal = false;
            this.splitContainerControl_Record.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.keyword_textBox, this.checkBox3, this.simpleButton2, this.de_end, this.bt_query });
            this.splitContainerControl_Record.Panel2.Controls.Add(this.gridControl_Record);
            this.splitContainerControl_Record.SplitterPosition = 36;
            this.keyword_textBox.SetBounds(6, 6, 160, 22);
            this.checkBox3.SetBounds(172, 6, 60, 22);
            this.checkBox3.Text = "在保";
            this.simpleButton2.SetBounds(238, 5, 60, 24);
            this.simpleButton2.Text = "查询";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.de_end.SetBounds(310, 6, 110, 22);
            this.de_end.DateTime = System.DateTime.Today;
            this.bt_query.SetBounds(426, 5, 90, 24);
            this.bt_query.Text = "截止日期查询";
            this.bt_query.Click += new System.EventHandler(this.bt_query_Click);
            this.gridControl_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Record.ContextMenuStrip = this.contextMenuStrip3;
            this.gridControl_Record.MainView = this.gridView4;
            this.gridControl_Record.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView4, this.gridView5 });
            this.gridView4.GridControl = this.gridControl_Record;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.Columns.AddRange(new GridColumn[] { this.gridColumn12, this.gridColumn10, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn4, this.gridColumn16,
            this.gridColumn11, this.gridColumn19, this.gridColumn20, this.gridColumn9, this.gridColumn18, this.gridColumn21, this.gridColumn22 });
            SetColumn(this.gridColumn12, "项目", "ProjectName", 0);
            SetColumn(this.gridColumn10, "产品名称", "SystemName", 1);
            SetColumn(this.gridColumn13, "型号", "SystemModel", 2);
            SetColumn(this.gridColumn14, "序列号", "SerialNo", 3);
            SetColumn(this.gridColumn15, "返修日期", "SubDateTime", 4);
            SetColumn(this.gridColumn4, "返修原因", "Description", 5);
            SetColumn(this.gridColumn16, "处理方式", "SolutionRemark", 6);
            SetColumn(this.gridColumn11, "质保", "Warranty", 7);
            SetColumn(this.gridColumn19, "生产人", "ProductorName", 8);
            SetColumn(this.gridColumn20, "调试人", "DebugerName", 9);
            SetColumn(this.gridColumn9, "检验人", "CheckerName", 10);
            SetColumn(this.gridColumn18, "检验日期", "ChekeDateTime", 11);
            SetColumn(this.gridColumn21, "返修次数", "num", 12);
            SetColumn(this.gridColumn22, "附件", "FileName", 13);
            this.gridView5.GridControl = this.gridControl_Record;
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem2, this.tsm_export });
            this.toolStripMenuItem2.Text = "查看项目与产品";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.tsm_export.Text = "导出检修车辆统计表";
            this.tsm_export.Click += new System.EventHandler(this.tsm_export_Click);
            // 
            // StaticRepairForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.splitContainerControl_Main);
            this.Name = "StaticRepairForm";
            this.Text = "维修统计";
            this.Activated += new System.EventHandler(this.StaticRepairForm_Activated);
            this.ResumeLayout(false);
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

        private DevExpress.XtraEditors.DateEdit de_end;
        private DevExpress.XtraEditors.SimpleButton bt_query;
        private System.Windows.Forms.ToolStripMenuItem tsm_export;
    }
}
