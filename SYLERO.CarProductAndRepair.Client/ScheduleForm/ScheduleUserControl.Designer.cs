namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    partial class ScheduleUserControl
    {
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_top = new System.Windows.Forms.Panel();
            this.labelControl_title = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_reback = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.Instorage_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_AddMatera = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ModifyMata = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DeletMatera = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_reback = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_top.SuspendLayout();
            this.Instorage_contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.labelControl_title);
            this.panel_top.Controls.Add(this.simpleButton_reback);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(763, 36);
            this.panel_top.TabIndex = 0;
            // 
            // labelControl_title
            // 
            this.labelControl_title.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_title.Appearance.Options.UseFont = true;
            this.labelControl_title.Location = new System.Drawing.Point(100, 10);
            this.labelControl_title.Name = "labelControl_title";
            this.labelControl_title.Size = new System.Drawing.Size(0, 17);
            this.labelControl_title.TabIndex = 1;
            // 
            // simpleButton_reback
            // 
            this.simpleButton_reback.Location = new System.Drawing.Point(8, 6);
            this.simpleButton_reback.Name = "simpleButton_reback";
            this.simpleButton_reback.Size = new System.Drawing.Size(75, 25);
            this.simpleButton_reback.TabIndex = 0;
            this.simpleButton_reback.Text = "返回";
            this.simpleButton_reback.Click += new System.EventHandler(this.simpleButton_reback_Click);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 36);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(763, 544);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // Instorage_contextMenuStrip
            // 
            this.Instorage_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_AddMatera,
            this.ToolStripMenuItem_ModifyMata,
            this.ToolStripMenuItem_DeletMatera,
            this.ToolStripMenuItem_reback});
            this.Instorage_contextMenuStrip.Name = "Instorage_contextMenuStrip";
            this.Instorage_contextMenuStrip.Size = new System.Drawing.Size(101, 92);
            this.Instorage_contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.Instorage_contextMenuStrip_Opening);
            // 
            // ToolStripMenuItem_AddMatera
            // 
            this.ToolStripMenuItem_AddMatera.Name = "ToolStripMenuItem_AddMatera";
            this.ToolStripMenuItem_AddMatera.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_AddMatera.Text = "新建";
            this.ToolStripMenuItem_AddMatera.Click += new System.EventHandler(this.ToolStripMenuItem_AddMatera_Click);
            // 
            // ToolStripMenuItem_ModifyMata
            // 
            this.ToolStripMenuItem_ModifyMata.Name = "ToolStripMenuItem_ModifyMata";
            this.ToolStripMenuItem_ModifyMata.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_ModifyMata.Text = "修改";
            this.ToolStripMenuItem_ModifyMata.Click += new System.EventHandler(this.ToolStripMenuItem_ModifyMata_Click);
            // 
            // ToolStripMenuItem_DeletMatera
            // 
            this.ToolStripMenuItem_DeletMatera.Name = "ToolStripMenuItem_DeletMatera";
            this.ToolStripMenuItem_DeletMatera.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_DeletMatera.Text = "删除";
            this.ToolStripMenuItem_DeletMatera.Click += new System.EventHandler(this.ToolStripMenuItem_DeletMatera_Click);
            // 
            // ToolStripMenuItem_reback
            // 
            this.ToolStripMenuItem_reback.Name = "ToolStripMenuItem_reback";
            this.ToolStripMenuItem_reback.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_reback.Text = "撤回";
            this.ToolStripMenuItem_reback.Click += new System.EventHandler(this.撤回ToolStripMenuItem_Click);
            // 
            // ScheduleUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.panel_top);
            this.Name = "ScheduleUserControl";
            this.Size = new System.Drawing.Size(763, 580);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.Instorage_contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_top;
        private DevExpress.XtraEditors.LabelControl labelControl_title;
        private DevExpress.XtraEditors.SimpleButton simpleButton_reback;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.ContextMenuStrip Instorage_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AddMatera;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ModifyMata;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DeletMatera;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_reback;
    }
}
