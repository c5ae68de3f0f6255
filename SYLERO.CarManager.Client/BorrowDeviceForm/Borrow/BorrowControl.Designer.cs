using System.ComponentModel;
using DevExpress.XtraEditors;

namespace SYLERO.CarManager.Client.BorrowDeviceForm.Borrow
{
    partial class BorrowControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.textBox_ProductionNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.return_dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_ContractNo = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_MoveType = new System.Windows.Forms.ComboBox();
            this.labelControl_ContractNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ApplicatDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textBox_departMent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_ProjectNo = new System.Windows.Forms.ComboBox();
            this.comboBox_ProjectName = new System.Windows.Forms.ComboBox();
            this.textEdit_No = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Proof = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.add_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delete_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView_child = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_LevelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LevelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Postion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn_LevelNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Delete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.reback_memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Total = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Cellphone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Contacts = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Factory = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_ProductionNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.return_dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.return_dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ApplicatDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ApplicatDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_departMent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Proof.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_child)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reback_memoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Cellphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).BeginInit();
            this.SuspendLayout();
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel1.Controls.Add(this.comboBoxEdit_Factory);
            this.splitContainer2.Panel1.Controls.Add(this.textBox_ProductionNo);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl1);
            this.splitContainer2.Panel1.Controls.Add(this.return_dateEdit);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl17);
            this.splitContainer2.Panel1.Controls.Add(this.comboBox_ContractNo);
            this.splitContainer2.Panel1.Controls.Add(this.comboBoxEdit_MoveType);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl_ContractNo);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl14);
            this.splitContainer2.Panel1.Controls.Add(this.dateEdit_ApplicatDate);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl6);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl5);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl3);
            this.splitContainer2.Panel1.Controls.Add(this.textBox_departMent);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl16);
            this.splitContainer2.Panel1.Controls.Add(this.comboBox_ProjectNo);
            this.splitContainer2.Panel1.Controls.Add(this.comboBox_ProjectName);
            this.splitContainer2.Panel1.Controls.Add(this.textEdit_No);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl13);
            this.splitContainer2.Panel1.Controls.Add(this.textEdit_Proof);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl7);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl4);
            this.splitContainer2.Panel1.Controls.Add(this.labelControl2);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1592, 800);
            this.splitContainer2.SplitterDistance = 169;
            this.splitContainer2.TabIndex = 0;
            this.textBox_ProductionNo.Location = new System.Drawing.Point(842, 127);
            this.textBox_ProductionNo.Name = "textBox_ProductionNo";
            this.textBox_ProductionNo.Properties.MaxLength = 20;
            this.textBox_ProductionNo.Size = new System.Drawing.Size(200, 20);
            this.textBox_ProductionNo.TabIndex = 190;
            this.labelControl1.Location = new System.Drawing.Point(731, 129);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 183;
            this.labelControl1.Text = "生 产 令";
            this.return_dateEdit.EditValue = null;
            this.return_dateEdit.Location = new System.Drawing.Point(74, 88);
            this.return_dateEdit.Name = "return_dateEdit";
            this.return_dateEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.return_dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.return_dateEdit.Properties.ReadOnly = true;
            this.return_dateEdit.Size = new System.Drawing.Size(166, 24);
            this.return_dateEdit.TabIndex = 40;
            this.labelControl17.Location = new System.Drawing.Point(755, 90);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(24, 14);
            this.labelControl17.TabIndex = 40;
            this.labelControl17.Text = "日期";
            this.comboBox_ContractNo.FormattingEnabled = true;
            this.comboBox_ContractNo.Location = new System.Drawing.Point(847, 51);
            this.comboBox_ContractNo.Name = "comboBox_ContractNo";
            this.comboBox_ContractNo.Size = new System.Drawing.Size(195, 22);
            this.comboBox_ContractNo.TabIndex = 30;
            this.comboBoxEdit_MoveType.FormattingEnabled = true;
            this.comboBoxEdit_MoveType.Items.AddRange(new object[] {
            "借出",
            "维修",
            "归还"});
            this.comboBoxEdit_MoveType.Location = new System.Drawing.Point(847, 14);
            this.comboBoxEdit_MoveType.Name = "comboBoxEdit_MoveType";
            this.comboBoxEdit_MoveType.Size = new System.Drawing.Size(200, 22);
            this.comboBoxEdit_MoveType.TabIndex = 10;
            this.labelControl_ContractNo.Location = new System.Drawing.Point(755, 54);
            this.labelControl_ContractNo.Name = "labelControl_ContractNo";
            this.labelControl_ContractNo.Size = new System.Drawing.Size(24, 14);
            this.labelControl_ContractNo.TabIndex = 37;
            this.labelControl_ContractNo.Text = "合同";
            this.labelControl14.Location = new System.Drawing.Point(731, 16);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 39;
            this.labelControl14.Text = "出库类别";
            this.dateEdit_ApplicatDate.EditValue = null;
            this.dateEdit_ApplicatDate.Location = new System.Drawing.Point(320, 88);
            this.dateEdit_ApplicatDate.Name = "dateEdit_ApplicatDate";
            this.dateEdit_ApplicatDate.Properties.ReadOnly = true;
            this.dateEdit_ApplicatDate.Size = new System.Drawing.Size(220, 24);
            this.dateEdit_ApplicatDate.TabIndex = 20;
            this.labelControl6.Location = new System.Drawing.Point(259, 90);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Text = "申请日期";
            this.labelControl5.Location = new System.Drawing.Point(755, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(14, 14);
            this.labelControl5.TabIndex = 32;
            this.labelControl5.Text = "*";
            this.labelControl3.Location = new System.Drawing.Point(731, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "部门";
            this.textBox_departMent.Location = new System.Drawing.Point(842, 89);
            this.textBox_departMent.Name = "textBox_departMent";
            this.textBox_departMent.Size = new System.Drawing.Size(200, 20);
            this.textBox_departMent.TabIndex = 40;
            this.labelControl16.Location = new System.Drawing.Point(259, 54);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 29;
            this.labelControl16.Text = "项目编号";
            this.comboBox_ProjectNo.FormattingEnabled = true;
            this.comboBox_ProjectNo.Location = new System.Drawing.Point(326, 51);
            this.comboBox_ProjectNo.Name = "comboBox_ProjectNo";
            this.comboBox_ProjectNo.Size = new System.Drawing.Size(214, 22);
            this.comboBox_ProjectNo.TabIndex = 15;
            this.comboBox_ProjectName.FormattingEnabled = true;
            this.comboBox_ProjectName.Location = new System.Drawing.Point(326, 14);
            this.comboBox_ProjectName.Name = "comboBox_ProjectName";
            this.comboBox_ProjectName.Size = new System.Drawing.Size(214, 22);
            this.comboBox_ProjectName.TabIndex = 5;
            this.textEdit_No.Location = new System.Drawing.Point(320, 126);
            this.textEdit_No.Name = "textEdit_No";
            this.textEdit_No.Properties.MaxLength = 50;
            this.textEdit_No.Properties.ReadOnly = true;
            this.textEdit_No.Size = new System.Drawing.Size(220, 20);
            this.textEdit_No.TabIndex = 100;
            this.labelControl13.Location = new System.Drawing.Point(259, 129);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 28;
            this.labelControl13.Text = "出库单号";
            this.textEdit_Proof.Location = new System.Drawing.Point(320, 14);
            this.textEdit_Proof.Name = "textEdit_Proof";
            this.textEdit_Proof.Properties.MaxLength = 50;
            this.textEdit_Proof.Size = new System.Drawing.Size(220, 20);
            this.textEdit_Proof.TabIndex = 0;
            this.labelControl7.Location = new System.Drawing.Point(259, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "项目名称";
            this.labelControl4.Location = new System.Drawing.Point(34, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "工厂";
            this.labelControl2.Location = new System.Drawing.Point(30, 92);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "归还日";
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.gridControl);
            this.splitContainer3.Panel2.Controls.Add(this.memoEdit_Remark);
            this.splitContainer3.Panel2.Controls.Add(this.labelControl12);
            this.splitContainer3.Panel2.Controls.Add(this.labelControl18);
            this.splitContainer3.Panel2.Controls.Add(this.textEdit_Total);
            this.splitContainer3.Panel2.Controls.Add(this.labelControl10);
            this.splitContainer3.Panel2.Controls.Add(this.textEdit_Address);
            this.splitContainer3.Panel2.Controls.Add(this.labelControl15);
            this.splitContainer3.Panel2.Controls.Add(this.textEdit_Cellphone);
            this.splitContainer3.Panel2.Controls.Add(this.reback_memoEdit);
            this.splitContainer3.Panel2.Controls.Add(this.labelControl11);
            this.splitContainer3.Panel2.Controls.Add(this.textEdit_Contacts);
            this.splitContainer3.Panel2.Controls.Add(this.labelControl9);
            this.splitContainer3.Panel2.Controls.Add(this.labelControl8);
            this.splitContainer3.Size = new System.Drawing.Size(1592, 626);
            this.splitContainer3.SplitterDistance = 376;
            this.splitContainer3.TabIndex = 0;
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.gridControl.Size = new System.Drawing.Size(1592, 376);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView_child});
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add_toolStripMenuItem,
            this.delete_toolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            this.add_toolStripMenuItem.Name = "add_toolStripMenuItem";
            this.add_toolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.add_toolStripMenuItem.Text = "插入一行";
            this.delete_toolStripMenuItem.Name = "delete_toolStripMenuItem";
            this.delete_toolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.delete_toolStripMenuItem.Text = "删除当前行";
            this.gridView.Appearance.Row.Options.UseTextOptions = true;
            this.gridView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn11});
            this.gridView.DetailHeight = 450;
            this.gridView.GridControl = this.gridControl;
            this.gridView.IndicatorWidth = 40;
            this.gridView.LevelIndent = 0;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsView.ShowColumnHeaders = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridColumn7.Caption = "设备类型";
            this.gridColumn7.FieldName = "TypeName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 80;
            this.gridColumn8.Caption = "设备名称";
            this.gridColumn8.FieldName = "DeviceName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 140;
            this.gridColumn9.Caption = "设备型号";
            this.gridColumn9.FieldName = "ModelName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 140;
            this.gridColumn1.Caption = "设备编号";
            this.gridColumn1.FieldName = "DeviceNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 140;
            this.gridColumn2.Caption = "出库数量";
            this.gridColumn2.FieldName = "Num";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 80;
            this.gridColumn3.Caption = "已关联库位";
            this.gridColumn3.FieldName = "StorageUsedNum";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 96;
            this.gridColumn4.Caption = "注释";
            this.gridColumn4.FieldName = "Describe";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 140;
            this.gridColumn5.Caption = "操作";
            this.gridColumn5.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 98;
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gridColumn11.Caption = "类别";
            this.gridColumn11.FieldName = "DeviceClassPath";
            this.gridColumn11.Name = "gridColumn11";
            this.gridView_child.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_LevelName,
            this.gridColumn_LevelModel,
            this.gridColumn_LevelCode,
            this.gridColumn_Postion,
            this.gridColumn_LevelNum,
            this.gridColumn13,
            this.gridColumn_Delete});
            this.gridView_child.GridControl = this.gridControl;
            this.gridView_child.IndicatorWidth = 40;
            this.gridView_child.LevelIndent = 0;
            this.gridView_child.Name = "gridView_child";
            this.gridView_child.OptionsCustomization.AllowFilter = false;
            this.gridView_child.OptionsCustomization.AllowGroup = false;
            this.gridView_child.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_child.OptionsCustomization.AllowSort = false;
            this.gridView_child.OptionsMenu.EnableColumnMenu = false;
            this.gridView_child.OptionsView.ShowGroupPanel = false;
            this.gridView_child.OptionsView.ShowIndicator = false;
            this.gridColumn_LevelName.Caption = "设备名称";
            this.gridColumn_LevelName.FieldName = "DeviceName";
            this.gridColumn_LevelName.Name = "gridColumn_LevelName";
            this.gridColumn_LevelName.Visible = true;
            this.gridColumn_LevelName.VisibleIndex = 0;
            this.gridColumn_LevelName.Width = 223;
            this.gridColumn_LevelModel.Caption = "设备型号";
            this.gridColumn_LevelModel.FieldName = "DeviceModel";
            this.gridColumn_LevelModel.Name = "gridColumn_LevelModel";
            this.gridColumn_LevelModel.Visible = true;
            this.gridColumn_LevelModel.VisibleIndex = 1;
            this.gridColumn_LevelModel.Width = 210;
            this.gridColumn_LevelCode.Caption = "设备编号";
            this.gridColumn_LevelCode.FieldName = "DeviceNo";
            this.gridColumn_LevelCode.Name = "gridColumn_LevelCode";
            this.gridColumn_LevelCode.Visible = true;
            this.gridColumn_LevelCode.VisibleIndex = 2;
            this.gridColumn_LevelCode.Width = 258;
            this.gridColumn_Postion.Caption = "库位";
            this.gridColumn_Postion.ColumnEdit = this.repositoryItemComboBox2;
            this.gridColumn_Postion.FieldName = "Location";
            this.gridColumn_Postion.Name = "gridColumn_Postion";
            this.gridColumn_Postion.Visible = true;
            this.gridColumn_Postion.VisibleIndex = 3;
            this.gridColumn_Postion.Width = 225;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.gridColumn_LevelNum.Caption = "出库数量";
            this.gridColumn_LevelNum.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn_LevelNum.FieldName = "OutNum";
            this.gridColumn_LevelNum.Name = "gridColumn_LevelNum";
            this.gridColumn_LevelNum.Visible = true;
            this.gridColumn_LevelNum.VisibleIndex = 4;
            this.gridColumn_LevelNum.Width = 243;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N0";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.gridColumn13.Caption = "类别";
            this.gridColumn13.FieldName = "DeviceClassPath";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn_Delete.FieldName = "colDelete";
            this.gridColumn_Delete.Name = "gridColumn_Delete";
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.reback_memoEdit.Location = new System.Drawing.Point(435, 107);
            this.reback_memoEdit.Name = "reback_memoEdit";
            this.reback_memoEdit.Properties.MaxLength = 500;
            this.reback_memoEdit.Size = new System.Drawing.Size(165, 83);
            this.reback_memoEdit.TabIndex = 104;
            this.memoEdit_Remark.Location = new System.Drawing.Point(701, 107);
            this.memoEdit_Remark.Name = "memoEdit_Remark";
            this.memoEdit_Remark.Properties.MaxLength = 500;
            this.memoEdit_Remark.Size = new System.Drawing.Size(175, 83);
            this.memoEdit_Remark.TabIndex = 213;
            this.labelControl12.Location = new System.Drawing.Point(665, 110);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 218;
            this.labelControl12.Text = "备注";
            this.labelControl18.Location = new System.Drawing.Point(253, 6);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(96, 24);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = "出库明细";
            this.textEdit_Total.Location = new System.Drawing.Point(121, 54);
            this.textEdit_Total.Name = "textEdit_Total";
            this.textEdit_Total.Properties.MaxLength = 500;
            this.textEdit_Total.Properties.ReadOnly = true;
            this.textEdit_Total.Size = new System.Drawing.Size(210, 20);
            this.textEdit_Total.TabIndex = 111;
            this.labelControl10.Location = new System.Drawing.Point(358, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 217;
            this.labelControl10.Text = "收货";
            this.textEdit_Address.Location = new System.Drawing.Point(385, 27);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Properties.MaxLength = 500;
            this.textEdit_Address.Size = new System.Drawing.Size(215, 20);
            this.textEdit_Address.TabIndex = 103;
            this.labelControl15.AllowHtmlString = true;
            this.labelControl15.Location = new System.Drawing.Point(386, 110);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 218;
            this.labelControl15.Text = "<color='red'>打回原因";
            this.textEdit_Cellphone.Location = new System.Drawing.Point(385, 82);
            this.textEdit_Cellphone.Name = "textEdit_Cellphone";
            this.textEdit_Cellphone.Properties.MaxLength = 500;
            this.textEdit_Cellphone.Size = new System.Drawing.Size(215, 20);
            this.textEdit_Cellphone.TabIndex = 102;
            this.labelControl11.Location = new System.Drawing.Point(20, 56);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(98, 14);
            this.labelControl11.TabIndex = 216;
            this.labelControl11.Text = "出库数量(设备)：";
            this.textEdit_Contacts.Location = new System.Drawing.Point(121, 27);
            this.textEdit_Contacts.Name = "textEdit_Contacts";
            this.textEdit_Contacts.Properties.MaxLength = 500;
            this.textEdit_Contacts.Size = new System.Drawing.Size(210, 20);
            this.textEdit_Contacts.TabIndex = 100;
            this.labelControl9.Location = new System.Drawing.Point(319, 84);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 215;
            this.labelControl9.Text = "电话";
            this.labelControl8.Location = new System.Drawing.Point(347, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 214;
            this.labelControl8.Text = "收货人";
            this.comboBoxEdit_Factory.FormattingEnabled = true;
            this.comboBoxEdit_Factory.Items.AddRange(new object[] {
            "演示厂丙",
            "演示厂丁",
            "演示厂甲"});
            this.comboBoxEdit_Factory.Location = new System.Drawing.Point(64, 14);
            this.comboBoxEdit_Factory.Name = "comboBoxEdit_Factory";
            this.comboBoxEdit_Factory.Size = new System.Drawing.Size(166, 22);
            this.comboBoxEdit_Factory.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Name = "BorrowControl";
            this.Size = new System.Drawing.Size(1592, 800);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_ProductionNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.return_dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.return_dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ApplicatDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ApplicatDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_departMent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Proof.Properties)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_child)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reback_memoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Cellphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private TextEdit textBox_ProductionNo;
        private LabelControl labelControl1;
        private DateEdit return_dateEdit;
        private LabelControl labelControl17;
        private System.Windows.Forms.ComboBox comboBox_ContractNo;
        private LabelControl labelControl_ContractNo;
        private LabelControl labelControl14;
        private DateEdit dateEdit_ApplicatDate;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private TextEdit textBox_departMent;
        private LabelControl labelControl16;
        private System.Windows.Forms.ComboBox comboBox_ProjectNo;
        private System.Windows.Forms.ComboBox comboBox_ProjectName;
        private TextEdit textEdit_No;
        private LabelControl labelControl13;
        private TextEdit textEdit_Proof;
        private LabelControl labelControl7;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private System.Windows.Forms.ComboBox comboBoxEdit_MoveType;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_child;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelModel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Postion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LevelNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Delete;
        private DevExpress.XtraEditors.MemoEdit reback_memoEdit;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Remark;
        private LabelControl labelControl12;
        private LabelControl labelControl15;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private TextEdit textEdit_Address;
        private TextEdit textEdit_Cellphone;
        private TextEdit textEdit_Contacts;
        private TextEdit textEdit_Total;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem add_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delete_toolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBoxEdit_Factory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private LabelControl labelControl18;
    }
}
