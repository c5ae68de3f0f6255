namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    partial class OutStorageDetailForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutStorageDetailForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.deviceTree = new SYLERO.CarManager.Client.PublicCtl.DeviceTree();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.outStorageDetailControl = new SYLERO.CarManager.Client.StorageListForm.OutStorage.OutStorageDetailControl();
            this.reback_memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_print = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.staffNameText_OutPersonName = new SYLERO.CarManager.Client.PublicCtl.StaffNameText();
            this.staffNameText_ChargerName = new SYLERO.CarManager.Client.PublicCtl.StaffNameText();
            this.simpleButton_Submit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reback_memoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.deviceTree);
            this.splitContainerControl1.Panel1.MinSize = 380;
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1299, 676);
            this.splitContainerControl1.SplitterPosition = 380;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // deviceTree
            // 
            this.deviceTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceTree.Header = "物料类型";
            this.deviceTree.IsCanChecked = false;
            this.deviceTree.Location = new System.Drawing.Point(5, 5);
            this.deviceTree.Name = "deviceTree";
            this.deviceTree.Size = new System.Drawing.Size(370, 666);
            this.deviceTree.TabIndex = 9;
            this.deviceTree.treeSource = null;
            this.deviceTree.TreeNodeDoubleClick += new SYLERO.CarManager.Client.PublicCtl.DeviceTree.TreeNodeDoubleClickHandel(this.DeviceTree_TreeNodeDoubleClick1);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.outStorageDetailControl);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.reback_memoEdit);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton1);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_export);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_print);
            this.splitContainerControl2.Panel2.Controls.Add(this.labelControl2);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Save);
            this.splitContainerControl2.Panel2.Controls.Add(this.staffNameText_OutPersonName);
            this.splitContainerControl2.Panel2.Controls.Add(this.staffNameText_ChargerName);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Submit);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Cancel);
            this.splitContainerControl2.Panel2.Controls.Add(this.labelControl);
            this.splitContainerControl2.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Edit);
            this.splitContainerControl2.Panel2.MinSize = 20;
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(914, 676);
            this.splitContainerControl2.SplitterPosition = 53;
            this.splitContainerControl2.TabIndex = 15;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // outStorageDetailControl
            // 
            this.outStorageDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outStorageDetailControl.Location = new System.Drawing.Point(0, 0);
            this.outStorageDetailControl.Name = "outStorageDetailControl";
            this.outStorageDetailControl.Size = new System.Drawing.Size(914, 618);
            this.outStorageDetailControl.TabIndex = 16;
            // 
            // reback_memoEdit
            // 
            this.reback_memoEdit.Location = new System.Drawing.Point(584, 2);
            this.reback_memoEdit.Name = "reback_memoEdit";
            this.reback_memoEdit.Size = new System.Drawing.Size(318, 47);
            this.reback_memoEdit.TabIndex = 17;
            this.reback_memoEdit.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(408, 14);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 27;
            this.simpleButton1.Text = "配送单";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton_export
            // 
            this.simpleButton_export.Location = new System.Drawing.Point(246, 14);
            this.simpleButton_export.Name = "simpleButton_export";
            this.simpleButton_export.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_export.TabIndex = 26;
            this.simpleButton_export.Text = "导出(&E)";
            this.simpleButton_export.Click += new System.EventHandler(this.simpleButton_export_Click);
            // 
            // simpleButton_print
            // 
            this.simpleButton_print.Location = new System.Drawing.Point(327, 14);
            this.simpleButton_print.Name = "simpleButton_print";
            this.simpleButton_print.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_print.TabIndex = 25;
            this.simpleButton_print.Text = "打印(&P)";
            this.simpleButton_print.Click += new System.EventHandler(this.simpleButton_print_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(1317, -572);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "打回原因";
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Location = new System.Drawing.Point(84, 14);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Save.TabIndex = 19;
            this.simpleButton_Save.Text = "保存(&S)";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // staffNameText_OutPersonName
            // 
            this.staffNameText_OutPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.staffNameText_OutPersonName.IsSearch = false;
            this.staffNameText_OutPersonName.Location = new System.Drawing.Point(79, -620);
            this.staffNameText_OutPersonName.Name = "staffNameText_OutPersonName";
            this.staffNameText_OutPersonName.NullValuePrompt = "";
            this.staffNameText_OutPersonName.ReadOnly = false;
            this.staffNameText_OutPersonName.Size = new System.Drawing.Size(297, 20);
            this.staffNameText_OutPersonName.Staffer = null;
            this.staffNameText_OutPersonName.TabIndex = 21;
            // 
            // staffNameText_ChargerName
            // 
            this.staffNameText_ChargerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.staffNameText_ChargerName.IsSearch = false;
            this.staffNameText_ChargerName.Location = new System.Drawing.Point(79, -591);
            this.staffNameText_ChargerName.Name = "staffNameText_ChargerName";
            this.staffNameText_ChargerName.NullValuePrompt = "";
            this.staffNameText_ChargerName.ReadOnly = false;
            this.staffNameText_ChargerName.Size = new System.Drawing.Size(297, 20);
            this.staffNameText_ChargerName.Staffer = null;
            this.staffNameText_ChargerName.TabIndex = 22;
            // 
            // simpleButton_Submit
            // 
            this.simpleButton_Submit.Location = new System.Drawing.Point(3, 14);
            this.simpleButton_Submit.Name = "simpleButton_Submit";
            this.simpleButton_Submit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Submit.TabIndex = 17;
            this.simpleButton_Submit.Text = "提交(&U)";
            this.simpleButton_Submit.Click += new System.EventHandler(this.simpleButton_Submit_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(165, 14);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Cancel.TabIndex = 18;
            this.simpleButton_Cancel.Text = "取消(&C)";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // labelControl
            // 
            this.labelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl.Location = new System.Drawing.Point(13, -590);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new System.Drawing.Size(60, 14);
            this.labelControl.TabIndex = 15;
            this.labelControl.Text = "部门负责人";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(13, -620);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "经办人";
            // 
            // simpleButton_Edit
            // 
            this.simpleButton_Edit.Location = new System.Drawing.Point(84, 14);
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Edit.TabIndex = 20;
            this.simpleButton_Edit.Text = "编辑";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            // 
            // OutStorageDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1299, 676);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "OutStorageDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出库申请";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutStorageDetailForm_FormClosing);
            this.Load += new System.EventHandler(this.OutStorageDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reback_memoEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private SYLERO.CarManager.Client.StorageListForm.OutStorage.OutStorageDetailControl outStorageDetailControl;
        private SYLERO.CarManager.Client.PublicCtl.StaffNameText staffNameText_OutPersonName;
        private SYLERO.CarManager.Client.PublicCtl.StaffNameText staffNameText_ChargerName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Submit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.LabelControl labelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_export;
        private DevExpress.XtraEditors.SimpleButton simpleButton_print;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.MemoEdit reback_memoEdit;
        private SYLERO.CarManager.Client.PublicCtl.DeviceTree deviceTree;
    }
}
