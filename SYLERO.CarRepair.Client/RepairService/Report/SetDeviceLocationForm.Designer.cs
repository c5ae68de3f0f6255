namespace SYLERO.CarRepair.Client.RepairService.Report
{
    partial class SetDeviceLocationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetDeviceLocationForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeControl_equipment = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.button_Sure = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeControl_equipment);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.button_Sure);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(429, 585);
            this.splitContainerControl1.SplitterPosition = 35;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeControl_equipment
            // 
            this.treeControl_equipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_equipment.Header = "设备信息";
            this.treeControl_equipment.IsEdite = false;
            this.treeControl_equipment.Location = new System.Drawing.Point(0, 0);
            this.treeControl_equipment.Name = "treeControl_equipment";
            this.treeControl_equipment.Size = new System.Drawing.Size(429, 545);
            this.treeControl_equipment.TabIndex = 15;
            this.treeControl_equipment.SelectionChanged += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.SelectionChangedHandel(this.treeControl_equipment_SelectionChanged);
            // 
            // button_Sure
            // 
            this.button_Sure.Location = new System.Drawing.Point(178, 5);
            this.button_Sure.Name = "button_Sure";
            this.button_Sure.Size = new System.Drawing.Size(75, 23);
            this.button_Sure.TabIndex = 0;
            this.button_Sure.Text = "确定";
            this.button_Sure.Click += new System.EventHandler(this.ButtonEdit_Sure_Click);
            // 
            // SetDeviceLocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 585);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetDeviceLocationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择新增设备位置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetDeviceLocationForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_equipment;
        private DevExpress.XtraEditors.SimpleButton button_Sure;
    }
}
