namespace SYLERO.CarManager.Client.PublicCtl
{
    partial class DeviceTree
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceTree));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip_add = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl_next = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_pro = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textEdit_DeviceType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_QueryCount = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_QueryDeviceType = new DevExpress.XtraEditors.SimpleButton();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.tree = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_parentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Tag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.imageList1.Images.SetKeyName(2, "department.png");
            this.imageList1.Images.SetKeyName(3, "staff.png");
            this.imageList1.Images.SetKeyName(4, "system.png");
            // 
            // contextMenuStrip_add
            // 
            this.contextMenuStrip_add.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip_add.Name = "contextMenuStrip_add";
            this.contextMenuStrip_add.Size = new System.Drawing.Size(161, 26);
            this.contextMenuStrip_add.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_add_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem1.Text = "替换选中行物料";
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
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_next);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_pro);
            this.splitContainerControl1.Panel1.Controls.Add(this.label1);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEdit_DeviceType);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_QueryCount);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_QueryDeviceType);
            this.splitContainerControl1.Panel1.MinSize = 56;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(488, 750);
            this.splitContainerControl1.SplitterPosition = 70;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // labelControl_next
            // 
            this.labelControl_next.Enabled = false;
            this.labelControl_next.Location = new System.Drawing.Point(178, 36);
            this.labelControl_next.Name = "labelControl_next";
            this.labelControl_next.Size = new System.Drawing.Size(51, 23);
            this.labelControl_next.TabIndex = 11;
            this.labelControl_next.Text = "下一个";
            this.labelControl_next.Click += new System.EventHandler(this.labelControl_next_Click);
            // 
            // labelControl_pro
            // 
            this.labelControl_pro.Enabled = false;
            this.labelControl_pro.Location = new System.Drawing.Point(80, 36);
            this.labelControl_pro.Name = "labelControl_pro";
            this.labelControl_pro.Size = new System.Drawing.Size(51, 23);
            this.labelControl_pro.TabIndex = 10;
            this.labelControl_pro.Text = "上一个";
            this.labelControl_pro.Click += new System.EventHandler(this.labelControl_pro_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(5, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "查询结果：";
            // 
            // textEdit_DeviceType
            // 
            this.textEdit_DeviceType.Location = new System.Drawing.Point(8, 8);
            this.textEdit_DeviceType.Name = "textEdit_DeviceType";
            this.textEdit_DeviceType.Size = new System.Drawing.Size(221, 20);
            this.textEdit_DeviceType.TabIndex = 8;
            // 
            // labelControl_QueryCount
            // 
            this.labelControl_QueryCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_QueryCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_QueryCount.Enabled = false;
            this.labelControl_QueryCount.Location = new System.Drawing.Point(136, 41);
            this.labelControl_QueryCount.Name = "labelControl_QueryCount";
            this.labelControl_QueryCount.Size = new System.Drawing.Size(40, 14);
            this.labelControl_QueryCount.TabIndex = 3;
            this.labelControl_QueryCount.Text = "0/0";
            // 
            // simpleButton_QueryDeviceType
            // 
            this.simpleButton_QueryDeviceType.Location = new System.Drawing.Point(235, 7);
            this.simpleButton_QueryDeviceType.Name = "simpleButton_QueryDeviceType";
            this.simpleButton_QueryDeviceType.Size = new System.Drawing.Size(80, 23);
            this.simpleButton_QueryDeviceType.TabIndex = 5;
            this.simpleButton_QueryDeviceType.Text = "查询";
            this.simpleButton_QueryDeviceType.Click += new System.EventHandler(this.simpleButton_QueryDeviceType_Click);
            // 
            // treeList1
            // 
            this.treeList1.AllowDrop = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tree,
            this.treeListColumn_Id,
            this.treeListColumn_parentId,
            this.treeListColumn_Tag});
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
            this.treeList1.Size = new System.Drawing.Size(488, 675);
            this.treeList1.StateImageList = this.imageList1;
            this.treeList1.TabIndex = 1;
            this.treeList1.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeList1_BeforeCheckNode);
            this.treeList1.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterCheckNode);
            this.treeList1.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.treeList1_CustomDrawNodeImages);
            this.treeList1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseClick);
            this.treeList1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDoubleClick);
            this.treeList1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseMove);
            // 
            // tree
            // 
            this.tree.Caption = "物料类型";
            this.tree.FieldName = "Name";
            this.tree.MinWidth = 49;
            this.tree.Name = "tree";
            this.tree.OptionsColumn.AllowEdit = false;
            this.tree.Visible = true;
            this.tree.VisibleIndex = 0;
            this.tree.Width = 470;
            // 
            // treeListColumn_Id
            // 
            this.treeListColumn_Id.Caption = "Id";
            this.treeListColumn_Id.FieldName = "Id";
            this.treeListColumn_Id.Name = "treeListColumn_Id";
            this.treeListColumn_Id.Width = 138;
            // 
            // treeListColumn_parentId
            // 
            this.treeListColumn_parentId.Caption = "ParentId";
            this.treeListColumn_parentId.FieldName = "ParentId";
            this.treeListColumn_parentId.Name = "treeListColumn_parentId";
            this.treeListColumn_parentId.Width = 149;
            // 
            // treeListColumn_Tag
            // 
            this.treeListColumn_Tag.Caption = "tag";
            this.treeListColumn_Tag.FieldName = "DataContent";
            this.treeListColumn_Tag.Name = "treeListColumn_Tag";
            this.treeListColumn_Tag.Width = 69;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // DeviceTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "DeviceTree";
            this.Size = new System.Drawing.Size(488, 750);
            this.contextMenuStrip_add.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeviceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_add;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_parentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Tag;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_QueryDeviceType;
        private DevExpress.XtraEditors.LabelControl labelControl_QueryCount;
        private DevExpress.XtraEditors.TextEdit textEdit_DeviceType;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton labelControl_next;
        private DevExpress.XtraEditors.SimpleButton labelControl_pro;
    }
}
