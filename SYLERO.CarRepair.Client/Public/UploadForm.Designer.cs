namespace SYLERO.CarRepair.Client.Public {
  partial class UploadForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadForm));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader_filename = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader_sz = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader_date = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_del = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox1 = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl_tip = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_select = new DevExpress.XtraEditors.SimpleButton();
            this.button_colse = new DevExpress.XtraEditors.SimpleButton();
            this.button_upload = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Controls.Add(this.progressBar, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.listView, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.panel2, 0, 4);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.31799F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(600, 339);
            this.tableLayoutPanel.TabIndex = 3;
            // 
            // progressBar
            // 
            this.tableLayoutPanel.SetColumnSpan(this.progressBar, 2);
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(3, 278);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(594, 20);
            this.progressBar.TabIndex = 3;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_filename,
            this.columnHeader_sz,
            this.columnHeader_date});
            this.tableLayoutPanel.SetColumnSpan(this.listView, 2);
            this.listView.ContextMenuStrip = this.contextMenuStrip;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(3, 3);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(594, 213);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_filename
            // 
            this.columnHeader_filename.Text = "文件名称";
            this.columnHeader_filename.Width = 279;
            // 
            // columnHeader_sz
            // 
            this.columnHeader_sz.Text = "文件大小";
            this.columnHeader_sz.Width = 146;
            // 
            // columnHeader_date
            // 
            this.columnHeader_date.Text = "";
            this.columnHeader_date.Width = 165;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_del});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem_del
            // 
            this.toolStripMenuItem_del.Name = "toolStripMenuItem_del";
            this.toolStripMenuItem_del.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_del.Text = "删除";
            this.toolStripMenuItem_del.Click += new System.EventHandler(this.toolStripMenuItem_del_Click);
            // 
            // panel3
            // 
            this.tableLayoutPanel.SetColumnSpan(this.panel3, 2);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 222);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(594, 24);
            this.panel3.TabIndex = 4;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Properties.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(594, 20);
            this.textBox1.TabIndex = 0;
            // 
            // panel1
            // 
            this.tableLayoutPanel.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.labelControl_tip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 252);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(594, 20);
            this.panel1.TabIndex = 1;
            // 
            // labelControl_tip
            // 
            this.labelControl_tip.Location = new System.Drawing.Point(8, 4);
            this.labelControl_tip.Name = "labelControl_tip";
            this.labelControl_tip.Size = new System.Drawing.Size(48, 14);
            this.labelControl_tip.TabIndex = 0;
            this.labelControl_tip.Text = "进度提示";
            // 
            // panel2
            // 
            this.tableLayoutPanel.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.button_select);
            this.panel2.Controls.Add(this.button_colse);
            this.panel2.Controls.Add(this.button_upload);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 304);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(594, 32);
            this.panel2.TabIndex = 4;
            // 
            // button_select
            // 
            this.button_select.Location = new System.Drawing.Point(161, 5);
            this.button_select.Name = "button_select";
            this.button_select.Size = new System.Drawing.Size(75, 23);
            this.button_select.TabIndex = 1;
            this.button_select.Text = "选择文件";
            this.button_select.Click += new System.EventHandler(this.ButtonEdit_select_Click);
            // 
            // button_colse
            // 
            this.button_colse.Location = new System.Drawing.Point(323, 5);
            this.button_colse.Name = "button_colse";
            this.button_colse.Size = new System.Drawing.Size(75, 23);
            this.button_colse.TabIndex = 0;
            this.button_colse.Text = "关闭";
            this.button_colse.Click += new System.EventHandler(this.ButtonEdit_colse_Click);
            // 
            // button_upload
            // 
            this.button_upload.Location = new System.Drawing.Point(242, 5);
            this.button_upload.Name = "button_upload";
            this.button_upload.Size = new System.Drawing.Size(75, 23);
            this.button_upload.TabIndex = 0;
            this.button_upload.Text = "上传";
            this.button_upload.Click += new System.EventHandler(this.ButtonEdit_upload_Click);
            // 
            // UploadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 339);
            this.Controls.Add(this.tableLayoutPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "上传列表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UploadForm_FormClosed);
            this.Load += new System.EventHandler(this.UploadForm_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

    public System.Collections.Generic.List<CarRepair.Model.PlanTaskFileInfo> GetPlanTaskFileInfo() {
      return m_planTaskFileInfos;
    }

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Panel panel1;
    private DevExpress.XtraEditors.LabelControl labelControl_tip;
    private System.Windows.Forms.Panel panel2;
    private DevExpress.XtraEditors.SimpleButton button_colse;
    private DevExpress.XtraEditors.SimpleButton button_upload;
    private DevExpress.XtraEditors.SimpleButton button_select;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_del;
    private System.Windows.Forms.Panel panel3;
    private DevExpress.XtraEditors.TextEdit textBox1;
    private System.Windows.Forms.ListView listView;
    private System.Windows.Forms.ColumnHeader columnHeader_filename;
    private System.Windows.Forms.ColumnHeader columnHeader_sz;
    private System.Windows.Forms.ColumnHeader columnHeader_date;
  }
}
