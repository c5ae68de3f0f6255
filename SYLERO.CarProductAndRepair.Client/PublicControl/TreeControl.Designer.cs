namespace SYLERO.CarProductAndRepair.Client.PublicControl
{
    partial class TreeControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeControl));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip_add = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_SelectType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_AddDeviceType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_ModifyDeviceType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DeleteDeviceType = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Subparts = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.textEdit_DeviceType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_pro = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_next = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_QueryCount = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_QueryDeviceType = new DevExpress.XtraEditors.SimpleButton();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.typename = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.parentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Tag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.contextMenuStrip_add.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeviceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "DeviceType.ico");
            this.imageList1.Images.SetKeyName(1, "Device.png");
            this.imageList1.Images.SetKeyName(2, "platform.png");
            this.imageList1.Images.SetKeyName(3, "Software.png");
            this.imageList1.Images.SetKeyName(4, "system.png");
            this.imageList1.Images.SetKeyName(5, "document.png");
            this.imageList1.Images.SetKeyName(6, "InstallSystem.png");
            this.imageList1.Images.SetKeyName(7, "PlatformCarConfig.png");
            this.imageList1.Images.SetKeyName(8, "YearlySpection.png");
            // 
            // contextMenuStrip_add
            // 
            this.contextMenuStrip_add.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_SelectType,
            this.MenuItem_AddDeviceType,
            this.MenuItem_ModifyDeviceType,
            this.MenuItem_DeleteDeviceType,
            this.ToolStripMenuItem_Subparts});
            this.contextMenuStrip_add.Name = "contextMenuStrip_add";
            this.contextMenuStrip_add.Size = new System.Drawing.Size(161, 114);
            // 
            // MenuItem_SelectType
            // 
            this.MenuItem_SelectType.Name = "MenuItem_SelectType";
            this.MenuItem_SelectType.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_SelectType.Text = "替换选中行物料";
            this.MenuItem_SelectType.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItem_AddDeviceType
            // 
            this.MenuItem_AddDeviceType.Name = "MenuItem_AddDeviceType";
            this.MenuItem_AddDeviceType.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_AddDeviceType.Text = "新增类型";
            this.MenuItem_AddDeviceType.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItem_ModifyDeviceType
            // 
            this.MenuItem_ModifyDeviceType.Name = "MenuItem_ModifyDeviceType";
            this.MenuItem_ModifyDeviceType.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_ModifyDeviceType.Text = "修改类型";
            this.MenuItem_ModifyDeviceType.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItem_DeleteDeviceType
            // 
            this.MenuItem_DeleteDeviceType.Name = "MenuItem_DeleteDeviceType";
            this.MenuItem_DeleteDeviceType.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_DeleteDeviceType.Text = "删除类型";
            this.MenuItem_DeleteDeviceType.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // ToolStripMenuItem_Subparts
            // 
            this.ToolStripMenuItem_Subparts.Name = "ToolStripMenuItem_Subparts";
            this.ToolStripMenuItem_Subparts.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItem_Subparts.Text = "添加子件";
            this.ToolStripMenuItem_Subparts.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_DeviceType);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_pro);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_next);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_QueryCount);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_QueryDeviceType);
            this.splitContainerControl1.Panel1.MinSize = 50;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(488, 750);
            this.splitContainerControl1.SplitterPosition = 53;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // textEdit_DeviceType
            // 
            this.textEdit_DeviceType.Location = new System.Drawing.Point(8, 8);
            this.textEdit_DeviceType.Name = "textEdit_DeviceType";
            this.textEdit_DeviceType.Size = new System.Drawing.Size(200, 20);
            this.textEdit_DeviceType.TabIndex = 8;
            // 
            // labelControl_pro
            // 
            this.labelControl_pro.Location = new System.Drawing.Point(8, 34);
            this.labelControl_pro.Name = "labelControl_pro";
            this.labelControl_pro.Size = new System.Drawing.Size(12, 14);
            this.labelControl_pro.TabIndex = 7;
            this.labelControl_pro.Text = "←";
            this.labelControl_pro.Visible = false;
            this.labelControl_pro.Click += new System.EventHandler(this.labelControl_pro_Click);
            // 
            // labelControl_next
            // 
            this.labelControl_next.Location = new System.Drawing.Point(72, 34);
            this.labelControl_next.Name = "labelControl_next";
            this.labelControl_next.Size = new System.Drawing.Size(12, 14);
            this.labelControl_next.TabIndex = 6;
            this.labelControl_next.Text = "→";
            this.labelControl_next.Visible = false;
            this.labelControl_next.Click += new System.EventHandler(this.labelControl_next_Click);
            // 
            // labelControl_QueryCount
            // 
            this.labelControl_QueryCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_QueryCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_QueryCount.Location = new System.Drawing.Point(26, 34);
            this.labelControl_QueryCount.Name = "labelControl_QueryCount";
            this.labelControl_QueryCount.Size = new System.Drawing.Size(40, 14);
            this.labelControl_QueryCount.TabIndex = 3;
            this.labelControl_QueryCount.Text = "10/200";
            this.labelControl_QueryCount.Visible = false;
            // 
            // simpleButton_QueryDeviceType
            // 
            this.simpleButton_QueryDeviceType.Location = new System.Drawing.Point(214, 7);
            this.simpleButton_QueryDeviceType.Name = "simpleButton_QueryDeviceType";
            this.simpleButton_QueryDeviceType.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_QueryDeviceType.TabIndex = 5;
            this.simpleButton_QueryDeviceType.Text = "查询(Q)";
            this.simpleButton_QueryDeviceType.Click += new System.EventHandler(this.simpleButton_QueryDeviceType_Click);
            // 
            // treeList1
            // 
            this.treeList1.AllowDrop = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.typename,
            this.Id,
            this.parentId,
            this.Tag});
            this.treeList1.ColumnsImageList = this.imageList1;
            this.treeList1.ContextMenuStrip = this.contextMenuStrip_add;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsFilter.AllowFilterEditor = false;
            this.treeList1.OptionsLayout.AddNewColumns = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1});
            this.treeList1.SelectImageList = this.imageList1;
            this.treeList1.Size = new System.Drawing.Size(488, 692);
            this.treeList1.StateImageList = this.imageList1;
            this.treeList1.TabIndex = 1;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.treeList1_CustomDrawNodeImages);
            this.treeList1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList1_DragDrop);
            this.treeList1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeList1_DragEnter);
            this.treeList1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseClick);
            this.treeList1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDoubleClick);
            this.treeList1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDown);
            this.treeList1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseMove);
            // 
            // typename
            // 
            this.typename.Caption = "物料类型";
            this.typename.FieldName = "Name";
            this.typename.MinWidth = 49;
            this.typename.Name = "typename";
            this.typename.OptionsColumn.AllowEdit = false;
            this.typename.OptionsColumn.AllowMove = false;
            this.typename.OptionsColumn.AllowSize = false;
            this.typename.Visible = true;
            this.typename.VisibleIndex = 0;
            this.typename.Width = 470;
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            this.Id.Width = 138;
            // 
            // parentId
            // 
            this.parentId.Caption = "ParentId";
            this.parentId.FieldName = "ParentId";
            this.parentId.Name = "parentId";
            this.parentId.Width = 149;
            // 
            // Tag
            // 
            this.Tag.Caption = "tag";
            this.Tag.FieldName = "DataContent";
            this.Tag.Name = "Tag";
            this.Tag.Width = 69;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // TreeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "TreeControl";
            this.Size = new System.Drawing.Size(488, 750);
            this.contextMenuStrip_add.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeviceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_add;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_SelectType;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn typename;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn parentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Tag;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_QueryDeviceType;
        private DevExpress.XtraEditors.LabelControl labelControl_QueryCount;
        private DevExpress.XtraEditors.LabelControl labelControl_pro;
        private DevExpress.XtraEditors.LabelControl labelControl_next;
        private DevExpress.XtraEditors.TextEdit textEdit_DeviceType;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_AddDeviceType;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_ModifyDeviceType;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_DeleteDeviceType;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Subparts;
    }
}
