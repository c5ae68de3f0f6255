using SYLERO.CarProductAndRepair.Client.PublicControl;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    partial class SystemEidtForm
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemEidtForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.treeControl1 = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.treeControl_software = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.treeControl_docment = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.button_creatNew = new DevExpress.XtraEditors.SimpleButton();
            this.systemInerTypeControl1 = new SystemInerTypeControl();
            this.richTextBox_reabck = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Submit = new DevExpress.XtraEditors.SimpleButton();
            this.button_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tabControl1.SuspendLayout();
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1150, 601);
            this.splitContainerControl1.SplitterPosition = 311;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(311, 601);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(303, 574);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "物料";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // treeControl1
            // 
            this.treeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl1.Header = "物料类型";
            this.treeControl1.IsEdite = false;
            this.treeControl1.Location = new System.Drawing.Point(3, 3);
            this.treeControl1.Name = "treeControl1";
            this.treeControl1.Size = new System.Drawing.Size(297, 568);
            this.treeControl1.TabIndex = 1;
            this.treeControl1.TreeNodeDoubleClick += new TreeControl.TreeNodeDoubleClickHandel(this.treeControl1_TreeNodeDoubleClick);
            this.treeControl1.MenuItemClick += new TreeControl.MenuItemClickHandel(this.treeControl1_MenuItemClick);

            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.treeControl_software);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(303, 574);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "软件";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // treeControl_software
            // 
            this.treeControl_software.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_software.Header = "物料类型";
            this.treeControl_software.IsEdite = false;
            this.treeControl_software.Location = new System.Drawing.Point(3, 3);
            this.treeControl_software.Name = "treeControl_software";
            this.treeControl_software.Size = new System.Drawing.Size(297, 568);
            this.treeControl_software.TabIndex = 1;
            this.treeControl_software.TreeNodeDoubleClick += new TreeControl.TreeNodeDoubleClickHandel(this.treeControl_software_TreeNodeDoubleClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.treeControl_docment);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(303, 574);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "文档";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // treeControl_docment
            // 
            this.treeControl_docment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_docment.Header = "文档类型";
            this.treeControl_docment.IsEdite = false;
            this.treeControl_docment.Location = new System.Drawing.Point(3, 3);
            this.treeControl_docment.Name = "treeControl_docment";
            this.treeControl_docment.Size = new System.Drawing.Size(297, 568);
            this.treeControl_docment.TabIndex = 0;
            this.treeControl_docment.TreeNodeDoubleClick += new TreeControl.TreeNodeDoubleClickHandel(this.treeControl_docment_TreeNodeDoubleClick);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.button_creatNew);
            this.splitContainerControl2.Panel1.Controls.Add(this.systemInerTypeControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.richTextBox_reabck);
            this.splitContainerControl2.Panel2.Controls.Add(this.label1);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_Submit);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_Cancel);
            this.splitContainerControl2.Panel2.Controls.Add(this.button_Save);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(834, 601);
            this.splitContainerControl2.SplitterPosition = 49;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // button_creatNew
            // 
            this.button_creatNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_creatNew.Location = new System.Drawing.Point(735, 12);
            this.button_creatNew.Name = "button_creatNew";
            this.button_creatNew.Size = new System.Drawing.Size(87, 23);
            this.button_creatNew.TabIndex = 3;
            this.button_creatNew.Text = "创建新产品";
            this.button_creatNew.Click += new System.EventHandler(this.button_creatNew_Click);
            // 
            // systemInerTypeControl1
            // 
            this.systemInerTypeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemInerTypeControl1.Location = new System.Drawing.Point(0, 0);
            this.systemInerTypeControl1.Name = "systemInerTypeControl1";
            this.systemInerTypeControl1.Size = new System.Drawing.Size(834, 547);
            this.systemInerTypeControl1.TabIndex = 2;
            // 
            // richTextBox_reabck
            // 
            this.richTextBox_reabck.Location = new System.Drawing.Point(565, -1);
            this.richTextBox_reabck.Name = "richTextBox_reabck";
            this.richTextBox_reabck.Size = new System.Drawing.Size(266, 45);
            this.richTextBox_reabck.TabIndex = 4;
            this.richTextBox_reabck.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(492, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "打回原因：";
            // 
            // button_Submit
            // 
            this.button_Submit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Submit.Location = new System.Drawing.Point(312, 11);
            this.button_Submit.Name = "button_Submit";
            this.button_Submit.Size = new System.Drawing.Size(75, 23);
            this.button_Submit.TabIndex = 2;
            this.button_Submit.Text = "提交";
            this.button_Submit.Click += new System.EventHandler(this.button_Submit_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Cancel.Location = new System.Drawing.Point(393, 11);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Save.Location = new System.Drawing.Point(231, 11);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 0;
            this.button_Save.Text = "修改";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // SystemEidtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 601);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SystemEidtForm";
            this.Text = "定义产品";
            this.Load += new System.EventHandler(this.SystemEidtForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private SimpleButton button_Cancel;
        private SimpleButton button_Save;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TreeControl treeControl1;
        private TabPage tabPage2;
        private TreeControl treeControl_software;
        private TabPage tabPage3;
        private TreeControl treeControl_docment;
        private SimpleButton button_Submit;
        private SystemInerTypeControl systemInerTypeControl1;
        private SimpleButton button_creatNew;
        private System.Windows.Forms.RichTextBox richTextBox_reabck;
        private System.Windows.Forms.Label label1;
    }
}
