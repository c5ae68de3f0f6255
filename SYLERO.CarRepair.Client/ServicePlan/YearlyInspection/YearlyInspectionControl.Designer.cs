namespace SYLERO.CarRepair.Client.ServicePlan.YearlyInspection
{
    partial class YearlyInspectionControl
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 所有正在使用的资源。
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
            this.components = new System.ComponentModel.Container();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel_Yearly = new System.Windows.Forms.Panel();
            this.panel_opare = new System.Windows.Forms.Panel();
            this.button_delete = new DevExpress.XtraEditors.SimpleButton();
            this.button_add = new DevExpress.XtraEditors.SimpleButton();
            this.button_edite = new DevExpress.XtraEditors.SimpleButton();
            this.panel_Base = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xtraScrollableControl1.SuspendLayout();
            this.panel_opare.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panel_Yearly);
            this.xtraScrollableControl1.Controls.Add(this.panel_opare);
            this.xtraScrollableControl1.Controls.Add(this.panel_Base);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(659, 666);
            this.xtraScrollableControl1.TabIndex = 0;
            this.xtraScrollableControl1.Scroll += new DevExpress.XtraEditors.XtraScrollEventHandler(this.xtraScrollableControl1_Scroll);
            // 
            // panel_Yearly
            // 
            this.panel_Yearly.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Yearly.Location = new System.Drawing.Point(0, 210);
            this.panel_Yearly.Name = "panel_Yearly";
            this.panel_Yearly.Size = new System.Drawing.Size(659, 0);
            this.panel_Yearly.TabIndex = 77;
            // 
            // panel_opare
            // 
            this.panel_opare.Controls.Add(this.button_delete);
            this.panel_opare.Controls.Add(this.button_add);
            this.panel_opare.Controls.Add(this.button_edite);
            this.panel_opare.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_opare.Location = new System.Drawing.Point(0, 170);
            this.panel_opare.Name = "panel_opare";
            this.panel_opare.Size = new System.Drawing.Size(659, 40);
            this.panel_opare.TabIndex = 76;
            // 
            // button_delete
            // 
            this.button_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_delete.Location = new System.Drawing.Point(581, 6);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(75, 23);
            this.button_delete.TabIndex = 0;
            this.button_delete.Text = "删除分组";
            this.button_delete.Click += new System.EventHandler(this.ButtonEdit_delete_Click);
            // 
            // button_add
            // 
            this.button_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_add.Location = new System.Drawing.Point(419, 6);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 0;
            this.button_add.Text = "新增分组";
            this.button_add.Click += new System.EventHandler(this.ButtonEdit_add_Click);
            // 
            // button_edite
            // 
            this.button_edite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_edite.Location = new System.Drawing.Point(500, 6);
            this.button_edite.Name = "button_edite";
            this.button_edite.Size = new System.Drawing.Size(75, 23);
            this.button_edite.TabIndex = 0;
            this.button_edite.Text = "修改分组";
            this.button_edite.Click += new System.EventHandler(this.ButtonEdit_edite_Click);
            // 
            // panel_Base
            // 
            this.panel_Base.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Base.Location = new System.Drawing.Point(0, 0);
            this.panel_Base.Name = "panel_Base";
            this.panel_Base.Size = new System.Drawing.Size(659, 170);
            this.panel_Base.TabIndex = 74;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增行ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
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
            // YearlyInspectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "YearlyInspectionControl";
            this.Size = new System.Drawing.Size(659, 666);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.panel_opare.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;

        private System.Windows.Forms.Panel panel_Base;
        private System.Windows.Forms.Panel panel_opare;
        private DevExpress.XtraEditors.SimpleButton button_delete;
        private DevExpress.XtraEditors.SimpleButton button_add;
        private DevExpress.XtraEditors.SimpleButton button_edite;
        private System.Windows.Forms.Panel panel_Yearly;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新增行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;


    }
}
