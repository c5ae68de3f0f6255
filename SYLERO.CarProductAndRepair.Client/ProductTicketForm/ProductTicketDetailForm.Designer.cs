namespace SYLERO.CarProductAndRepair.Client.ProductTicketForm
{
    partial class ProductTicketDetailForm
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
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.productTicktekControl1 = new ProductTicktekControl();
            this.button_Subimit = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            this.tabPage_system = new System.Windows.Forms.TabPage();
            this.treeControl_system = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.tabPage_system.SuspendLayout();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.productTicktekControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.button_Subimit);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_Cancel);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_Save);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(748, 787);
            this.splitContainerControl2.SplitterPosition = 43;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // productTicktekControl1
            // 
            this.productTicktekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productTicktekControl1.Location = new System.Drawing.Point(0, 0);
            this.productTicktekControl1.Name = "productTicktekControl1";
            this.productTicktekControl1.Size = new System.Drawing.Size(748, 739);
            this.productTicktekControl1.TabIndex = 0;
            // 
            // button_Subimit
            // 
            this.button_Subimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Subimit.Location = new System.Drawing.Point(345, 8);
            this.button_Subimit.Name = "button_Subimit";
            this.button_Subimit.Size = new System.Drawing.Size(75, 23);
            this.button_Subimit.TabIndex = 2;
            this.button_Subimit.Text = "下发";
            this.button_Subimit.Click += new System.EventHandler(this.button_Subimit_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Cancel.Location = new System.Drawing.Point(426, 8);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "打印";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Save.Location = new System.Drawing.Point(264, 8);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 0;
            this.button_Save.Text = "保存(&S)";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // tabPage_system
            // 
            this.tabPage_system.Controls.Add(this.treeControl_system);
            this.tabPage_system.Location = new System.Drawing.Point(4, 23);
            this.tabPage_system.Name = "tabPage_system";
            this.tabPage_system.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_system.Size = new System.Drawing.Size(392, 760);
            this.tabPage_system.TabIndex = 2;
            this.tabPage_system.Text = "产品";
            this.tabPage_system.UseVisualStyleBackColor = true;
            // 
            // treeControl_system
            // 
            this.treeControl_system.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_system.Header = "系统BOM";
            this.treeControl_system.IsEdite = false;
            this.treeControl_system.Location = new System.Drawing.Point(3, 3);
            this.treeControl_system.Name = "treeControl_system";
            this.treeControl_system.Size = new System.Drawing.Size(386, 754);
            this.treeControl_system.TabIndex = 0;
            this.treeControl_system.TreeNodeDoubleClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.TreeNodeDoubleClickHandel(this.treeControl_system_TreeNodeDoubleClick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_system);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(400, 787);
            this.tabControl.TabIndex = 0;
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1153, 787);
            this.splitContainerControl1.SplitterPosition = 400;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ProductTicketDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 787);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ProductTicketDetailForm";
            this.Text = "任务单";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.tabPage_system.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_system;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SimpleButton button_Subimit;
        private DevExpress.XtraEditors.SimpleButton button_Cancel;
        private DevExpress.XtraEditors.SimpleButton button_Save;
        private System.Windows.Forms.TabPage tabPage_system;
        private System.Windows.Forms.TabControl tabControl;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private ProductTicktekControl productTicktekControl1;
    }
}
