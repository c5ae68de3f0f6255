namespace SYLERO.CarRepair.Client.ServicePlan
{
    partial class PlanServerChangedDisplayForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanServerChangedDisplayForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.ToolStripMenuItem_add = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_change = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.treeControl_equipment = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.treeControl_device = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.treeControl_System = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.byChangeEquipmentControl = new SYLERO.CarRepair.Client.Public.ByChangeEquipmentControl();
            this.button_colse = new DevExpress.XtraEditors.SimpleButton();
            this.button_reback = new DevExpress.XtraEditors.SimpleButton();
            this.button_modify = new DevExpress.XtraEditors.SimpleButton();
            this.button_ok = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tabControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1183, 656);
            this.splitContainerControl1.SplitterPosition = 391;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tabControl1
            // 
            this.tabControl1.ContextMenuStrip = this.contextMenuStrip;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(391, 656);
            this.tabControl1.TabIndex = 1;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_add,
            this.ToolStripMenuItem_change});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 48);
            // 
            // ToolStripMenuItem_add
            // 
            this.ToolStripMenuItem_add.Name = "ToolStripMenuItem_add";
            this.ToolStripMenuItem_add.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_add.Text = "新增";
            this.ToolStripMenuItem_add.Click += new System.EventHandler(this.ToolStripMenuItem_add_Click);
            // 
            // ToolStripMenuItem_change
            // 
            this.ToolStripMenuItem_change.Name = "ToolStripMenuItem_change";
            this.ToolStripMenuItem_change.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_change.Text = "替换";
            this.ToolStripMenuItem_change.Click += new System.EventHandler(this.ToolStripMenuItem_change_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeControl_equipment);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(383, 629);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "车辆档案信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // treeControl_equipment
            // 
            this.treeControl_equipment.ContextMenuStrip = this.contextMenuStrip;
            this.treeControl_equipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_equipment.Header = "设备信息";
            this.treeControl_equipment.IsEdite = false;
            this.treeControl_equipment.Location = new System.Drawing.Point(3, 3);
            this.treeControl_equipment.Name = "treeControl_equipment";
            this.treeControl_equipment.Size = new System.Drawing.Size(377, 623);
            this.treeControl_equipment.TabIndex = 13;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.treeControl_device);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(383, 629);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "物料";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // treeControl_device
            // 
            this.treeControl_device.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_device.Header = "设备信息";
            this.treeControl_device.IsEdite = false;
            this.treeControl_device.Location = new System.Drawing.Point(3, 3);
            this.treeControl_device.Name = "treeControl_device";
            this.treeControl_device.ContextMenuStrip = this.contextMenuStrip;
            this.treeControl_device.SelectionChanged += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.SelectionChangedHandel(this.treeControl_SelectionChanged);
            this.treeControl_device.Size = new System.Drawing.Size(377, 623);
            this.treeControl_device.TabIndex = 14;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.treeControl_System);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(383, 629);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "产品";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // treeControl_System
            // 
            this.treeControl_System.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_System.Header = "产品信息";
            this.treeControl_System.IsEdite = false;
            this.treeControl_System.Location = new System.Drawing.Point(3, 3);
            this.treeControl_System.Name = "treeControl_System";
            this.treeControl_System.ContextMenuStrip = this.contextMenuStrip;
            this.treeControl_System.SelectionChanged += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.SelectionChangedHandel(this.treeControl_SelectionChanged);
            this.treeControl_System.Size = new System.Drawing.Size(377, 623);
            this.treeControl_System.TabIndex = 3;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.byChangeEquipmentControl);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.button_colse);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_reback);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_modify);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_ok);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(787, 656);
            this.splitContainerControl2.SplitterPosition = 605;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // byChangeEquipmentControl
            // 
            this.byChangeEquipmentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byChangeEquipmentControl.Location = new System.Drawing.Point(0, 0);
            this.byChangeEquipmentControl.Name = "byChangeEquipmentControl";
            this.byChangeEquipmentControl.SelectTaskInfo = null;
            this.byChangeEquipmentControl.Size = new System.Drawing.Size(787, 605);
            this.byChangeEquipmentControl.TabIndex = 2;
            // 
            // button_colse
            // 
            this.button_colse.Location = new System.Drawing.Point(476, 8);
            this.button_colse.Name = "button_colse";
            this.button_colse.Size = new System.Drawing.Size(75, 23);
            this.button_colse.TabIndex = 0;
            this.button_colse.Text = "关闭";
            this.button_colse.Click += new System.EventHandler(this.ButtonEdit_colse_Click);
            // 
            // button_reback
            // 
            this.button_reback.Location = new System.Drawing.Point(395, 8);
            this.button_reback.Name = "button_reback";
            this.button_reback.Size = new System.Drawing.Size(75, 23);
            this.button_reback.TabIndex = 0;
            this.button_reback.Text = "退回";
            this.button_reback.Click += new System.EventHandler(this.ButtonEdit_reback_Click);
            // 
            // button_modify
            // 
            this.button_modify.Location = new System.Drawing.Point(314, 8);
            this.button_modify.Name = "button_modify";
            this.button_modify.Size = new System.Drawing.Size(75, 23);
            this.button_modify.TabIndex = 0;
            this.button_modify.Text = "修改";
            this.button_modify.Click += new System.EventHandler(this.ButtonEdit_modify_Click);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(233, 8);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 0;
            this.button_ok.Text = "通过";
            this.button_ok.Click += new System.EventHandler(this.ButtonEdit_ok_Click);
            // 
            // PlanServerChangedDisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 656);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlanServerChangedDisplayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计划书变更详细";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlanServerChangedDisplayForm_FormClosing);
            this.Load += new System.EventHandler(this.PlanServerChangedDisplayForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_equipment;
        private System.Windows.Forms.TabPage tabPage2;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_device;
        private System.Windows.Forms.TabPage tabPage3;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_System;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private SYLERO.CarRepair.Client.Public.ByChangeEquipmentControl byChangeEquipmentControl;
        private DevExpress.XtraEditors.SimpleButton button_colse;
        private DevExpress.XtraEditors.SimpleButton button_reback;
        private DevExpress.XtraEditors.SimpleButton button_modify;
        private DevExpress.XtraEditors.SimpleButton button_ok;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_add;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_change;
    }
}
