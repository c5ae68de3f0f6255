namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    partial class InStorageDetailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InStorageDetailForm));
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.deviceTree = new SYLERO.CarManager.Client.PublicCtl.DeviceTree();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.inStorageDetailControl = new InStorageDetailControl();
            this.simpleButton_Print = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.label_RebackResson = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Submit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Print);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Export);
            this.splitContainerControl2.Panel2.Controls.Add(this.label_RebackResson);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Cancel);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Submit);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Save);
            this.splitContainerControl2.Panel2.MinSize = 50;
            this.splitContainerControl2.Panel2.Text = "Panel_Bottom";
            this.splitContainerControl2.Size = new System.Drawing.Size(1464, 681);
            this.splitContainerControl2.SplitterPosition = 54;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.deviceTree);
            this.splitContainerControl1.Panel1.MinSize = 400;
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(10);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton1);
            this.splitContainerControl1.Panel2.Controls.Add(this.inStorageDetailControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1464, 622);
            this.splitContainerControl1.SplitterPosition = 408;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // deviceTree
            // 
            this.deviceTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceTree.Header = "物料类型";
            this.deviceTree.IsCanChecked = false;
            this.deviceTree.Location = new System.Drawing.Point(10, 10);
            this.deviceTree.Name = "deviceTree";
            this.deviceTree.Size = new System.Drawing.Size(384, 598);
            this.deviceTree.TabIndex = 1;
            this.deviceTree.treeSource = null;
            this.deviceTree.TreeNodeDoubleClick += new SYLERO.CarManager.Client.PublicCtl.DeviceTree.TreeNodeDoubleClickHandel(this.DeviceTree_TreeNodeDoubleClick);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(782, 27);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(116, 21);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "Excel导入数据";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // inStorageDetailControl
            // 
            this.inStorageDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inStorageDetailControl.Location = new System.Drawing.Point(0, 0);
            this.inStorageDetailControl.Name = "inStorageDetailControl";
            this.inStorageDetailControl.Padding = new System.Windows.Forms.Padding(5);
            this.inStorageDetailControl.Size = new System.Drawing.Size(1051, 622);
            this.inStorageDetailControl.TabIndex = 1;
            this.inStorageDetailControl.Load += new System.EventHandler(this.inStorageDetailControl_Load);
            // 
            // simpleButton_Print
            // 
            this.simpleButton_Print.Location = new System.Drawing.Point(1066, 14);
            this.simpleButton_Print.Name = "simpleButton_Print";
            this.simpleButton_Print.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Print.TabIndex = 5;
            this.simpleButton_Print.Text = "打印(&P)";
            this.simpleButton_Print.Click += new System.EventHandler(this.simpleButton_Print_Click);
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(985, 15);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Export.TabIndex = 6;
            this.simpleButton_Export.Text = "导出(&E)";
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // label_RebackResson
            // 
            this.label_RebackResson.Location = new System.Drawing.Point(3, 18);
            this.label_RebackResson.Name = "label_RebackResson";
            this.label_RebackResson.Size = new System.Drawing.Size(48, 14);
            this.label_RebackResson.TabIndex = 4;
            this.label_RebackResson.Text = "打回原因";
            this.label_RebackResson.Visible = false;
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(622, 5);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 40);
            this.simpleButton_Cancel.TabIndex = 3;
            this.simpleButton_Cancel.Text = "取消(&C)";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // simpleButton_Submit
            // 
            this.simpleButton_Submit.Location = new System.Drawing.Point(531, 5);
            this.simpleButton_Submit.Name = "simpleButton_Submit";
            this.simpleButton_Submit.Size = new System.Drawing.Size(75, 40);
            this.simpleButton_Submit.TabIndex = 3;
            this.simpleButton_Submit.Text = "提交(&U)";
            this.simpleButton_Submit.Click += new System.EventHandler(this.simpleButton_Submit_Click);
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Location = new System.Drawing.Point(439, 5);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(75, 40);
            this.simpleButton_Save.TabIndex = 3;
            this.simpleButton_Save.Text = "保存(&S)";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // InStorageDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1464, 681);
            this.Controls.Add(this.splitContainerControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "InStorageDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库申请";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InStorageDetailForm_FormClosing);
            this.Load += new System.EventHandler(this.InStorageDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Submit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private InStorageDetailControl inStorageDetailControl;
        private DevExpress.XtraEditors.LabelControl label_RebackResson;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Print;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private SYLERO.CarManager.Client.PublicCtl.DeviceTree deviceTree;
    }
}
