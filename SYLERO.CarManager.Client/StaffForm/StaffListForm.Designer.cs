namespace SYLERO.CarManager.Client.StaffForm
{
    partial class StaffListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffListForm));
            this.splitContainerControl_Top = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AddNew = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_All = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.groupBox_AdvanceSearch = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit_NativePlace = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_Branch = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_Department = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_Position = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_Gender = new System.Windows.Forms.ComboBox();
            this.phoneFormat_Cellphone = new SYLERO.CarManager.Client.PublicCtl.PhoneFormat();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_AdvanceQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Age = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.splitContainerControl_Low = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_StaffManager = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_AddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView_StaffManager = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_NativePlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Gender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Age = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Birthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Branch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Department = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Position = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_QQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_WeChat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCtrl_Low = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Top)).BeginInit();
            this.splitContainerControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox_AdvanceSearch)).BeginInit();
            this.groupBox_AdvanceSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Age.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Low)).BeginInit();
            this.splitContainerControl_Low.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_StaffManager)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_StaffManager)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl_Top
            // 
            this.splitContainerControl_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Top.Horizontal = false;
            this.splitContainerControl_Top.IsSplitterFixed = true;
            this.splitContainerControl_Top.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_Top.Name = "splitContainerControl_Top";
            this.splitContainerControl_Top.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl_Top.Panel1.Controls.Add(this.labelControl9);
            this.splitContainerControl_Top.Panel1.Controls.Add(this.simpleButton_Delete);
            this.splitContainerControl_Top.Panel1.Controls.Add(this.simpleButton_AddNew);
            this.splitContainerControl_Top.Panel1.Controls.Add(this.simpleButton_All);
            this.splitContainerControl_Top.Panel1.Controls.Add(this.simpleButton_Search);
            this.splitContainerControl_Top.Panel1.Controls.Add(this.textEdit_Search);
            this.splitContainerControl_Top.Panel1.Controls.Add(this.groupBox_AdvanceSearch);
            this.splitContainerControl_Top.Panel1.MinSize = 150;
            this.splitContainerControl_Top.Panel1.Text = "Panel1";
            this.splitContainerControl_Top.Panel2.Controls.Add(this.splitContainerControl_Low);
            this.splitContainerControl_Top.Panel2.Text = "Panel2";
            this.splitContainerControl_Top.Size = new System.Drawing.Size(983, 531);
            this.splitContainerControl_Top.SplitterPosition = 79;
            this.splitContainerControl_Top.TabIndex = 0;
            this.splitContainerControl_Top.Text = "splitContainerControl1";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(14, 131);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(242, 14);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "(可按姓名、联系方式、部门、年龄 进行查询)";
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Delete.Location = new System.Drawing.Point(878, 47);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(100, 30);
            this.simpleButton_Delete.TabIndex = 14;
            this.simpleButton_Delete.Text = "删除人员(&D)";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // simpleButton_AddNew
            // 
            this.simpleButton_AddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_AddNew.Location = new System.Drawing.Point(878, 11);
            this.simpleButton_AddNew.Name = "simpleButton_AddNew";
            this.simpleButton_AddNew.Size = new System.Drawing.Size(100, 30);
            this.simpleButton_AddNew.TabIndex = 13;
            this.simpleButton_AddNew.Text = "添加人员(&N)";
            this.simpleButton_AddNew.Click += new System.EventHandler(this.simpleButton_AddNew_Click);
            // 
            // simpleButton_All
            // 
            this.simpleButton_All.Location = new System.Drawing.Point(704, 105);
            this.simpleButton_All.Name = "simpleButton_All";
            this.simpleButton_All.Size = new System.Drawing.Size(90, 20);
            this.simpleButton_All.TabIndex = 12;
            this.simpleButton_All.Text = "查询全部(&A)";
            this.simpleButton_All.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Location = new System.Drawing.Point(608, 105);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(90, 20);
            this.simpleButton_Search.TabIndex = 11;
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
            this.textEdit_Search.TabIndex = 10;
            // 
            // groupBox_AdvanceSearch
            // 
            this.groupBox_AdvanceSearch.Controls.Add(this.comboBoxEdit_NativePlace);
            this.groupBox_AdvanceSearch.Controls.Add(this.comboBoxEdit_Branch);
            this.groupBox_AdvanceSearch.Controls.Add(this.comboBoxEdit_Department);
            this.groupBox_AdvanceSearch.Controls.Add(this.comboBoxEdit_Position);
            this.groupBox_AdvanceSearch.Controls.Add(this.comboBoxEdit_Gender);
            this.groupBox_AdvanceSearch.Controls.Add(this.phoneFormat_Cellphone);
            this.groupBox_AdvanceSearch.Controls.Add(this.labelControl7);
            this.groupBox_AdvanceSearch.Controls.Add(this.labelControl6);
            this.groupBox_AdvanceSearch.Controls.Add(this.labelControl5);
            this.groupBox_AdvanceSearch.Controls.Add(this.labelControl4);
            this.groupBox_AdvanceSearch.Controls.Add(this.labelControl8);
            this.groupBox_AdvanceSearch.Controls.Add(this.labelControl3);
            this.groupBox_AdvanceSearch.Controls.Add(this.simpleButton_AdvanceQuery);
            this.groupBox_AdvanceSearch.Controls.Add(this.labelControl2);
            this.groupBox_AdvanceSearch.Controls.Add(this.labelControl1);
            this.groupBox_AdvanceSearch.Controls.Add(this.textEdit_Age);
            this.groupBox_AdvanceSearch.Controls.Add(this.textEdit_Name);
            this.groupBox_AdvanceSearch.Location = new System.Drawing.Point(0, 0);
            this.groupBox_AdvanceSearch.Name = "groupBox_AdvanceSearch";
            this.groupBox_AdvanceSearch.Size = new System.Drawing.Size(800, 100);
            this.groupBox_AdvanceSearch.TabIndex = 2;
            this.groupBox_AdvanceSearch.Text = "过滤条件";
            // 
            // comboBoxEdit_NativePlace
            // 
            this.comboBoxEdit_NativePlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_NativePlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_NativePlace.FormattingEnabled = true;
            this.comboBoxEdit_NativePlace.Items.AddRange(new object[] {
            "全部",
            "北京（京）",
            "天津（津）",
            "上海（沪）",
            "重庆（渝）",
            "河北省（冀）",
            "山西省（晋）",
            "辽宁省（辽）",
            "吉林省（吉）",
            "黑龙江省（黑）",
            "江苏省（苏）",
            "浙江省（浙）",
            "安徽省（皖) ",
            "福建省（闽）",
            "江西省（赣）",
            "山东省（鲁）",
            "河南省（豫）",
            "湖北省（鄂）",
            "湖南省（湘）",
            "广东省（粤）",
            "海南省（琼）",
            "四川省（川）",
            "贵州省（贵）",
            "云南省（云）",
            "陕西省（陕）",
            "甘肃省（甘）",
            "青海省（青）",
            "新疆维吾尔族自治区（新）",
            "广西壮族自治区（桂）",
            "宁夏回族自治区（宁）",
            "内蒙古自治区（蒙）",
            "西藏自治区（藏）",
            "港澳台地区"});
            this.comboBoxEdit_NativePlace.Location = new System.Drawing.Point(90, 73);
            this.comboBoxEdit_NativePlace.Name = "comboBoxEdit_NativePlace";
            this.comboBoxEdit_NativePlace.Size = new System.Drawing.Size(130, 22);
            this.comboBoxEdit_NativePlace.TabIndex = 14;
            // 
            // comboBoxEdit_Branch
            // 
            this.comboBoxEdit_Branch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Branch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Branch.FormattingEnabled = true;
            this.comboBoxEdit_Branch.Items.AddRange(new object[] {
            "全部",
            "技术服务中心",
            "生产中心",
            "市场中心",
            "研发中心",
            "科技管理部",
            "财务部"});
            this.comboBoxEdit_Branch.Location = new System.Drawing.Point(90, 48);
            this.comboBoxEdit_Branch.Name = "comboBoxEdit_Branch";
            this.comboBoxEdit_Branch.Size = new System.Drawing.Size(130, 22);
            this.comboBoxEdit_Branch.TabIndex = 13;
            // 
            // comboBoxEdit_Department
            // 
            this.comboBoxEdit_Department.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Department.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Department.FormattingEnabled = true;
            this.comboBoxEdit_Department.Items.AddRange(new object[] {
            "全部",
            "技术部",
            "生产部",
            "财务部",
            "营销部"});
            this.comboBoxEdit_Department.Location = new System.Drawing.Point(287, 49);
            this.comboBoxEdit_Department.Name = "comboBoxEdit_Department";
            this.comboBoxEdit_Department.Size = new System.Drawing.Size(130, 22);
            this.comboBoxEdit_Department.TabIndex = 12;
            // 
            // comboBoxEdit_Position
            // 
            this.comboBoxEdit_Position.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Position.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Position.FormattingEnabled = true;
            this.comboBoxEdit_Position.Items.AddRange(new object[] {
            "维修人员",
            "库管人员",
            "生产人员",
            "研发人员",
            "负责人",
            "采购员",
            "质检员",
            "全部"});
            this.comboBoxEdit_Position.Location = new System.Drawing.Point(488, 51);
            this.comboBoxEdit_Position.Name = "comboBoxEdit_Position";
            this.comboBoxEdit_Position.Size = new System.Drawing.Size(130, 22);
            this.comboBoxEdit_Position.TabIndex = 11;
            // 
            // comboBoxEdit_Gender
            // 
            this.comboBoxEdit_Gender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxEdit_Gender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxEdit_Gender.FormattingEnabled = true;
            this.comboBoxEdit_Gender.Items.AddRange(new object[] {
            "女",
            "男",
            "全部"});
            this.comboBoxEdit_Gender.Location = new System.Drawing.Point(488, 24);
            this.comboBoxEdit_Gender.Name = "comboBoxEdit_Gender";
            this.comboBoxEdit_Gender.Size = new System.Drawing.Size(130, 22);
            this.comboBoxEdit_Gender.TabIndex = 10;
            // 
            // phoneFormat_Cellphone
            // 
            this.phoneFormat_Cellphone.Location = new System.Drawing.Point(287, 77);
            this.phoneFormat_Cellphone.Name = "phoneFormat_Cellphone";
            this.phoneFormat_Cellphone.ReadOnly = false;
            this.phoneFormat_Cellphone.Size = new System.Drawing.Size(130, 20);
            this.phoneFormat_Cellphone.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(43, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 14);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "所/公司";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(458, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "岗位";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(458, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "性别";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(60, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "姓名";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(257, 78);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "手机";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(60, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "籍贯";
            // 
            // simpleButton_AdvanceQuery
            // 
            this.simpleButton_AdvanceQuery.Location = new System.Drawing.Point(680, 20);
            this.simpleButton_AdvanceQuery.Name = "simpleButton_AdvanceQuery";
            this.simpleButton_AdvanceQuery.Size = new System.Drawing.Size(95, 50);
            this.simpleButton_AdvanceQuery.TabIndex = 9;
            this.simpleButton_AdvanceQuery.Text = "高级查询(&Q)";
            this.simpleButton_AdvanceQuery.Click += new System.EventHandler(this.simpleButton_AdvanceQuery_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(257, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "年龄";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(257, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "部门";
            // 
            // textEdit_Age
            // 
            this.textEdit_Age.Location = new System.Drawing.Point(287, 23);
            this.textEdit_Age.Name = "textEdit_Age";
            this.textEdit_Age.Properties.Mask.EditMask = "d";
            this.textEdit_Age.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Age.Properties.NullValuePrompt = "[请输入完整信息]";
            this.textEdit_Age.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Age.Size = new System.Drawing.Size(130, 20);
            this.textEdit_Age.TabIndex = 2;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(90, 23);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Properties.NullValuePrompt = "[请输入完整信息]";
            this.textEdit_Name.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Name.Size = new System.Drawing.Size(130, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // splitContainerControl_Low
            // 
            this.splitContainerControl_Low.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Low.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl_Low.Horizontal = false;
            this.splitContainerControl_Low.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_Low.Name = "splitContainerControl_Low";
            this.splitContainerControl_Low.Panel1.Controls.Add(this.gridControl_StaffManager);
            this.splitContainerControl_Low.Panel1.Text = "Panel1";
            this.splitContainerControl_Low.Panel2.Controls.Add(this.pageCtrl_Low);
            this.splitContainerControl_Low.Panel2.Text = "Panel2";
            this.splitContainerControl_Low.Size = new System.Drawing.Size(983, 376);
            this.splitContainerControl_Low.SplitterPosition = 29;
            this.splitContainerControl_Low.TabIndex = 0;
            this.splitContainerControl_Low.Text = "splitContainerControl2";
            // 
            // gridControl_StaffManager
            // 
            this.gridControl_StaffManager.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_StaffManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_StaffManager.Location = new System.Drawing.Point(0, 0);
            this.gridControl_StaffManager.MainView = this.gridView_StaffManager;
            this.gridControl_StaffManager.Name = "gridControl_StaffManager";
            this.gridControl_StaffManager.Size = new System.Drawing.Size(983, 342);
            this.gridControl_StaffManager.TabIndex = 15;
            this.gridControl_StaffManager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_StaffManager});
            this.gridControl_StaffManager.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_StaffManager_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Delete,
            this.ToolStripMenuItem_AddNew,
            this.ToolStripMenuItem_Edit,
            this.ToolStripMenuItem_Show});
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
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Enabled = false;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem2.Text = "粘贴(&P)";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Enabled = false;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem3.Text = "剪切(&T)";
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
            this.toolStripMenuItem_Delete.Text = "删除人员(&D)";
            this.toolStripMenuItem_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // ToolStripMenuItem_AddNew
            // 
            this.ToolStripMenuItem_AddNew.Name = "ToolStripMenuItem_AddNew";
            this.ToolStripMenuItem_AddNew.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_AddNew.Text = "添加人员(&N)";
            this.ToolStripMenuItem_AddNew.Click += new System.EventHandler(this.simpleButton_AddNew_Click);
            // 
            // ToolStripMenuItem_Edit
            // 
            this.ToolStripMenuItem_Edit.Name = "ToolStripMenuItem_Edit";
            this.ToolStripMenuItem_Edit.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_Edit.Text = "编辑人员(&E)";
            this.ToolStripMenuItem_Edit.Click += new System.EventHandler(this.ToolStripMenuItem_Edit_Click);
            // 
            // ToolStripMenuItem_Show
            // 
            this.ToolStripMenuItem_Show.Name = "ToolStripMenuItem_Show";
            this.ToolStripMenuItem_Show.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_Show.Text = "显示全部(&S)";
            this.ToolStripMenuItem_Show.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // gridView_StaffManager
            // 
            this.gridView_StaffManager.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_StaffManager.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_StaffManager.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.gridView_StaffManager.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_StaffManager.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No,
            this.gridColumn_Name,
            this.gridColumn_NativePlace,
            this.gridColumn_Gender,
            this.gridColumn_Age,
            this.gridColumn_Birthday,
            this.gridColumn_Branch,
            this.gridColumn_Department,
            this.gridColumn_Position,
            this.gridColumn_Phone,
            this.gridColumn_MobilePhone,
            this.gridColumn_Email,
            this.gridColumn_QQ,
            this.gridColumn_WeChat});
            this.gridView_StaffManager.GridControl = this.gridControl_StaffManager;
            this.gridView_StaffManager.Name = "gridView_StaffManager";
            this.gridView_StaffManager.OptionsMenu.EnableColumnMenu = false;
            this.gridView_StaffManager.OptionsMenu.EnableFooterMenu = false;
            this.gridView_StaffManager.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_StaffManager.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_StaffManager.OptionsSelection.MultiSelect = true;
            this.gridView_StaffManager.OptionsView.ShowGroupPanel = false;
            this.gridView_StaffManager.RowHeight = 24;
            this.gridView_StaffManager.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_StaffManager_RowClick);
            this.gridView_StaffManager.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_StaffManager_CustomColumnDisplayText);
            // 
            // gridColumn_No
            // 
            this.gridColumn_No.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_No.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_No.Caption = "人员编号";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.Name = "gridColumn_No";
            this.gridColumn_No.OptionsColumn.AllowEdit = false;
            this.gridColumn_No.OptionsColumn.AllowMove = false;
            this.gridColumn_No.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_No.OptionsFilter.AllowFilter = false;
            this.gridColumn_No.Visible = true;
            this.gridColumn_No.VisibleIndex = 0;
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Name.Caption = "姓名";
            this.gridColumn_Name.FieldName = "Name";
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.OptionsColumn.AllowEdit = false;
            this.gridColumn_Name.OptionsColumn.AllowMove = false;
            this.gridColumn_Name.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Name.OptionsFilter.AllowFilter = false;
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 1;
            // 
            // gridColumn_NativePlace
            // 
            this.gridColumn_NativePlace.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_NativePlace.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_NativePlace.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_NativePlace.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_NativePlace.Caption = "籍贯";
            this.gridColumn_NativePlace.FieldName = "NativePlace";
            this.gridColumn_NativePlace.Name = "gridColumn_NativePlace";
            this.gridColumn_NativePlace.OptionsColumn.AllowEdit = false;
            this.gridColumn_NativePlace.OptionsColumn.AllowMove = false;
            this.gridColumn_NativePlace.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_NativePlace.OptionsFilter.AllowFilter = false;
            this.gridColumn_NativePlace.Visible = true;
            this.gridColumn_NativePlace.VisibleIndex = 2;
            // 
            // gridColumn_Gender
            // 
            this.gridColumn_Gender.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Gender.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Gender.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Gender.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Gender.Caption = "性别";
            this.gridColumn_Gender.FieldName = "Gender";
            this.gridColumn_Gender.Name = "gridColumn_Gender";
            this.gridColumn_Gender.OptionsColumn.AllowEdit = false;
            this.gridColumn_Gender.OptionsColumn.AllowMove = false;
            this.gridColumn_Gender.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Gender.OptionsFilter.AllowFilter = false;
            this.gridColumn_Gender.Visible = true;
            this.gridColumn_Gender.VisibleIndex = 3;
            // 
            // gridColumn_Age
            // 
            this.gridColumn_Age.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Age.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Age.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Age.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Age.Caption = "年龄";
            this.gridColumn_Age.FieldName = "Age";
            this.gridColumn_Age.Name = "gridColumn_Age";
            this.gridColumn_Age.OptionsColumn.AllowEdit = false;
            this.gridColumn_Age.OptionsColumn.AllowMove = false;
            this.gridColumn_Age.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Age.OptionsFilter.AllowFilter = false;
            this.gridColumn_Age.Visible = true;
            this.gridColumn_Age.VisibleIndex = 4;
            // 
            // gridColumn_Birthday
            // 
            this.gridColumn_Birthday.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Birthday.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Birthday.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Birthday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Birthday.Caption = "出生日期";
            this.gridColumn_Birthday.FieldName = "BirthDay";
            this.gridColumn_Birthday.Name = "gridColumn_Birthday";
            this.gridColumn_Birthday.OptionsColumn.AllowEdit = false;
            this.gridColumn_Birthday.OptionsColumn.AllowMove = false;
            this.gridColumn_Birthday.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Birthday.OptionsFilter.AllowFilter = false;
            this.gridColumn_Birthday.Visible = true;
            this.gridColumn_Birthday.VisibleIndex = 5;
            // 
            // gridColumn_Branch
            // 
            this.gridColumn_Branch.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Branch.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Branch.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Branch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Branch.Caption = "所/公司";
            this.gridColumn_Branch.FieldName = "Branch";
            this.gridColumn_Branch.Name = "gridColumn_Branch";
            this.gridColumn_Branch.OptionsColumn.AllowEdit = false;
            this.gridColumn_Branch.OptionsColumn.AllowMove = false;
            this.gridColumn_Branch.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Branch.OptionsFilter.AllowFilter = false;
            this.gridColumn_Branch.Visible = true;
            this.gridColumn_Branch.VisibleIndex = 6;
            // 
            // gridColumn_Department
            // 
            this.gridColumn_Department.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Department.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Department.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Department.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Department.Caption = "部门";
            this.gridColumn_Department.FieldName = "Department";
            this.gridColumn_Department.Name = "gridColumn_Department";
            this.gridColumn_Department.OptionsColumn.AllowEdit = false;
            this.gridColumn_Department.OptionsColumn.AllowMove = false;
            this.gridColumn_Department.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Department.OptionsFilter.AllowFilter = false;
            this.gridColumn_Department.Visible = true;
            this.gridColumn_Department.VisibleIndex = 7;
            // 
            // gridColumn_Position
            // 
            this.gridColumn_Position.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Position.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Position.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Position.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Position.Caption = "岗位";
            this.gridColumn_Position.FieldName = "Position";
            this.gridColumn_Position.Name = "gridColumn_Position";
            this.gridColumn_Position.OptionsColumn.AllowEdit = false;
            this.gridColumn_Position.OptionsColumn.AllowMove = false;
            this.gridColumn_Position.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Position.OptionsFilter.AllowFilter = false;
            this.gridColumn_Position.Visible = true;
            this.gridColumn_Position.VisibleIndex = 8;
            // 
            // gridColumn_Phone
            // 
            this.gridColumn_Phone.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Phone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Phone.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Phone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Phone.Caption = "座机";
            this.gridColumn_Phone.FieldName = "Phone";
            this.gridColumn_Phone.Name = "gridColumn_Phone";
            this.gridColumn_Phone.OptionsColumn.AllowEdit = false;
            this.gridColumn_Phone.OptionsColumn.AllowMove = false;
            this.gridColumn_Phone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Phone.OptionsFilter.AllowFilter = false;
            this.gridColumn_Phone.Visible = true;
            this.gridColumn_Phone.VisibleIndex = 9;
            // 
            // gridColumn_MobilePhone
            // 
            this.gridColumn_MobilePhone.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_MobilePhone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_MobilePhone.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MobilePhone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_MobilePhone.Caption = "手机";
            this.gridColumn_MobilePhone.FieldName = "MobilePhone";
            this.gridColumn_MobilePhone.Name = "gridColumn_MobilePhone";
            this.gridColumn_MobilePhone.OptionsColumn.AllowEdit = false;
            this.gridColumn_MobilePhone.OptionsColumn.AllowMove = false;
            this.gridColumn_MobilePhone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MobilePhone.OptionsFilter.AllowFilter = false;
            this.gridColumn_MobilePhone.Visible = true;
            this.gridColumn_MobilePhone.VisibleIndex = 10;
            // 
            // gridColumn_Email
            // 
            this.gridColumn_Email.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Email.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Email.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Email.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Email.Caption = "电子邮箱";
            this.gridColumn_Email.FieldName = "Email";
            this.gridColumn_Email.Name = "gridColumn_Email";
            this.gridColumn_Email.OptionsColumn.AllowEdit = false;
            this.gridColumn_Email.OptionsColumn.AllowMove = false;
            this.gridColumn_Email.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Email.OptionsFilter.AllowFilter = false;
            this.gridColumn_Email.Visible = true;
            this.gridColumn_Email.VisibleIndex = 11;
            // 
            // gridColumn_QQ
            // 
            this.gridColumn_QQ.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_QQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_QQ.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_QQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_QQ.Caption = "QQ";
            this.gridColumn_QQ.FieldName = "QQ";
            this.gridColumn_QQ.Name = "gridColumn_QQ";
            this.gridColumn_QQ.OptionsColumn.AllowEdit = false;
            this.gridColumn_QQ.OptionsColumn.AllowMove = false;
            this.gridColumn_QQ.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_QQ.OptionsFilter.AllowFilter = false;
            this.gridColumn_QQ.Visible = true;
            this.gridColumn_QQ.VisibleIndex = 12;
            // 
            // gridColumn_WeChat
            // 
            this.gridColumn_WeChat.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_WeChat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_WeChat.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_WeChat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_WeChat.Caption = "微信";
            this.gridColumn_WeChat.FieldName = "WeiXin";
            this.gridColumn_WeChat.Name = "gridColumn_WeChat";
            this.gridColumn_WeChat.OptionsColumn.AllowEdit = false;
            this.gridColumn_WeChat.OptionsColumn.AllowMove = false;
            this.gridColumn_WeChat.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_WeChat.OptionsFilter.AllowFilter = false;
            this.gridColumn_WeChat.Visible = true;
            this.gridColumn_WeChat.VisibleIndex = 13;
            // 
            // pageCtrl_Low
            // 
            this.pageCtrl_Low.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl_Low.Location = new System.Drawing.Point(0, 4);
            this.pageCtrl_Low.Name = "pageCtrl_Low";
            this.pageCtrl_Low.PageIndex = 0;
            this.pageCtrl_Low.Pagesize = 0;
            this.pageCtrl_Low.RecordCount = 0;
            this.pageCtrl_Low.Size = new System.Drawing.Size(983, 25);
            this.pageCtrl_Low.TabIndex = 16;
            // 
            // StaffListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 531);
            this.Controls.Add(this.splitContainerControl_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StaffListForm";
            this.Text = "员工信息表";
            this.Load += new System.EventHandler(this.StaffListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Top)).EndInit();
            this.splitContainerControl_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox_AdvanceSearch)).EndInit();
            this.groupBox_AdvanceSearch.ResumeLayout(false);
            this.groupBox_AdvanceSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Age.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Low)).EndInit();
            this.splitContainerControl_Low.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_StaffManager)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_StaffManager)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Top;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Low;
        private SYLERO.CarManager.Client.PublicCtl.PageCtrl pageCtrl_Low;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.GroupControl groupBox_AdvanceSearch;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AdvanceQuery;
        private DevExpress.XtraEditors.TextEdit textEdit_Age;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraGrid.GridControl gridControl_StaffManager;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_StaffManager;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_NativePlace;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Gender;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Age;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Birthday;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Branch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Department;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Position;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Email;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_WeChat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddNew;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Delete;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton simpleButton_All;
        private SYLERO.CarManager.Client.PublicCtl.PhoneFormat phoneFormat_Cellphone;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AddNew;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Show;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ComboBox comboBoxEdit_Gender;
        private System.Windows.Forms.ComboBox comboBoxEdit_Position;
        private System.Windows.Forms.ComboBox comboBoxEdit_Department;
        private System.Windows.Forms.ComboBox comboBoxEdit_Branch;
        private System.Windows.Forms.ComboBox comboBoxEdit_NativePlace;
    }
}
