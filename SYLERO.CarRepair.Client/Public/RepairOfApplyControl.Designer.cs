namespace SYLERO.CarRepair.Client.Public
{
    partial class RepairOfApplyControl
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
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel_dealremark = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_dealremark = new System.Windows.Forms.RichTextBox();
            this.panel_remark = new System.Windows.Forms.Panel();
            this.dateTimePicker_planEnd = new System.Windows.Forms.DateTimePicker();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker_planStart = new System.Windows.Forms.DateTimePicker();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_dealPerson = new System.Windows.Forms.ComboBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_remark = new System.Windows.Forms.RichTextBox();
            this.richTextBox_remark = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_applyName = new System.Windows.Forms.ComboBox();
            this.comboBox_productNo = new System.Windows.Forms.ComboBox();
            this.comboBox_ProductName = new System.Windows.Forms.ComboBox();
            this.comboBox_carNo = new System.Windows.Forms.ComboBox();
            this.comboBox_contactPerson = new System.Windows.Forms.ComboBox();
            this.comboBox_customer = new System.Windows.Forms.ComboBox();
            this.textBox_contact1 = new DevExpress.XtraEditors.TextEdit();
            this.textBox_applyListNo = new DevExpress.XtraEditors.TextEdit();
            this.textBox_contact2 = new DevExpress.XtraEditors.TextEdit();
            this.richTextBox_note = new System.Windows.Forms.RichTextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_remove = new System.Windows.Forms.ToolStripMenuItem();
            this.xtraScrollableControl1.SuspendLayout();
            this.panel_dealremark.SuspendLayout();
            this.panel_remark.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_contact1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_applyListNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_contact2.Properties)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panel_dealremark);
            this.xtraScrollableControl1.Controls.Add(this.panel_remark);
            this.xtraScrollableControl1.Controls.Add(this.panel1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(505, 461);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // panel_dealremark
            // 
            this.panel_dealremark.Controls.Add(this.label2);
            this.panel_dealremark.Controls.Add(this.textBox_dealremark);
            this.panel_dealremark.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_dealremark.Location = new System.Drawing.Point(0, 304);
            this.panel_dealremark.Name = "panel_dealremark";
            this.panel_dealremark.Size = new System.Drawing.Size(505, 0);
            this.panel_dealremark.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "处理信息：";
            // 
            // textBox_dealremark
            // 
            this.textBox_dealremark.Location = new System.Drawing.Point(19, 27);
            this.textBox_dealremark.Name = "textBox_dealremark";
            this.textBox_dealremark.Size = new System.Drawing.Size(476, 166);
            this.textBox_dealremark.TabIndex = 2;
            this.textBox_dealremark.Text = "";
            // 
            // panel_remark
            // 
            this.panel_remark.Controls.Add(this.dateTimePicker_planEnd);
            this.panel_remark.Controls.Add(this.labelControl12);
            this.panel_remark.Controls.Add(this.dateTimePicker_planStart);
            this.panel_remark.Controls.Add(this.labelControl13);
            this.panel_remark.Controls.Add(this.comboBox_dealPerson);
            this.panel_remark.Controls.Add(this.labelControl14);
            this.panel_remark.Controls.Add(this.label1);
            this.panel_remark.Controls.Add(this.textBox_remark);
            this.panel_remark.Controls.Add(this.richTextBox_remark);
            this.panel_remark.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_remark.Location = new System.Drawing.Point(0, 304);
            this.panel_remark.Name = "panel_remark";
            this.panel_remark.Size = new System.Drawing.Size(505, 0);
            this.panel_remark.TabIndex = 6;
            // 
            // dateTimePicker_planEnd
            // 
            this.dateTimePicker_planEnd.Location = new System.Drawing.Point(335, 102);
            this.dateTimePicker_planEnd.Name = "dateTimePicker_planEnd";
            this.dateTimePicker_planEnd.Size = new System.Drawing.Size(160, 21);
            this.dateTimePicker_planEnd.TabIndex = 41;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(269, 104);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 40;
            this.labelControl12.Text = "计划完成日";
            // 
            // dateTimePicker_planStart
            // 
            this.dateTimePicker_planStart.Location = new System.Drawing.Point(80, 101);
            this.dateTimePicker_planStart.Name = "dateTimePicker_planStart";
            this.dateTimePicker_planStart.Size = new System.Drawing.Size(160, 21);
            this.dateTimePicker_planStart.TabIndex = 39;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 103);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 38;
            this.labelControl13.Text = "计划开始日";
            // 
            // comboBox_dealPerson
            // 
            this.comboBox_dealPerson.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_dealPerson.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_dealPerson.FormattingEnabled = true;
            this.comboBox_dealPerson.Items.AddRange(new object[] {
            " "});
            this.comboBox_dealPerson.Location = new System.Drawing.Point(80, 128);
            this.comboBox_dealPerson.Name = "comboBox_dealPerson";
            this.comboBox_dealPerson.Size = new System.Drawing.Size(160, 20);
            this.comboBox_dealPerson.TabIndex = 37;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(19, 129);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 36;
            this.labelControl14.Text = "处理人";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "备注：";
            // 
            // textBox_remark
            // 
            this.textBox_remark.Location = new System.Drawing.Point(10, 27);
            this.textBox_remark.Name = "textBox_remark";
            this.textBox_remark.Size = new System.Drawing.Size(514, 0);
            this.textBox_remark.TabIndex = 0;
            this.textBox_remark.Text = "";
            // 
            // richTextBox_remark
            // 
            this.richTextBox_remark.Location = new System.Drawing.Point(19, 22);
            this.richTextBox_remark.MaxLength = 200;
            this.richTextBox_remark.Name = "richTextBox_remark";
            this.richTextBox_remark.Size = new System.Drawing.Size(476, 66);
            this.richTextBox_remark.TabIndex = 50;
            this.richTextBox_remark.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox_applyName);
            this.panel1.Controls.Add(this.comboBox_productNo);
            this.panel1.Controls.Add(this.comboBox_ProductName);
            this.panel1.Controls.Add(this.comboBox_carNo);
            this.panel1.Controls.Add(this.comboBox_contactPerson);
            this.panel1.Controls.Add(this.comboBox_customer);
            this.panel1.Controls.Add(this.textBox_contact1);
            this.panel1.Controls.Add(this.textBox_applyListNo);
            this.panel1.Controls.Add(this.textBox_contact2);
            this.panel1.Controls.Add(this.richTextBox_note);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(505, 304);
            this.panel1.TabIndex = 4;
            // 
            // textBox_applyName
            // 
            this.textBox_applyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBox_applyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.textBox_applyName.FormattingEnabled = true;
            this.textBox_applyName.Items.AddRange(new object[] {
            "",
            "专项维修",
            "标定维修",
            "年检保养"});
            this.textBox_applyName.Location = new System.Drawing.Point(80, 50);
            this.textBox_applyName.Name = "textBox_applyName";
            this.textBox_applyName.Size = new System.Drawing.Size(160, 20);
            this.textBox_applyName.TabIndex = 60;
            // 
            // comboBox_productNo
            // 
            this.comboBox_productNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_productNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_productNo.FormattingEnabled = true;
            this.comboBox_productNo.Location = new System.Drawing.Point(80, 102);
            this.comboBox_productNo.Name = "comboBox_productNo";
            this.comboBox_productNo.Size = new System.Drawing.Size(160, 20);
            this.comboBox_productNo.TabIndex = 59;
            this.comboBox_productNo.Leave += new System.EventHandler(this.comboBox_productNo_Leave);
            // 
            // comboBox_ProductName
            // 
            this.comboBox_ProductName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_ProductName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_ProductName.FormattingEnabled = true;
            this.comboBox_ProductName.Location = new System.Drawing.Point(335, 76);
            this.comboBox_ProductName.Name = "comboBox_ProductName";
            this.comboBox_ProductName.Size = new System.Drawing.Size(160, 20);
            this.comboBox_ProductName.TabIndex = 58;
            this.comboBox_ProductName.Leave += new System.EventHandler(this.comboBox_ProductName_Leave);
            // 
            // comboBox_carNo
            // 
            this.comboBox_carNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_carNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_carNo.FormattingEnabled = true;
            this.comboBox_carNo.Location = new System.Drawing.Point(80, 76);
            this.comboBox_carNo.Name = "comboBox_carNo";
            this.comboBox_carNo.Size = new System.Drawing.Size(160, 20);
            this.comboBox_carNo.TabIndex = 57;
            this.comboBox_carNo.SelectedValueChanged += new System.EventHandler(this.comboBox_carNo_SelectionChangeCommitted);
            this.comboBox_carNo.Leave += new System.EventHandler(this.comboBox_carNo_Leave);
            // 
            // comboBox_contactPerson
            // 
            this.comboBox_contactPerson.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_contactPerson.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_contactPerson.FormattingEnabled = true;
            this.comboBox_contactPerson.Items.AddRange(new object[] {
            " "});
            this.comboBox_contactPerson.Location = new System.Drawing.Point(335, 102);
            this.comboBox_contactPerson.Name = "comboBox_contactPerson";
            this.comboBox_contactPerson.Size = new System.Drawing.Size(160, 20);
            this.comboBox_contactPerson.TabIndex = 56;
            this.comboBox_contactPerson.SelectedIndexChanged += new System.EventHandler(this.comboBox_contactPerson_SelectedIndexChanged);
            // 
            // comboBox_customer
            // 
            this.comboBox_customer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_customer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_customer.FormattingEnabled = true;
            this.comboBox_customer.Items.AddRange(new object[] {
            " "});
            this.comboBox_customer.Location = new System.Drawing.Point(80, 128);
            this.comboBox_customer.Name = "comboBox_customer";
            this.comboBox_customer.Size = new System.Drawing.Size(160, 20);
            this.comboBox_customer.TabIndex = 55;
            // 
            // textBox_contact1
            // 
            this.textBox_contact1.Location = new System.Drawing.Point(335, 128);
            this.textBox_contact1.Name = "textBox_contact1";
            this.textBox_contact1.Size = new System.Drawing.Size(160, 20);
            this.textBox_contact1.TabIndex = 53;
            // 
            // textBox_applyListNo
            // 
            this.textBox_applyListNo.Location = new System.Drawing.Point(335, 49);
            this.textBox_applyListNo.Name = "textBox_applyListNo";
            this.textBox_applyListNo.Size = new System.Drawing.Size(160, 20);
            this.textBox_applyListNo.TabIndex = 51;
            // 
            // textBox_contact2
            // 
            this.textBox_contact2.Location = new System.Drawing.Point(80, 156);
            this.textBox_contact2.Name = "textBox_contact2";
            this.textBox_contact2.Size = new System.Drawing.Size(160, 20);
            this.textBox_contact2.TabIndex = 54;
            // 
            // richTextBox_note
            // 
            this.richTextBox_note.Location = new System.Drawing.Point(19, 213);
            this.richTextBox_note.MaxLength = 200;
            this.richTextBox_note.Name = "richTextBox_note";
            this.richTextBox_note.Size = new System.Drawing.Size(476, 73);
            this.richTextBox_note.TabIndex = 50;
            this.richTextBox_note.Text = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(43, 77);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(31, 14);
            this.labelControl10.TabIndex = 47;
            this.labelControl10.Text = "*车号";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(26, 103);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 46;
            this.labelControl8.Text = "产品编号";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(281, 77);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 45;
            this.labelControl7.Text = "产品名称";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 157);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 14);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "联系方式2";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(274, 129);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 43;
            this.labelControl5.Text = "联系方式1";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(269, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 42;
            this.labelControl4.Text = "客户联系人";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(19, 193);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 41;
            this.labelControl9.Text = "故障描述";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 129);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 40;
            this.labelControl3.Text = "*客户/路局";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(7, 50);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(67, 14);
            this.labelControl11.TabIndex = 49;
            this.labelControl11.Text = "*申请单类型";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(269, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "申请单编号";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl1.Location = new System.Drawing.Point(205, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 29);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "维修申请单";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_remove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 26);
            // 
            // ToolStripMenuItem_remove
            // 
            this.ToolStripMenuItem_remove.Name = "ToolStripMenuItem_remove";
            this.ToolStripMenuItem_remove.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_remove.Text = "移除";
            this.ToolStripMenuItem_remove.Click += new System.EventHandler(this.ToolStripMenuItem_remove_Click);
            // 
            // RepairOfApplyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "RepairOfApplyControl";
            this.Size = new System.Drawing.Size(505, 461);
            this.Load += new System.EventHandler(this.RepairOfApplyControl_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.panel_dealremark.ResumeLayout(false);
            this.panel_dealremark.PerformLayout();
            this.panel_remark.ResumeLayout(false);
            this.panel_remark.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_contact1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_applyListNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_contact2.Properties)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.Panel panel_dealremark;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox textBox_dealremark;
        private System.Windows.Forms.Panel panel_remark;
        private System.Windows.Forms.DateTimePicker dateTimePicker_planEnd;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.DateTimePicker dateTimePicker_planStart;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.ComboBox comboBox_dealPerson;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox textBox_remark;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox_productNo;
        private System.Windows.Forms.ComboBox comboBox_ProductName;
        private System.Windows.Forms.ComboBox comboBox_carNo;
        private System.Windows.Forms.ComboBox comboBox_contactPerson;
        private System.Windows.Forms.ComboBox comboBox_customer;
        private DevExpress.XtraEditors.TextEdit textBox_contact1;
        private DevExpress.XtraEditors.TextEdit textBox_applyListNo;
        private DevExpress.XtraEditors.TextEdit textBox_contact2;
        private System.Windows.Forms.RichTextBox richTextBox_note;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_remove;
        private System.Windows.Forms.RichTextBox richTextBox_remark;
        private System.Windows.Forms.ComboBox textBox_applyName;
    }
}
