namespace SYLERO.CarManager.Client.DeviceForm
{
    partial class DeviceInfoListForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.textEdit_DeviceType = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_QueryDeviceType = new DevExpress.XtraEditors.SimpleButton();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip_deviceType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_AddDeviceType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_ModifyDeviceType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DeleteDeviceType = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.textEdit_keyworld = new DevExpress.XtraEditors.TextEdit();
            this.button_QueryDevice = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_All = new DevExpress.XtraEditors.SimpleButton();
            this.button_add = new DevExpress.XtraEditors.SimpleButton();
            this.button_delete = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_Device = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip_delete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_import = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deviceModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Brand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_deviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageCtrl = new SYLERO.CarManager.Client.PublicCtl.PageCtrl();
            this.splitContainerControl1.SuspendLayout();
            this.splitContainerControl4.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.splitContainerControl3.SuspendLayout();
            this.contextMenuStrip_deviceType.SuspendLayout();
            this.contextMenuStrip_delete.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.SplitterPosition = 260;
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.textEdit_DeviceType);
            this.splitContainerControl4.Panel1.Controls.Add(this.simpleButton_QueryDeviceType);
            this.splitContainerControl4.Panel2.Controls.Add(this.treeList1);
            this.splitContainerControl4.SplitterPosition = 36;
            // 
            // textEdit_DeviceType
            // 
            this.textEdit_DeviceType.Location = new System.Drawing.Point(6, 8);
            this.textEdit_DeviceType.Name = "textEdit_DeviceType";
            this.textEdit_DeviceType.Size = new System.Drawing.Size(160, 20);
            // 
            // simpleButton_QueryDeviceType
            // 
            this.simpleButton_QueryDeviceType.Location = new System.Drawing.Point(172, 6);
            this.simpleButton_QueryDeviceType.Name = "simpleButton_QueryDeviceType";
            this.simpleButton_QueryDeviceType.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_QueryDeviceType.Text = "查找类型";
            this.simpleButton_QueryDeviceType.Click += new System.EventHandler(this.simpleButton_QueryDeviceType_Click);
            // 
            // treeList1
            // 
            this.treeList1.AllowDrop = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.name,
            this.Id,
            this.ParentId,
            this.tag});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Name = "treeList1";
            this.treeList1.SelectImageList = this.imageList1;
            this.treeList1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
            this.treeList1.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.treeList1_CustomDrawNodeImages);
            this.treeList1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList1_DragDrop);
            this.treeList1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeList1_DragEnter);
            this.treeList1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDown);
            this.treeList1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseMove);
            this.treeList1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseUp);
            // 
            // name
            // 
            this.name.Caption = "物料类型";
            this.name.FieldName = "Name";
            this.name.Name = "name";
            this.name.VisibleIndex = 0;
            // 
            // Id
            // 
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            // 
            // ParentId
            // 
            this.ParentId.FieldName = "ParentId";
            this.ParentId.Name = "ParentId";
            // 
            // tag
            // 
            this.tag.FieldName = "DataContent";
            this.tag.Name = "tag";
            // 
            // contextMenuStrip_deviceType
            // 
            this.contextMenuStrip_deviceType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_AddDeviceType,
            this.MenuItem_ModifyDeviceType,
            this.MenuItem_DeleteDeviceType});
            this.contextMenuStrip_deviceType.Name = "contextMenuStrip_deviceType";
            // 
            // MenuItem_AddDeviceType
            // 
            this.MenuItem_AddDeviceType.Name = "MenuItem_AddDeviceType";
            this.MenuItem_AddDeviceType.Text = "添加类型";
            this.MenuItem_AddDeviceType.Click += new System.EventHandler(this.MenuItem_AddDeviceType_Click);
            // 
            // MenuItem_ModifyDeviceType
            // 
            this.MenuItem_ModifyDeviceType.Name = "MenuItem_ModifyDeviceType";
            this.MenuItem_ModifyDeviceType.Text = "修改类型";
            this.MenuItem_ModifyDeviceType.Click += new System.EventHandler(this.MenuItem_AddDeviceType_Click);
            // 
            // MenuItem_DeleteDeviceType
            // 
            this.MenuItem_DeleteDeviceType.Name = "MenuItem_DeleteDeviceType";
            this.MenuItem_DeleteDeviceType.Text = "删除类型";
            this.MenuItem_DeleteDeviceType.Click += new System.EventHandler(this.MenuItem_AddDeviceType_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.textEdit_keyworld);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_QueryDevice);
            this.splitContainerControl2.Panel1.Controls.Add(this.simpleButton_All);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_add);
            this.splitContainerControl2.Panel1.Controls.Add(this.button_delete);
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.SplitterPosition = 36;
            // 
            // textEdit_keyworld
            // 
            this.textEdit_keyworld.Location = new System.Drawing.Point(6, 8);
            this.textEdit_keyworld.Name = "textEdit_keyworld";
            this.textEdit_keyworld.Size = new System.Drawing.Size(200, 20);
            // 
            // button_QueryDevice
            // 
            this.button_QueryDevice.Location = new System.Drawing.Point(212, 6);
            this.button_QueryDevice.Name = "button_QueryDevice";
            this.button_QueryDevice.Size = new System.Drawing.Size(75, 24);
            this.button_QueryDevice.Text = "查询";
            this.button_QueryDevice.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // simpleButton_All
            // 
            this.simpleButton_All.Location = new System.Drawing.Point(292, 6);
            this.simpleButton_All.Name = "simpleButton_All";
            this.simpleButton_All.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_All.Text = "全部";
            this.simpleButton_All.Click += new System.EventHandler(this.simpleButton_All_Click);
            // 
            // button_add
            // 
            this.button_add.Location = new System.Drawing.Point(392, 6);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 24);
            this.button_add.Text = "添加物料";
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(472, 6);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(75, 24);
            this.button_delete.Text = "删除物料";
            this.button_delete.Click += new System.EventHandler(this.toolStripMenuItem_delete_Click);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControl_Device);
            this.splitContainerControl3.Panel2.Controls.Add(this.pageCtrl);
            this.splitContainerControl3.SplitterPosition = 30;
            // 
            // gridControl_Device
            // 
            this.gridControl_Device.AllowDrop = true;
            this.gridControl_Device.ContextMenuStrip = this.contextMenuStrip_delete;
            this.gridControl_Device.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Device.MainView = this.gridView1;
            this.gridControl_Device.Name = "gridControl_Device";
            this.gridControl_Device.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            this.gridControl_Device.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_Device_MouseClick);
            this.gridControl_Device.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_Device_MouseDoubleClick);
            this.gridControl_Device.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl_Device_MouseDown);
            this.gridControl_Device.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridControl_Device_MouseMove);
            this.gridControl_Device.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControl_Device_MouseUp);
            // 
            // contextMenuStrip_delete
            // 
            this.contextMenuStrip_delete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem_Cut,
            this.toolStripMenuItem_Paste,
            this.toolStripSeparator1,
            this.toolStripMenuItem_delete,
            this.ToolStripMenuItem_Refresh,
            this.toolStripSeparator2,
            this.toolStripMenuItem_import});
            this.contextMenuStrip_delete.Name = "contextMenuStrip_delete";
            // 
            // toolStripMenuItem_Copy
            // 
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Text = "复制";
            this.toolStripMenuItem_Copy.Click += new System.EventHandler(this.toolStripMenuItem_Copy_Click);
            // 
            // toolStripMenuItem_Cut
            // 
            this.toolStripMenuItem_Cut.Name = "toolStripMenuItem_Cut";
            this.toolStripMenuItem_Cut.Text = "复制物料类型";
            this.toolStripMenuItem_Cut.Click += new System.EventHandler(this.toolStripMenuItem_Copy_Click_1);
            // 
            // toolStripMenuItem_Paste
            // 
            this.toolStripMenuItem_Paste.Name = "toolStripMenuItem_Paste";
            this.toolStripMenuItem_Paste.Text = "粘贴";
            this.toolStripMenuItem_Paste.Visible = false;
            // 
            // toolStripMenuItem_delete
            // 
            this.toolStripMenuItem_delete.Name = "toolStripMenuItem_delete";
            this.toolStripMenuItem_delete.Text = "删除";
            this.toolStripMenuItem_delete.Click += new System.EventHandler(this.toolStripMenuItem_delete_Click);
            // 
            // ToolStripMenuItem_Refresh
            // 
            this.ToolStripMenuItem_Refresh.Name = "ToolStripMenuItem_Refresh";
            this.ToolStripMenuItem_Refresh.Text = "刷新";
            this.ToolStripMenuItem_Refresh.Click += new System.EventHandler(this.ToolStripMenuItem_Refresh_Click);
            // 
            // toolStripMenuItem_import
            // 
            this.toolStripMenuItem_import.Name = "toolStripMenuItem_import";
            this.toolStripMenuItem_import.Text = "从Excel导入";
            this.toolStripMenuItem_import.Click += new System.EventHandler(this.toolStripMenuItem_import_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.deviceNo,
            this.deviceName,
            this.deviceModel,
            this.gridColumn_Brand,
            this.gridColumn_Unit,
            this.gridColumn_deviceType,
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl_Device;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.gridView1.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridView1_MasterRowGetLevelDefaultView);
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.deviceNo.Caption = "物料编码";
            this.deviceNo.FieldName = "No";
            this.deviceNo.VisibleIndex = 0;
            this.deviceName.Caption = "物料名称";
            this.deviceName.FieldName = "Name";
            this.deviceName.VisibleIndex = 1;
            this.deviceModel.Caption = "规格型号";
            this.deviceModel.FieldName = "Model";
            this.deviceModel.VisibleIndex = 2;
            this.gridColumn_Brand.Caption = "品牌";
            this.gridColumn_Brand.FieldName = "Brand";
            this.gridColumn_Brand.VisibleIndex = 3;
            this.gridColumn_Unit.Caption = "计量单位";
            this.gridColumn_Unit.FieldName = "Unit";
            this.gridColumn_Unit.VisibleIndex = 4;
            this.gridColumn_deviceType.Caption = "物料类型";
            this.gridColumn_deviceType.FieldName = "TypeName";
            this.gridColumn_deviceType.VisibleIndex = 5;
            this.gridColumn1.Caption = "物料描述";
            this.gridColumn1.FieldName = "Describe";
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn2.Caption = "物资类别";
            this.gridColumn2.FieldName = "Category";
            this.gridColumn2.VisibleIndex = 7;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl_Device;
            this.gridView2.Name = "gridView2";
            // 
            // pageCtrl
            // 
            this.pageCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCtrl.Name = "pageCtrl";
            // 
            // DeviceInfoListForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 650);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "DeviceInfoListForm";
            this.Text = "物料信息管理";
            this.Activated += new System.EventHandler(this.DeviceInfoListForm_Activated);
            this.splitContainerControl1.ResumeLayout(false);
            this.splitContainerControl4.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.splitContainerControl3.ResumeLayout(false);
            this.contextMenuStrip_deviceType.ResumeLayout(false);
            this.contextMenuStrip_delete.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
