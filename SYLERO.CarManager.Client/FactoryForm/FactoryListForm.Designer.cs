namespace SYLERO.CarManager.Client.FactoryForm
{
    partial class FactoryListForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactoryListForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButton_All = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_DeleteFactor = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AddFactory = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.groupbox1 = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit_FactoryType = new System.Windows.Forms.ComboBox();
            this.phoneFormat_Telphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.phoneFormat_Cellphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.simpleButton_AdvanceSearch = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Contacts = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FactoryName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FactoryNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_Factory = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_New = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView_Factory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_FactoryNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FactoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Contacts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_QQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_WeiXin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl_Bottom = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupbox1)).BeginInit();
            this.groupbox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Factory)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Factory)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_All);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl9);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_DeleteFactor);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_AddFactory);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_Search);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_Search);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupbox1);
            this.splitContainerControl1.Panel1.MinSize = 150;
            this.splitContainerControl1.Panel1.Text = "Panel_Top";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.MinSize = 500;
            this.splitContainerControl1.Panel2.Text = "Panel_Central";
            this.splitContainerControl1.Size = new System.Drawing.Size(956, 565);
            this.splitContainerControl1.SplitterPosition = 150;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // simpleButton_All
            // 
            this.simpleButton_All.Location = new System.Drawing.Point(704, 105);
            this.simpleButton_All.Name = "simpleButton_All";
            this.simpleButton_All.Size = new System.Drawing.Size(90, 20);
            this.simpleButton_All.TabIndex = 10;
            this.simpleButton_All.Text = "查询全部(&A)";
            this.simpleButton_All.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 131);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(242, 14);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "(可按姓名、联系方式、名称、编号 进行查询)";
            // 
            // simpleButton_DeleteFactor
            // 
            this.simpleButton_DeleteFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_DeleteFactor.Location = new System.Drawing.Point(842, 47);
            this.simpleButton_DeleteFactor.Name = "simpleButton_DeleteFactor";
            this.simpleButton_DeleteFactor.Size = new System.Drawing.Size(100, 30);
            this.simpleButton_DeleteFactor.TabIndex = 12;
            this.simpleButton_DeleteFactor.Text = "删除厂商(&D)";
            this.simpleButton_DeleteFactor.Click += new System.EventHandler(this.simpleButton_DeleteFactor_Click);
            // 
            // simpleButton_AddFactory
            // 
            this.simpleButton_AddFactory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_AddFactory.Location = new System.Drawing.Point(842, 11);
            this.simpleButton_AddFactory.Name = "simpleButton_AddFactory";
            this.simpleButton_AddFactory.Size = new System.Drawing.Size(100, 30);
            this.simpleButton_AddFactory.TabIndex = 11;
            this.simpleButton_AddFactory.Text = "添加厂商(&N)";
            this.simpleButton_AddFactory.Click += new System.EventHandler(this.simpleButton_AddFactory_Click);
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Location = new System.Drawing.Point(608, 105);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(90, 20);
            this.simpleButton_Search.TabIndex = 9;
            this.simpleButton_Search.Text = "模糊查询(&S)";
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Location = new System.Drawing.Point(12, 105);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.NullValuePrompt = "[请输入查询关键字]";
            this.textEdit_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Search.Size = new System.Drawing.Size(590, 20);
            this.textEdit_Search.TabIndex = 8;
            // 
            // groupbox1
            // 
            this.groupbox1.Controls.Add(this.comboBoxEdit_FactoryType);
            this.groupbox1.Controls.Add(this.phoneFormat_Telphone);
            this.groupbox1.Controls.Add(this.phoneFormat_Cellphone);
            this.groupbox1.Controls.Add(this.simpleButton_AdvanceSearch);
            this.groupbox1.Controls.Add(this.textEdit_Contacts);
            this.groupbox1.Controls.Add(this.textEdit_FactoryName);
            this.groupbox1.Controls.Add(this.textEdit_FactoryNo);
            this.groupbox1.Controls.Add(this.labelControl6);
            this.groupbox1.Controls.Add(this.labelControl5);
            this.groupbox1.Controls.Add(this.labelControl4);
            this.groupbox1.Controls.Add(this.labelControl3);
            this.groupbox1.Controls.Add(this.labelControl2);
            this.groupbox1.Controls.Add(this.labelControl1);
            this.groupbox1.Location = new System.Drawing.Point(0, 0);
            this.groupbox1.Name = "groupbox1";
            this.groupbox1.Size = new System.Drawing.Size(800, 87);
            this.groupbox1.TabIndex = 0;
            this.groupbox1.Text = "过滤条件";
            // 
            // comboBoxEdit_FactoryType
            // 
            this.comboBoxEdit_FactoryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_FactoryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_FactoryType.FormattingEnabled = true;
            this.comboBoxEdit_FactoryType.Items.AddRange(new object[] {
            "主机厂商",
            "设备厂商",
            "集成厂商",
            "网络厂商",
            "代理厂商",
            "VIP客户",
            "市场厂商",
            "生产厂商",
            "全部厂商"});
            this.comboBoxEdit_FactoryType.Location = new System.Drawing.Point(304, 28);
            this.comboBoxEdit_FactoryType.Name = "comboBoxEdit_FactoryType";
            this.comboBoxEdit_FactoryType.Size = new System.Drawing.Size(130, 22);
            this.comboBoxEdit_FactoryType.TabIndex = 8;
            // 
            // phoneFormat_Telphone
            // 
            this.phoneFormat_Telphone.Location = new System.Drawing.Point(504, 56);
            this.phoneFormat_Telphone.Name = "phoneFormat_Telphone";
            this.phoneFormat_Telphone.ReadOnly = false;
            this.phoneFormat_Telphone.Size = new System.Drawing.Size(130, 20);
            this.phoneFormat_Telphone.TabIndex = 6;
            // 
            // phoneFormat_Cellphone
            // 
            this.phoneFormat_Cellphone.Location = new System.Drawing.Point(504, 29);
            this.phoneFormat_Cellphone.Name = "phoneFormat_Cellphone";
            this.phoneFormat_Cellphone.ReadOnly = false;
            this.phoneFormat_Cellphone.Size = new System.Drawing.Size(130, 20);
            this.phoneFormat_Cellphone.TabIndex = 5;
            // 
            // simpleButton_AdvanceSearch
            // 
            this.simpleButton_AdvanceSearch.Location = new System.Drawing.Point(680, 27);
            this.simpleButton_AdvanceSearch.Name = "simpleButton_AdvanceSearch";
            this.simpleButton_AdvanceSearch.Size = new System.Drawing.Size(95, 50);
            this.simpleButton_AdvanceSearch.TabIndex = 7;
            this.simpleButton_AdvanceSearch.Text = "高级查询(&Q)";
            this.simpleButton_AdvanceSearch.Click += new System.EventHandler(this.simpleButton_AdvanceSearch_Click);
            // 
            // textEdit_Contacts
            // 
            this.textEdit_Contacts.Location = new System.Drawing.Point(304, 56);
            this.textEdit_Contacts.Name = "textEdit_Contacts";
            this.textEdit_Contacts.Properties.NullValuePrompt = "[请输入完整信息]";
            this.textEdit_Contacts.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Contacts.Size = new System.Drawing.Size(130, 20);
            this.textEdit_Contacts.TabIndex = 4;
            // 
            // textEdit_FactoryName
            // 
            this.textEdit_FactoryName.Location = new System.Drawing.Point(79, 56);
            this.textEdit_FactoryName.Name = "textEdit_FactoryName";
            this.textEdit_FactoryName.Properties.NullValuePrompt = "[请输入完整信息]";
            this.textEdit_FactoryName.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_FactoryName.Size = new System.Drawing.Size(130, 20);
            this.textEdit_FactoryName.TabIndex = 2;
            // 
            // textEdit_FactoryNo
            // 
            this.textEdit_FactoryNo.Location = new System.Drawing.Point(79, 29);
            this.textEdit_FactoryNo.Name = "textEdit_FactoryNo";
            this.textEdit_FactoryNo.Properties.NullValuePrompt = "[请输入完整信息]";
            this.textEdit_FactoryNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_FactoryNo.Size = new System.Drawing.Size(130, 20);
            this.textEdit_FactoryNo.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(474, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "座机";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(262, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "联系人";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(250, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "厂商类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(474, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "手机";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "厂商名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "厂商编号";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl_Factory);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.pageCtrl_Bottom);
            this.splitContainerControl2.Panel2.MinSize = 25;
            this.splitContainerControl2.Panel2.Text = "Panel_Bottom";
            this.splitContainerControl2.Size = new System.Drawing.Size(956, 410);
            this.splitContainerControl2.SplitterPosition = 25;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControl_Factory
            // 
            this.gridControl_Factory.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_Factory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Factory.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Factory.MainView = this.gridView_Factory;
            this.gridControl_Factory.Name = "gridControl_Factory";
            this.gridControl_Factory.Size = new System.Drawing.Size(956, 380);
            this.gridControl_Factory.TabIndex = 0;
            this.gridControl_Factory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Factory});
            this.gridControl_Factory.Load += new System.EventHandler(this.gridControl_Factory_Load);
            this.gridControl_Factory.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_Factory_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem_Paste,
            this.toolStripMenuItem_Cut,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Delete,
            this.ToolStripMenuItem_New,
            this.ToolStripMenuItem_Edit,
            this.sToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 164);
            // 
            // toolStripMenuItem_Copy
            // 
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Copy.Text = "复制(&C)";
            this.toolStripMenuItem_Copy.Click += new System.EventHandler(this.toolStripMenuItem_Copy_Click);
            // 
            // toolStripMenuItem_Paste
            // 
            this.toolStripMenuItem_Paste.Enabled = false;
            this.toolStripMenuItem_Paste.Name = "toolStripMenuItem_Paste";
            this.toolStripMenuItem_Paste.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Paste.Text = "粘贴(&P)";
            // 
            // toolStripMenuItem_Cut
            // 
            this.toolStripMenuItem_Cut.Enabled = false;
            this.toolStripMenuItem_Cut.Name = "toolStripMenuItem_Cut";
            this.toolStripMenuItem_Cut.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Cut.Text = "剪切(&T)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // toolStripMenuItem_Delete
            // 
            this.toolStripMenuItem_Delete.Name = "toolStripMenuItem_Delete";
            this.toolStripMenuItem_Delete.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_Delete.Text = "删除厂商(&D)";
            this.toolStripMenuItem_Delete.Click += new System.EventHandler(this.simpleButton_DeleteFactor_Click);
            // 
            // ToolStripMenuItem_New
            // 
            this.ToolStripMenuItem_New.Name = "ToolStripMenuItem_New";
            this.ToolStripMenuItem_New.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_New.Text = "新增厂商(&N)";
            this.ToolStripMenuItem_New.Click += new System.EventHandler(this.simpleButton_AddFactory_Click);
            // 
            // ToolStripMenuItem_Edit
            // 
            this.ToolStripMenuItem_Edit.Name = "ToolStripMenuItem_Edit";
            this.ToolStripMenuItem_Edit.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_Edit.Text = "编辑厂商(&E)";
            this.ToolStripMenuItem_Edit.Click += new System.EventHandler(this.ToolStripMenuItem_Edit_Click);
            // 
            // sToolStripMenuItem
            // 
            this.sToolStripMenuItem.Name = "sToolStripMenuItem";
            this.sToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.sToolStripMenuItem.Text = "显示全部(&S)";
            this.sToolStripMenuItem.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // gridView_Factory
            // 
            this.gridView_Factory.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_Factory.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_Factory.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_Factory.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_Factory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_FactoryNo,
            this.gridColumn_FactoryName,
            this.gridColumn_Address,
            this.gridColumn_Contacts,
            this.gridColumn_Phone,
            this.gridColumn_MobilePhone,
            this.gridColumn_Email,
            this.gridColumn_QQ,
            this.gridColumn_WeiXin,
            this.gridColumn_Type,
            this.gridColumn_Remark});
            this.gridView_Factory.GridControl = this.gridControl_Factory;
            this.gridView_Factory.Name = "gridView_Factory";
            this.gridView_Factory.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Factory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Factory.OptionsSelection.MultiSelect = true;
            this.gridView_Factory.OptionsView.ShowGroupPanel = false;
            this.gridView_Factory.RowHeight = 24;
            this.gridView_Factory.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_Factory_RowClick);
            this.gridView_Factory.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // gridColumn_FactoryNo
            // 
            this.gridColumn_FactoryNo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_FactoryNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_FactoryNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_FactoryNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_FactoryNo.Caption = "厂商编号";
            this.gridColumn_FactoryNo.FieldName = "FactoryNo";
            this.gridColumn_FactoryNo.MinWidth = 50;
            this.gridColumn_FactoryNo.Name = "gridColumn_FactoryNo";
            this.gridColumn_FactoryNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_FactoryNo.OptionsColumn.AllowMove = false;
            this.gridColumn_FactoryNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_FactoryNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_FactoryNo.Visible = true;
            this.gridColumn_FactoryNo.VisibleIndex = 0;
            this.gridColumn_FactoryNo.Width = 71;
            // 
            // gridColumn_FactoryName
            // 
            this.gridColumn_FactoryName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_FactoryName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_FactoryName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_FactoryName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_FactoryName.Caption = "厂商名称";
            this.gridColumn_FactoryName.FieldName = "FactoryName";
            this.gridColumn_FactoryName.MinWidth = 150;
            this.gridColumn_FactoryName.Name = "gridColumn_FactoryName";
            this.gridColumn_FactoryName.OptionsColumn.AllowEdit = false;
            this.gridColumn_FactoryName.OptionsColumn.AllowMove = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_FactoryName.OptionsFilter.AllowFilter = false;
            this.gridColumn_FactoryName.Visible = true;
            this.gridColumn_FactoryName.VisibleIndex = 1;
            this.gridColumn_FactoryName.Width = 150;
            // 
            // gridColumn_Address
            // 
            this.gridColumn_Address.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Address.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Address.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Address.Caption = "地址";
            this.gridColumn_Address.FieldName = "Address";
            this.gridColumn_Address.MinWidth = 150;
            this.gridColumn_Address.Name = "gridColumn_Address";
            this.gridColumn_Address.OptionsColumn.AllowEdit = false;
            this.gridColumn_Address.OptionsColumn.AllowMove = false;
            this.gridColumn_Address.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Address.OptionsFilter.AllowFilter = false;
            this.gridColumn_Address.Visible = true;
            this.gridColumn_Address.VisibleIndex = 2;
            this.gridColumn_Address.Width = 150;
            // 
            // gridColumn_Contacts
            // 
            this.gridColumn_Contacts.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Contacts.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Contacts.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Contacts.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Contacts.Caption = "联系人";
            this.gridColumn_Contacts.FieldName = "Contacts";
            this.gridColumn_Contacts.MinWidth = 50;
            this.gridColumn_Contacts.Name = "gridColumn_Contacts";
            this.gridColumn_Contacts.OptionsColumn.AllowEdit = false;
            this.gridColumn_Contacts.OptionsColumn.AllowMove = false;
            this.gridColumn_Contacts.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Contacts.OptionsFilter.AllowFilter = false;
            this.gridColumn_Contacts.Visible = true;
            this.gridColumn_Contacts.VisibleIndex = 3;
            this.gridColumn_Contacts.Width = 77;
            // 
            // gridColumn_Phone
            // 
            this.gridColumn_Phone.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Phone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Phone.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Phone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Phone.Caption = "座机";
            this.gridColumn_Phone.FieldName = "Phone";
            this.gridColumn_Phone.MinWidth = 50;
            this.gridColumn_Phone.Name = "gridColumn_Phone";
            this.gridColumn_Phone.OptionsColumn.AllowEdit = false;
            this.gridColumn_Phone.OptionsColumn.AllowMove = false;
            this.gridColumn_Phone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Phone.OptionsFilter.AllowFilter = false;
            this.gridColumn_Phone.Visible = true;
            this.gridColumn_Phone.VisibleIndex = 4;
            this.gridColumn_Phone.Width = 77;
            // 
            // gridColumn_MobilePhone
            // 
            this.gridColumn_MobilePhone.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_MobilePhone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_MobilePhone.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MobilePhone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_MobilePhone.Caption = "手机";
            this.gridColumn_MobilePhone.FieldName = "MobilePhone";
            this.gridColumn_MobilePhone.MinWidth = 50;
            this.gridColumn_MobilePhone.Name = "gridColumn_MobilePhone";
            this.gridColumn_MobilePhone.OptionsColumn.AllowEdit = false;
            this.gridColumn_MobilePhone.OptionsColumn.AllowMove = false;
            this.gridColumn_MobilePhone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MobilePhone.OptionsFilter.AllowFilter = false;
            this.gridColumn_MobilePhone.Visible = true;
            this.gridColumn_MobilePhone.VisibleIndex = 5;
            this.gridColumn_MobilePhone.Width = 77;
            // 
            // gridColumn_Email
            // 
            this.gridColumn_Email.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Email.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Email.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Email.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Email.Caption = "电子邮箱";
            this.gridColumn_Email.FieldName = "Email";
            this.gridColumn_Email.MinWidth = 50;
            this.gridColumn_Email.Name = "gridColumn_Email";
            this.gridColumn_Email.OptionsColumn.AllowEdit = false;
            this.gridColumn_Email.OptionsColumn.AllowMove = false;
            this.gridColumn_Email.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Email.OptionsFilter.AllowFilter = false;
            this.gridColumn_Email.Visible = true;
            this.gridColumn_Email.VisibleIndex = 6;
            this.gridColumn_Email.Width = 77;
            // 
            // gridColumn_QQ
            // 
            this.gridColumn_QQ.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_QQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_QQ.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_QQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_QQ.Caption = "QQ";
            this.gridColumn_QQ.FieldName = "QQ";
            this.gridColumn_QQ.MinWidth = 50;
            this.gridColumn_QQ.Name = "gridColumn_QQ";
            this.gridColumn_QQ.OptionsColumn.AllowEdit = false;
            this.gridColumn_QQ.OptionsColumn.AllowMove = false;
            this.gridColumn_QQ.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_QQ.OptionsFilter.AllowFilter = false;
            this.gridColumn_QQ.Visible = true;
            this.gridColumn_QQ.VisibleIndex = 7;
            this.gridColumn_QQ.Width = 77;
            // 
            // gridColumn_WeiXin
            // 
            this.gridColumn_WeiXin.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_WeiXin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_WeiXin.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_WeiXin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_WeiXin.Caption = "微信";
            this.gridColumn_WeiXin.FieldName = "WeiXin";
            this.gridColumn_WeiXin.MinWidth = 50;
            this.gridColumn_WeiXin.Name = "gridColumn_WeiXin";
            this.gridColumn_WeiXin.OptionsColumn.AllowEdit = false;
            this.gridColumn_WeiXin.OptionsColumn.AllowMove = false;
            this.gridColumn_WeiXin.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_WeiXin.OptionsFilter.AllowFilter = false;
            this.gridColumn_WeiXin.Visible = true;
            this.gridColumn_WeiXin.VisibleIndex = 8;
            this.gridColumn_WeiXin.Width = 77;
            // 
            // gridColumn_Type
            // 
            this.gridColumn_Type.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Type.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Type.Caption = "厂商类型";
            this.gridColumn_Type.FieldName = "Type";
            this.gridColumn_Type.MinWidth = 50;
            this.gridColumn_Type.Name = "gridColumn_Type";
            this.gridColumn_Type.OptionsColumn.AllowEdit = false;
            this.gridColumn_Type.OptionsColumn.AllowMove = false;
            this.gridColumn_Type.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Type.OptionsFilter.AllowFilter = false;
            this.gridColumn_Type.Visible = true;
            this.gridColumn_Type.VisibleIndex = 9;
            this.gridColumn_Type.Width = 93;
            // 
            // gridColumn_Remark
            // 
            this.gridColumn_Remark.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Remark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Remark.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Remark.Caption = "备注信息";
            this.gridColumn_Remark.FieldName = "Remark";
            this.gridColumn_Remark.MinWidth = 50;
            this.gridColumn_Remark.Name = "gridColumn_Remark";
            this.gridColumn_Remark.OptionsColumn.AllowEdit = false;
            this.gridColumn_Remark.OptionsColumn.AllowMove = false;
            this.gridColumn_Remark.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Remark.OptionsFilter.AllowFilter = false;
            this.gridColumn_Remark.Visible = true;
            this.gridColumn_Remark.VisibleIndex = 10;
            this.gridColumn_Remark.Width = 87;
            // 
            // pageCtrl_Bottom
            // 
            this.pageCtrl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl_Bottom.Location = new System.Drawing.Point(0, 0);
            this.pageCtrl_Bottom.Name = "pageCtrl_Bottom";
            this.pageCtrl_Bottom.PageIndex = 0;
            this.pageCtrl_Bottom.Pagesize = 0;
            this.pageCtrl_Bottom.RecordCount = 0;
            this.pageCtrl_Bottom.Size = new System.Drawing.Size(956, 25);
            this.pageCtrl_Bottom.TabIndex = 4;
            // 
            // FactoryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 565);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FactoryListForm";
            this.Text = "厂商信息";
            this.Load += new System.EventHandler(this.gridControl_Factory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupbox1)).EndInit();
            this.groupbox1.ResumeLayout(false);
            this.groupbox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Contacts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FactoryNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Factory)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Factory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl_Factory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Factory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FactoryNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FactoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Address;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Contacts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Email;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_WeiXin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Type;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Remark;
        private DevExpress.XtraEditors.GroupControl groupbox1;
        private SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl_Bottom;
        private DevExpress.XtraEditors.TextEdit textEdit_FactoryName;
        private DevExpress.XtraEditors.TextEdit textEdit_FactoryNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Contacts;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AdvanceSearch;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeleteFactor;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddFactory;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Delete;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton simpleButton_All;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Telphone;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Cellphone;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_New;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Paste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Cut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ComboBox comboBoxEdit_FactoryType;
    }
}
