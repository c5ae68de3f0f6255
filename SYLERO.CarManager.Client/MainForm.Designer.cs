namespace SYLERO.CarManager.Client
{
    partial class MainForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.listView_Notify = new System.Windows.Forms.ListView();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.label_LoginTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lable_StaffName = new DevExpress.XtraEditors.LabelControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.simpleButton_Borrow = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_qulity = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Purchase = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_InvalidOperation = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Approval = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Approve = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Material = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_InventoryQuery = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_OutStorage = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_InStorage = new DevExpress.XtraEditors.SimpleButton();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.simpleButtonContract = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ProjManagement = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeviceInfo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeviceType = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CustomerManager = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_FactoryManager = new DevExpress.XtraEditors.SimpleButton();
            this.UserManagerButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_StaffManager = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Project = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Contract = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_StatisticProjectAndOrder = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeviceInOut = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.simpleButton_System = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            this.navBarGroupControlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItem3,
            this.barListItem1,
            this.barStaticItem1,
            this.barSubItem4,
            this.barListItem2,
            this.barButtonItem1});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 8;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "系统";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "设置借料提醒";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "帮助";
            this.barSubItem3.Id = 2;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "演示单位";
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1615, 21);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 566);
            this.barDockControlBottom.Size = new System.Drawing.Size(1615, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 21);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 545);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1615, 21);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 545);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "工具";
            this.barSubItem2.Id = 1;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 3;
            this.barListItem1.Name = "barListItem1";
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "设置借料提醒日期";
            this.barSubItem4.Id = 5;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barListItem2
            // 
            this.barListItem2.Caption = "设置借料提醒";
            this.barListItem2.Id = 6;
            this.barListItem2.Name = "barListItem2";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Image = global::SYLERO.CarManager.Client.Properties.Resources.titol;
            this.panelControl1.Appearance.Options.UseImage = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.listView_Notify);
            this.panelControl1.Controls.Add(this.simpleButton_Exit);
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.label_LoginTime);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lable_StaffName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 21);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1615, 92);
            this.panelControl1.TabIndex = 5;
            // 
            // listView_Notify
            // 
            this.listView_Notify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Notify.BackColor = System.Drawing.SystemColors.Window;
            this.listView_Notify.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.listView_Notify.HideSelection = false;
            this.listView_Notify.Location = new System.Drawing.Point(778, 6);
            this.listView_Notify.Name = "listView_Notify";
            this.listView_Notify.Size = new System.Drawing.Size(511, 80);
            this.listView_Notify.TabIndex = 8;
            this.listView_Notify.UseCompatibleStateImageBehavior = false;
            this.listView_Notify.View = System.Windows.Forms.View.List;
            this.listView_Notify.Visible = false;
            this.listView_Notify.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_Notify_MouseDoubleClick);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Exit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton_Exit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton_Exit.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_Exit.Appearance.Options.UseBackColor = true;
            this.simpleButton_Exit.Appearance.Options.UseFont = true;
            this.simpleButton_Exit.Appearance.Options.UseForeColor = true;
            this.simpleButton_Exit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButton_Exit.Location = new System.Drawing.Point(1547, 55);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(43, 23);
            this.simpleButton_Exit.TabIndex = 7;
            this.simpleButton_Exit.Text = "退出";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton4.Appearance.Options.UseBackColor = true;
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Appearance.Options.UseForeColor = true;
            this.simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButton4.Location = new System.Drawing.Point(1476, 55);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(65, 23);
            this.simpleButton4.TabIndex = 6;
            this.simpleButton4.Text = "修改密码";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // label_LoginTime
            // 
            this.label_LoginTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_LoginTime.Appearance.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LoginTime.Appearance.ForeColor = System.Drawing.Color.White;
            this.label_LoginTime.Location = new System.Drawing.Point(1491, 36);
            this.label_LoginTime.Name = "label_LoginTime";
            this.label_LoginTime.Size = new System.Drawing.Size(118, 14);
            this.label_LoginTime.TabIndex = 3;
            this.label_LoginTime.Text = "2017-03-30  23:23:23";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(1295, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "欢迎您!";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Location = new System.Drawing.Point(1430, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "登录时间：";
            // 
            // lable_StaffName
            // 
            this.lable_StaffName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lable_StaffName.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lable_StaffName.Appearance.ForeColor = System.Drawing.Color.White;
            this.lable_StaffName.Location = new System.Drawing.Point(1341, 34);
            this.lable_StaffName.Name = "lable_StaffName";
            this.lable_StaffName.Size = new System.Drawing.Size(83, 17);
            this.lable_StaffName.TabIndex = 1;
            this.lable_StaffName.Text = "labelControl2";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup2;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2,
            this.navBarGroup3,
            this.navBarGroup4});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.navBarItem4});
            this.navBarControl1.Location = new System.Drawing.Point(0, 113);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 140;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.OptionsNavPane.ShowSplitter = false;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(140, 453);
            this.navBarControl1.TabIndex = 6;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.NavigationPaneViewInfoRegistrator();
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "库存管理";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 124;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_Borrow);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_qulity);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_Purchase);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_InvalidOperation);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_Approval);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_Approve);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_Material);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_InventoryQuery);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_OutStorage);
            this.navBarGroupControlContainer2.Controls.Add(this.simpleButton_InStorage);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(138, 300);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // simpleButton_Borrow
            // 
            this.simpleButton_Borrow.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_Borrow.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Borrow.Location = new System.Drawing.Point(0, 207);
            this.simpleButton_Borrow.Name = "simpleButton_Borrow";
            this.simpleButton_Borrow.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_Borrow.TabIndex = 13;
            this.simpleButton_Borrow.Text = "借还料信息";
            this.simpleButton_Borrow.Click += new System.EventHandler(this.simpleButton_Borrow_Click);
            // 
            // simpleButton_qulity
            // 
            this.simpleButton_qulity.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_qulity.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_qulity.Location = new System.Drawing.Point(0, 184);
            this.simpleButton_qulity.Name = "simpleButton_qulity";
            this.simpleButton_qulity.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_qulity.TabIndex = 12;
            this.simpleButton_qulity.Text = "部件质量问题";
            this.simpleButton_qulity.Click += new System.EventHandler(this.simpleButton_qulity_Click);
            // 
            // simpleButton_Purchase
            // 
            this.simpleButton_Purchase.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_Purchase.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Purchase.Location = new System.Drawing.Point(0, 161);
            this.simpleButton_Purchase.Name = "simpleButton_Purchase";
            this.simpleButton_Purchase.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_Purchase.TabIndex = 11;
            this.simpleButton_Purchase.Text = "采购计划";
            this.simpleButton_Purchase.Click += new System.EventHandler(this.simpleButton_Purchase_Click);
            // 
            // simpleButton_InvalidOperation
            // 
            this.simpleButton_InvalidOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_InvalidOperation.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_InvalidOperation.Location = new System.Drawing.Point(0, 138);
            this.simpleButton_InvalidOperation.Name = "simpleButton_InvalidOperation";
            this.simpleButton_InvalidOperation.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_InvalidOperation.TabIndex = 10;
            this.simpleButton_InvalidOperation.Text = "作废审批";
            this.simpleButton_InvalidOperation.Click += new System.EventHandler(this.simpleButton_InvalidOperation_Click);
            // 
            // simpleButton_Approval
            // 
            this.simpleButton_Approval.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_Approval.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Approval.Location = new System.Drawing.Point(0, 115);
            this.simpleButton_Approval.Name = "simpleButton_Approval";
            this.simpleButton_Approval.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_Approval.TabIndex = 9;
            this.simpleButton_Approval.Text = "审核出库";
            this.simpleButton_Approval.Click += new System.EventHandler(this.simpleButton_Approval_Click);
            // 
            // simpleButton_Approve
            // 
            this.simpleButton_Approve.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_Approve.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Approve.Location = new System.Drawing.Point(0, 92);
            this.simpleButton_Approve.Name = "simpleButton_Approve";
            this.simpleButton_Approve.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_Approve.TabIndex = 8;
            this.simpleButton_Approve.Text = "出库单审批";
            this.simpleButton_Approve.Click += new System.EventHandler(this.simpleButton_Approve_Click);
            // 
            // simpleButton_Material
            // 
            this.simpleButton_Material.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_Material.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Material.Location = new System.Drawing.Point(0, 69);
            this.simpleButton_Material.Name = "simpleButton_Material";
            this.simpleButton_Material.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_Material.TabIndex = 7;
            this.simpleButton_Material.Text = "审核入库";
            this.simpleButton_Material.Click += new System.EventHandler(this.simpleButton_Material_Click);
            // 
            // simpleButton_InventoryQuery
            // 
            this.simpleButton_InventoryQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_InventoryQuery.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_InventoryQuery.Location = new System.Drawing.Point(0, 46);
            this.simpleButton_InventoryQuery.Name = "simpleButton_InventoryQuery";
            this.simpleButton_InventoryQuery.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_InventoryQuery.TabIndex = 6;
            this.simpleButton_InventoryQuery.Text = "库存查询";
            this.simpleButton_InventoryQuery.Click += new System.EventHandler(this.simpleButton_InventoryQuery_Click);
            // 
            // simpleButton_OutStorage
            // 
            this.simpleButton_OutStorage.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_OutStorage.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_OutStorage.Location = new System.Drawing.Point(0, 23);
            this.simpleButton_OutStorage.Name = "simpleButton_OutStorage";
            this.simpleButton_OutStorage.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_OutStorage.TabIndex = 5;
            this.simpleButton_OutStorage.Text = "我的出库单";
            this.simpleButton_OutStorage.Click += new System.EventHandler(this.simpleButton_OutStorage_Click);
            // 
            // simpleButton_InStorage
            // 
            this.simpleButton_InStorage.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_InStorage.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_InStorage.Location = new System.Drawing.Point(0, 0);
            this.simpleButton_InStorage.Name = "simpleButton_InStorage";
            this.simpleButton_InStorage.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_InStorage.TabIndex = 4;
            this.simpleButton_InStorage.Text = "我的入库单";
            this.simpleButton_InStorage.Click += new System.EventHandler(this.simpleButton_InStorage_Click);
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "navBarItem2";
            this.navBarItem2.Name = "navBarItem2";
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "navBarItem3";
            this.navBarItem3.Name = "navBarItem3";
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "navBarItem4";
            this.navBarItem4.Name = "navBarItem4";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButtonContract);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton_ProjManagement);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton_DeviceType);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton_DeviceInfo);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton_CustomerManager);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton_FactoryManager);
            this.navBarGroupControlContainer1.Controls.Add(this.UserManagerButton);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton_StaffManager);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(138, 261);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // simpleButtonContract
            // 
            this.simpleButtonContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButtonContract.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonContract.Location = new System.Drawing.Point(0, 138);
            this.simpleButtonContract.Name = "simpleButtonContract";
            this.simpleButtonContract.Size = new System.Drawing.Size(138, 23);
            this.simpleButtonContract.TabIndex = 7;
            this.simpleButtonContract.Text = "合同管理";
            this.simpleButtonContract.Click += new System.EventHandler(this.simpleButtonContract_Click);
            // 
            // simpleButton_ProjManagement
            // 
            this.simpleButton_ProjManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_ProjManagement.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_ProjManagement.Location = new System.Drawing.Point(0, 115);
            this.simpleButton_ProjManagement.Name = "simpleButton_ProjManagement";
            this.simpleButton_ProjManagement.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_ProjManagement.TabIndex = 6;
            this.simpleButton_ProjManagement.Text = "项目管理";
            this.simpleButton_ProjManagement.Click += new System.EventHandler(this.simpleButton_ProjManagement_Click);
            // 
            // simpleButton_DeviceInfo
            // 
            this.simpleButton_DeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_DeviceInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_DeviceInfo.Location = new System.Drawing.Point(0, 92);
            this.simpleButton_DeviceInfo.Name = "simpleButton_DeviceInfo";
            this.simpleButton_DeviceInfo.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_DeviceInfo.TabIndex = 5;
            this.simpleButton_DeviceInfo.Text = "物料信息管理";
            this.simpleButton_DeviceInfo.Click += new System.EventHandler(this.simpleButton_DeviceInfo_Click);
            // 
            // simpleButton_DeviceType
            // 
            this.simpleButton_DeviceType.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_DeviceType.Name = "simpleButton_DeviceType";
            this.simpleButton_DeviceType.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_DeviceType.Text = "物料类型管理";
            this.simpleButton_DeviceType.Click += new System.EventHandler(this.simpleButton_DeviceType_Click);
            // 
            // simpleButton_CustomerManager
            // 
            this.simpleButton_CustomerManager.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_CustomerManager.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_CustomerManager.Location = new System.Drawing.Point(0, 69);
            this.simpleButton_CustomerManager.Name = "simpleButton_CustomerManager";
            this.simpleButton_CustomerManager.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_CustomerManager.TabIndex = 3;
            this.simpleButton_CustomerManager.Text = "客户管理";
            this.simpleButton_CustomerManager.Click += new System.EventHandler(this.simpleButton_CustomerManager_Click);
            // 
            // simpleButton_FactoryManager
            // 
            this.simpleButton_FactoryManager.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_FactoryManager.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_FactoryManager.Location = new System.Drawing.Point(0, 46);
            this.simpleButton_FactoryManager.Name = "simpleButton_FactoryManager";
            this.simpleButton_FactoryManager.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_FactoryManager.TabIndex = 2;
            this.simpleButton_FactoryManager.Text = "厂商管理";
            this.simpleButton_FactoryManager.Click += new System.EventHandler(this.simpleButton_FactoryManager_Click);
            // 
            // UserManagerButton
            // 
            this.UserManagerButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.UserManagerButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.UserManagerButton.Location = new System.Drawing.Point(0, 23);
            this.UserManagerButton.Name = "UserManagerButton";
            this.UserManagerButton.Size = new System.Drawing.Size(138, 23);
            this.UserManagerButton.TabIndex = 1;
            this.UserManagerButton.Text = "账号管理";
            this.UserManagerButton.Click += new System.EventHandler(this.UserManagerButton_Click);
            // 
            // simpleButton_StaffManager
            // 
            this.simpleButton_StaffManager.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_StaffManager.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_StaffManager.Location = new System.Drawing.Point(0, 0);
            this.simpleButton_StaffManager.Name = "simpleButton_StaffManager";
            this.simpleButton_StaffManager.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_StaffManager.TabIndex = 0;
            this.simpleButton_StaffManager.Text = "人员管理";
            this.simpleButton_StaffManager.Click += new System.EventHandler(this.simpleButton_StaffManager_Click);
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer3.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton1);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton_Project);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton_Contract);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton_StatisticProjectAndOrder);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton_DeviceInOut);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(138, 261);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(0, 92);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(138, 23);
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Text = "按项目任务书统计物料";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton_Project
            // 
            this.simpleButton_Project.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_Project.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Project.Location = new System.Drawing.Point(0, 69);
            this.simpleButton_Project.Name = "simpleButton_Project";
            this.simpleButton_Project.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_Project.TabIndex = 14;
            this.simpleButton_Project.Text = "按项目统计物料";
            this.simpleButton_Project.Click += new System.EventHandler(this.simpleButton_Project_Click);
            // 
            // simpleButton_Contract
            // 
            this.simpleButton_Contract.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_Contract.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Contract.Location = new System.Drawing.Point(0, 46);
            this.simpleButton_Contract.Name = "simpleButton_Contract";
            this.simpleButton_Contract.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_Contract.TabIndex = 13;
            this.simpleButton_Contract.Text = "按合同统计物料";
            this.simpleButton_Contract.Click += new System.EventHandler(this.simpleButton_Contract_Click);
            // 
            // simpleButton_StatisticProjectAndOrder
            // 
            this.simpleButton_StatisticProjectAndOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_StatisticProjectAndOrder.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_StatisticProjectAndOrder.Location = new System.Drawing.Point(0, 23);
            this.simpleButton_StatisticProjectAndOrder.Name = "simpleButton_StatisticProjectAndOrder";
            this.simpleButton_StatisticProjectAndOrder.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_StatisticProjectAndOrder.TabIndex = 12;
            this.simpleButton_StatisticProjectAndOrder.Text = "根据物料统计项目合同";
            this.simpleButton_StatisticProjectAndOrder.Click += new System.EventHandler(this.simpleButton_StatisticProjectAndOrder_Click);
            // 
            // simpleButton_DeviceInOut
            // 
            this.simpleButton_DeviceInOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_DeviceInOut.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_DeviceInOut.Location = new System.Drawing.Point(0, 0);
            this.simpleButton_DeviceInOut.Name = "simpleButton_DeviceInOut";
            this.simpleButton_DeviceInOut.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_DeviceInOut.TabIndex = 11;
            this.simpleButton_DeviceInOut.Text = "物料出入库历史";
            this.simpleButton_DeviceInOut.Click += new System.EventHandler(this.simpleButton_DeviceInOut_Click);
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer4.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer4.Controls.Add(this.simpleButton_System);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(138, 261);
            this.navBarGroupControlContainer4.TabIndex = 3;
            // 
            // simpleButton_System
            // 
            this.simpleButton_System.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_System.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_System.Location = new System.Drawing.Point(0, 0);
            this.simpleButton_System.Name = "simpleButton_System";
            this.simpleButton_System.Size = new System.Drawing.Size(138, 23);
            this.simpleButton_System.TabIndex = 5;
            this.simpleButton_System.Text = "产品管理";
            this.simpleButton_System.Click += new System.EventHandler(this.simpleButton_System_Click);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "基础信息";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 126;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "统计分析";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.GroupClientHeight = 80;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "产品定义";
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup4.GroupClientHeight = 80;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.xtraTabbedMdiManager1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1615, 593);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "检测系统零备件全寿命管理软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer3.ResumeLayout(false);
            this.navBarGroupControlContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.SimpleButton UserManagerButton;
        private DevExpress.XtraEditors.SimpleButton simpleButton_StaffManager;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FactoryManager;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustomerManager;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Approve;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Material;
        private DevExpress.XtraEditors.SimpleButton simpleButton_InventoryQuery;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OutStorage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_InStorage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lable_StaffName;
        private DevExpress.XtraEditors.LabelControl label_LoginTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeviceInfo;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeviceType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Approval;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ProjManagement;
        private DevExpress.XtraEditors.SimpleButton simpleButton_InvalidOperation;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeviceInOut;
        private DevExpress.XtraEditors.SimpleButton simpleButton_StatisticProjectAndOrder;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Project;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Contract;
        private DevExpress.XtraEditors.SimpleButton simpleButtonContract;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Purchase;
        private DevExpress.XtraEditors.SimpleButton simpleButton_qulity;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Borrow;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_System;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.Windows.Forms.ListView listView_Notify;
    }
}
