namespace SYLERO.CarRepair.Client.PlatformConfig
{
    partial class PlatformConfigControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel_Group = new System.Windows.Forms.Panel();
            this.panel_opare = new System.Windows.Forms.Panel();
            this.button_delete = new DevExpress.XtraEditors.SimpleButton();
            this.button_add = new DevExpress.XtraEditors.SimpleButton();
            this.button_edite = new DevExpress.XtraEditors.SimpleButton();
            this.panel_system = new System.Windows.Forms.Panel();
            this.panel_Base = new System.Windows.Forms.Panel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.xtraScrollableControl1.SuspendLayout();
            this.panel_opare.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panel_Group);
            this.xtraScrollableControl1.Controls.Add(this.panel_opare);
            this.xtraScrollableControl1.Controls.Add(this.panel_system);
            this.xtraScrollableControl1.Controls.Add(this.panel_Base);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(649, 558);
            this.xtraScrollableControl1.TabIndex = 2;
            this.xtraScrollableControl1.Scroll += new DevExpress.XtraEditors.XtraScrollEventHandler(this.xtraScrollableControl1_Scroll);
            // 
            // panel_Group
            // 
            this.panel_Group.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Group.Location = new System.Drawing.Point(0, 219);
            this.panel_Group.Name = "panel_Group";
            this.panel_Group.Size = new System.Drawing.Size(649, 0);
            this.panel_Group.TabIndex = 75;
            // 
            // panel_opare
            // 
            this.panel_opare.Controls.Add(this.button_delete);
            this.panel_opare.Controls.Add(this.button_add);
            this.panel_opare.Controls.Add(this.button_edite);
            this.panel_opare.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_opare.Location = new System.Drawing.Point(0, 185);
            this.panel_opare.Name = "panel_opare";
            this.panel_opare.Size = new System.Drawing.Size(649, 34);
            this.panel_opare.TabIndex = 74;
            // 
            // button_delete
            // 
            this.button_delete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_delete.Location = new System.Drawing.Point(540, 6);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(75, 23);
            this.button_delete.TabIndex = 0;
            this.button_delete.Text = "删除分组";
            this.button_delete.Click += new System.EventHandler(this.ButtonEdit_delete_Click);
            // 
            // button_add
            // 
            this.button_add.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_add.Location = new System.Drawing.Point(378, 6);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 0;
            this.button_add.Text = "新增分组";
            this.button_add.Click += new System.EventHandler(this.ButtonEdit_add_Click);
            // 
            // button_edite
            // 
            this.button_edite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_edite.Location = new System.Drawing.Point(459, 6);
            this.button_edite.Name = "button_edite";
            this.button_edite.Size = new System.Drawing.Size(75, 23);
            this.button_edite.TabIndex = 0;
            this.button_edite.Text = "修改分组";
            this.button_edite.Click += new System.EventHandler(this.ButtonEdit_edite_Click);
            // 
            // panel_system
            // 
            this.panel_system.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_system.Location = new System.Drawing.Point(0, 185);
            this.panel_system.Name = "panel_system";
            this.panel_system.Size = new System.Drawing.Size(649, 0);
            this.panel_system.TabIndex = 73;
            // 
            // panel_Base
            // 
            this.panel_Base.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Base.Location = new System.Drawing.Point(0, 0);
            this.panel_Base.Name = "panel_Base";
            this.panel_Base.Size = new System.Drawing.Size(649, 185);
            this.panel_Base.TabIndex = 72;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增行ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 48);
            // 
            // 新增行ToolStripMenuItem
            // 
            this.新增行ToolStripMenuItem.Name = "新增行ToolStripMenuItem";
            this.新增行ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.新增行ToolStripMenuItem.Text = "新增";
            this.新增行ToolStripMenuItem.Click += new System.EventHandler(this.新增行ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "删除";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // PlatformConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "PlatformConfigControl";
            this.Size = new System.Drawing.Size(649, 558);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.panel_opare.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.Panel panel_Group;
        private System.Windows.Forms.Panel panel_opare;
        private DevExpress.XtraEditors.SimpleButton button_delete;
        private DevExpress.XtraEditors.SimpleButton button_add;
        private DevExpress.XtraEditors.SimpleButton button_edite;
        private System.Windows.Forms.Panel panel_system;
        private System.Windows.Forms.Panel panel_Base;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 新增行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    }
}
