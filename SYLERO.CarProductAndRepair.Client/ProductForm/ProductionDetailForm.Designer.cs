namespace SYLERO.CarProductAndRepair.Client.ProductForm
{
    partial class ProductionDetailForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionDetailForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Plat = new System.Windows.Forms.TabPage();
            this.tabPage_system = new System.Windows.Forms.TabPage();
            this.tabPage_soft = new System.Windows.Forms.TabPage();
            this.tabPage_device = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.button_Subimit = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            this.treeControl_platform = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.treeControl_system = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.treeControl_software = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.treeControl_device = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.treeControl_docment = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.productionInfoControl1 = new productionInfoControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_Plat.SuspendLayout();
            this.tabPage_system.SuspendLayout();
            this.tabPage_soft.SuspendLayout();
            this.tabPage_device.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tabControl);
            this.splitContainerControl1.Panel1.MinSize = 400;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.MinSize = 800;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1100, 724);
            this.splitContainerControl1.SplitterPosition = 400;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_Plat);
            this.tabControl.Controls.Add(this.tabPage_system);
            this.tabControl.Controls.Add(this.tabPage_soft);
            this.tabControl.Controls.Add(this.tabPage_device);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(400, 724);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage_Plat
            // 
            this.tabPage_Plat.Controls.Add(this.treeControl_platform);
            this.tabPage_Plat.Location = new System.Drawing.Point(4, 23);
            this.tabPage_Plat.Name = "tabPage_Plat";
            this.tabPage_Plat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Plat.Size = new System.Drawing.Size(392, 697);
            this.tabPage_Plat.TabIndex = 0;
            this.tabPage_Plat.Text = "车辆";
            this.tabPage_Plat.UseVisualStyleBackColor = true;
            // 
            // tabPage_system
            // 
            this.tabPage_system.Controls.Add(this.treeControl_system);
            this.tabPage_system.Location = new System.Drawing.Point(4, 23);
            this.tabPage_system.Name = "tabPage_system";
            this.tabPage_system.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_system.Size = new System.Drawing.Size(392, 697);
            this.tabPage_system.TabIndex = 2;
            this.tabPage_system.Text = "产品";
            this.tabPage_system.UseVisualStyleBackColor = true;
            // 
            // tabPage_soft
            // 
            this.tabPage_soft.Controls.Add(this.treeControl_software);
            this.tabPage_soft.Location = new System.Drawing.Point(4, 23);
            this.tabPage_soft.Name = "tabPage_soft";
            this.tabPage_soft.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_soft.Size = new System.Drawing.Size(392, 697);
            this.tabPage_soft.TabIndex = 1;
            this.tabPage_soft.Text = "软件";
            this.tabPage_soft.UseVisualStyleBackColor = true;
            // 
            // tabPage_device
            // 
            this.tabPage_device.Controls.Add(this.treeControl_device);
            this.tabPage_device.Location = new System.Drawing.Point(4, 23);
            this.tabPage_device.Name = "tabPage_device";
            this.tabPage_device.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_device.Size = new System.Drawing.Size(392, 697);
            this.tabPage_device.TabIndex = 3;
            this.tabPage_device.Text = "物料";
            this.tabPage_device.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeControl_docment);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(392, 697);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "文档";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.productionInfoControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.button_Subimit);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_Cancel);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_Save);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(695, 724);
            this.splitContainerControl2.SplitterPosition = 43;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // button_Subimit
            // 
            this.button_Subimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Subimit.Location = new System.Drawing.Point(314, 8);
            this.button_Subimit.Name = "button_Subimit";
            this.button_Subimit.Size = new System.Drawing.Size(75, 23);
            this.button_Subimit.TabIndex = 2;
            this.button_Subimit.Text = "提交(&U)";
            this.button_Subimit.Click += new System.EventHandler(this.button_Subimit_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Cancel.Location = new System.Drawing.Point(395, 8);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "取消(&C)";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Save.Location = new System.Drawing.Point(233, 8);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 0;
            this.button_Save.Text = "保存(&S)";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // treeControl_platform
            // 
            this.treeControl_platform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_platform.Header = "车辆";
            this.treeControl_platform.IsEdite = false;
            this.treeControl_platform.Location = new System.Drawing.Point(3, 3);
            this.treeControl_platform.Name = "treeControl_platform";
            this.treeControl_platform.Size = new System.Drawing.Size(386, 691);
            this.treeControl_platform.TabIndex = 0;
            this.treeControl_platform.TreeNodeDoubleClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.TreeNodeDoubleClickHandel(this.treeControl_platform_TreeNodeDoubleClick);
            // 
            // treeControl_system
            // 
            this.treeControl_system.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_system.Header = "系统BOM";
            this.treeControl_system.IsEdite = false;
            this.treeControl_system.Location = new System.Drawing.Point(3, 3);
            this.treeControl_system.Name = "treeControl_system";
            this.treeControl_system.Size = new System.Drawing.Size(386, 691);
            this.treeControl_system.TabIndex = 0;
            this.treeControl_system.TreeNodeDoubleClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.TreeNodeDoubleClickHandel(this.treeControl_system_TreeNodeDoubleClick);
            // 
            // treeControl_software
            // 
            this.treeControl_software.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_software.Header = "软件";
            this.treeControl_software.IsEdite = false;
            this.treeControl_software.Location = new System.Drawing.Point(3, 3);
            this.treeControl_software.Name = "treeControl_software";
            this.treeControl_software.Size = new System.Drawing.Size(386, 692);
            this.treeControl_software.TabIndex = 0;
            this.treeControl_software.TreeNodeDoubleClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.TreeNodeDoubleClickHandel(this.treeControl_software_TreeNodeDoubleClick);
            // 
            // treeControl_device
            // 
            this.treeControl_device.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_device.Header = "物料";
            this.treeControl_device.IsEdite = false;
            this.treeControl_device.Location = new System.Drawing.Point(3, 3);
            this.treeControl_device.Name = "treeControl_device";
            this.treeControl_device.Size = new System.Drawing.Size(386, 692);
            this.treeControl_device.TabIndex = 0;
            this.treeControl_device.TreeNodeDoubleClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.TreeNodeDoubleClickHandel(this.treeControl_device_TreeNodeDoubleClick);
            // 
            // treeControl_docment
            // 
            this.treeControl_docment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_docment.Header = "文档";
            this.treeControl_docment.IsEdite = false;
            this.treeControl_docment.Location = new System.Drawing.Point(3, 3);
            this.treeControl_docment.Name = "treeControl_docment";
            this.treeControl_docment.Size = new System.Drawing.Size(386, 692);
            this.treeControl_docment.TabIndex = 0;
            this.treeControl_docment.TreeNodeDoubleClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.TreeNodeDoubleClickHandel(this.treeControl_docment_TreeNodeDoubleClick);
            // 
            // productionInfoControl1
            // 
            this.productionInfoControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productionInfoControl1.Location = new System.Drawing.Point(0, 0);
            this.productionInfoControl1.Name = "productionInfoControl1";
            this.productionInfoControl1.SelectedFileInfo = null;
            this.productionInfoControl1.Size = new System.Drawing.Size(695, 676);
            this.productionInfoControl1.TabIndex = 2;
            this.productionInfoControl1.SelectedProductTicket += new productionInfoControl.SelectedProductTicketEvent(this.productionInfoControl1_SelectedProductTicket);
            // 
            // ProductionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 724);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductionDetailForm";
            this.Text = "项目提报";
            this.Load += new System.EventHandler(this.ProductionDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage_Plat.ResumeLayout(false);
            this.tabPage_system.ResumeLayout(false);
            this.tabPage_soft.ResumeLayout(false);
            this.tabPage_device.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Plat;
        private System.Windows.Forms.TabPage tabPage_soft;
        private System.Windows.Forms.TabPage tabPage_system;
        private System.Windows.Forms.TabPage tabPage_device;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_platform;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_software;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_system;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_device;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private productionInfoControl productionInfoControl1;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private DevExpress.XtraEditors.SimpleButton button_Subimit;
        private System.Windows.Forms.TabPage tabPage1;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_docment;
    }
}
