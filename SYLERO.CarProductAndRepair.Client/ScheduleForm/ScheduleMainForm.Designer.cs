namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    partial class ScheduleMainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleMainForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeControl1 = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.scheduleUserControl1 = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ScheduleUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.scheduleUserControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1190, 580);
            this.splitContainerControl1.SplitterPosition = 422;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeControl1
            // 
            this.treeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl1.Header = "产品信息";
            this.treeControl1.IsEdite = false;
            this.treeControl1.Location = new System.Drawing.Point(0, 0);
            this.treeControl1.Name = "treeControl1";
            this.treeControl1.Size = new System.Drawing.Size(422, 580);
            this.treeControl1.TabIndex = 0;
            this.treeControl1.SelectionChanged += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.SelectionChangedHandel(this.treeControl1_SelectionChanged);
            // 
            // scheduleUserControl1
            // 
            this.scheduleUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduleUserControl1.Location = new System.Drawing.Point(0, 0);
            this.scheduleUserControl1.Name = "scheduleUserControl1";
            this.scheduleUserControl1.RebackVisible = false;
            this.scheduleUserControl1.Size = new System.Drawing.Size(763, 580);
            this.scheduleUserControl1.TabIndex = 0;
            // 
            // ScheduleMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1190, 580);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ScheduleMainForm";
            this.Text = "生产进度";
            this.Load += new System.EventHandler(this.ScheduleMainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl1;
        private ScheduleUserControl scheduleUserControl1;
    }
}
