namespace SYLERO.CarRepair.Client.Public
{
    partial class ByChangeEquipmentControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_type = new DevExpress.XtraEditors.TextEdit();
            this.textBox_name = new DevExpress.XtraEditors.TextEdit();
            this.textBox_approvePerson = new DevExpress.XtraEditors.TextEdit();
            this.textBox_endDatetime = new DevExpress.XtraEditors.TextEdit();
            this.textBox_startDateTime = new DevExpress.XtraEditors.TextEdit();
            this.textBox_applyPerson = new DevExpress.XtraEditors.TextEdit();
            this.textBox_taskNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_title = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_remove = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox_type);
            this.panel1.Controls.Add(this.textBox_name);
            this.panel1.Controls.Add(this.textBox_approvePerson);
            this.panel1.Controls.Add(this.textBox_endDatetime);
            this.panel1.Controls.Add(this.textBox_startDateTime);
            this.panel1.Controls.Add(this.textBox_applyPerson);
            this.panel1.Controls.Add(this.textBox_taskNumber);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl_title);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(702, 191);
            this.panel1.TabIndex = 1;
            // 
            // textBox_type
            // 
            this.textBox_type.Location = new System.Drawing.Point(521, 66);
            this.textBox_type.Name = "textBox_type";
            this.textBox_type.ReadOnly = true;
            this.textBox_type.Size = new System.Drawing.Size(150, 21);
            this.textBox_type.TabIndex = 3;
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(302, 66);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.ReadOnly = true;
            this.textBox_name.Size = new System.Drawing.Size(150, 21);
            this.textBox_name.TabIndex = 3;
            // 
            // textBox_approvePerson
            // 
            this.textBox_approvePerson.Location = new System.Drawing.Point(302, 106);
            this.textBox_approvePerson.Name = "textBox_approvePerson";
            this.textBox_approvePerson.ReadOnly = true;
            this.textBox_approvePerson.Size = new System.Drawing.Size(150, 21);
            this.textBox_approvePerson.TabIndex = 3;
            // 
            // textBox_endDatetime
            // 
            this.textBox_endDatetime.Location = new System.Drawing.Point(268, 150);
            this.textBox_endDatetime.Name = "textBox_endDatetime";
            this.textBox_endDatetime.ReadOnly = true;
            this.textBox_endDatetime.Size = new System.Drawing.Size(150, 21);
            this.textBox_endDatetime.TabIndex = 3;
            // 
            // textBox_startDateTime
            // 
            this.textBox_startDateTime.Location = new System.Drawing.Point(83, 150);
            this.textBox_startDateTime.Name = "textBox_startDateTime";
            this.textBox_startDateTime.ReadOnly = true;
            this.textBox_startDateTime.Size = new System.Drawing.Size(150, 21);
            this.textBox_startDateTime.TabIndex = 3;
            // 
            // textBox_applyPerson
            // 
            this.textBox_applyPerson.Location = new System.Drawing.Point(83, 107);
            this.textBox_applyPerson.Name = "textBox_applyPerson";
            this.textBox_applyPerson.ReadOnly = true;
            this.textBox_applyPerson.Size = new System.Drawing.Size(150, 21);
            this.textBox_applyPerson.TabIndex = 3;
            // 
            // textBox_taskNumber
            // 
            this.textBox_taskNumber.Location = new System.Drawing.Point(83, 66);
            this.textBox_taskNumber.Name = "textBox_taskNumber";
            this.textBox_taskNumber.ReadOnly = true;
            this.textBox_taskNumber.Size = new System.Drawing.Size(150, 21);
            this.textBox_taskNumber.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(479, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "类型：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(260, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "名称：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(239, 151);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(23, 14);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "——";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 151);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "工作日期：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(248, 107);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "审批人：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(29, 108);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "申请人：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "任务单号：";
            // 
            // labelControl_title
            // 
            this.labelControl_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelControl_title.Appearance.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelControl_title.Location = new System.Drawing.Point(277, 12);
            this.labelControl_title.Name = "labelControl_title";
            this.labelControl_title.Size = new System.Drawing.Size(144, 31);
            this.labelControl_title.TabIndex = 1;
            this.labelControl_title.Text = "表单基础信息";
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 191);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(702, 464);
            this.xtraScrollableControl.TabIndex = 2;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_remove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem_remove
            // 
            this.toolStripMenuItem_remove.Name = "toolStripMenuItem_remove";
            this.toolStripMenuItem_remove.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_remove.Text = "移除";
            this.toolStripMenuItem_remove.Click += new System.EventHandler(this.toolStripMenuItem_remove_Click);
            // 
            // ByChangeEquipmentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl);
            this.Controls.Add(this.panel1);
            this.Name = "ByChangeEquipmentControl";
            this.Size = new System.Drawing.Size(702, 655);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_title;
        private DevExpress.XtraEditors.TextEdit textBox_type;
        private DevExpress.XtraEditors.TextEdit textBox_name;
        private DevExpress.XtraEditors.TextEdit textBox_approvePerson;
        private DevExpress.XtraEditors.TextEdit textBox_endDatetime;
        private DevExpress.XtraEditors.TextEdit textBox_startDateTime;
        private DevExpress.XtraEditors.TextEdit textBox_applyPerson;
        private DevExpress.XtraEditors.TextEdit textBox_taskNumber;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_remove;
    }
}
