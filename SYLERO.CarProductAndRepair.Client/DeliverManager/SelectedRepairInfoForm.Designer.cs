namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
    partial class SelectedRepairInfoForm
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
            this.RepairNo_comboBox = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_recodeNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.errorDescribe_memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_Beijian = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_systemName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_RepairDate = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_customName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_customWay = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_customOrder = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Model = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Project = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_checkeDate = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_customTach = new DevExpress.XtraEditors.TextEdit();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_sure = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_recodeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorDescribe_memoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Beijian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_systemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RepairDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_customName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_customWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_customOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Project.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_checkeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_customTach.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // RepairNo_comboBox
            // 
            this.RepairNo_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.RepairNo_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.RepairNo_comboBox.FormattingEnabled = true;
            this.RepairNo_comboBox.Location = new System.Drawing.Point(81, 11);
            this.RepairNo_comboBox.Name = "RepairNo_comboBox";
            this.RepairNo_comboBox.Size = new System.Drawing.Size(416, 20);
            this.RepairNo_comboBox.TabIndex = 39;
            this.RepairNo_comboBox.SelectedIndexChanged += new System.EventHandler(this.RepairNo_comboBox_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "返修单号：";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(26, 62);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 68;
            this.labelControl21.Text = "备件名称";
            // 
            // textEdit_recodeNo
            // 
            this.textEdit_recodeNo.Location = new System.Drawing.Point(81, 36);
            this.textEdit_recodeNo.Name = "textEdit_recodeNo";
            this.textEdit_recodeNo.Properties.ReadOnly = true;
            this.textEdit_recodeNo.Size = new System.Drawing.Size(167, 20);
            this.textEdit_recodeNo.TabIndex = 46;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(273, 117);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 45;
            this.labelControl6.Text = "交货日期";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(26, 164);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 55;
            this.labelControl9.Text = "联系方式";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(27, 137);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 56;
            this.labelControl10.Text = "客户名称";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(264, 141);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 57;
            this.labelControl8.Text = "客户联系人";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 112);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 54;
            this.labelControl4.Text = "返回日期";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(274, 39);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 61;
            this.labelControl16.Text = "客户单据";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(272, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "规格型号";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(273, 89);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 62;
            this.labelControl15.Text = "所属项目";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "产品序列号";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(26, 86);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 63;
            this.labelControl5.Text = "产品名称";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.errorDescribe_memoEdit);
            this.groupControl1.Location = new System.Drawing.Point(15, 190);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(483, 120);
            this.groupControl1.TabIndex = 64;
            this.groupControl1.Text = "故障描述";
            // 
            // errorDescribe_memoEdit
            // 
            this.errorDescribe_memoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorDescribe_memoEdit.Location = new System.Drawing.Point(2, 21);
            this.errorDescribe_memoEdit.Name = "errorDescribe_memoEdit";
            this.errorDescribe_memoEdit.Properties.MaxLength = 255;
            this.errorDescribe_memoEdit.Size = new System.Drawing.Size(479, 97);
            this.errorDescribe_memoEdit.TabIndex = 9;
            // 
            // textEdit_Beijian
            // 
            this.textEdit_Beijian.Location = new System.Drawing.Point(81, 61);
            this.textEdit_Beijian.Name = "textEdit_Beijian";
            this.textEdit_Beijian.Properties.ReadOnly = true;
            this.textEdit_Beijian.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Beijian.TabIndex = 69;
            // 
            // textEdit_systemName
            // 
            this.textEdit_systemName.Location = new System.Drawing.Point(81, 86);
            this.textEdit_systemName.Name = "textEdit_systemName";
            this.textEdit_systemName.Properties.ReadOnly = true;
            this.textEdit_systemName.Size = new System.Drawing.Size(167, 20);
            this.textEdit_systemName.TabIndex = 70;
            // 
            // textEdit_RepairDate
            // 
            this.textEdit_RepairDate.Location = new System.Drawing.Point(81, 112);
            this.textEdit_RepairDate.Name = "textEdit_RepairDate";
            this.textEdit_RepairDate.Properties.ReadOnly = true;
            this.textEdit_RepairDate.Size = new System.Drawing.Size(167, 20);
            this.textEdit_RepairDate.TabIndex = 71;
            // 
            // textEdit_customName
            // 
            this.textEdit_customName.Location = new System.Drawing.Point(81, 138);
            this.textEdit_customName.Name = "textEdit_customName";
            this.textEdit_customName.Properties.ReadOnly = true;
            this.textEdit_customName.Size = new System.Drawing.Size(167, 20);
            this.textEdit_customName.TabIndex = 72;
            // 
            // textEdit_customWay
            // 
            this.textEdit_customWay.Location = new System.Drawing.Point(81, 164);
            this.textEdit_customWay.Name = "textEdit_customWay";
            this.textEdit_customWay.Properties.ReadOnly = true;
            this.textEdit_customWay.Size = new System.Drawing.Size(167, 20);
            this.textEdit_customWay.TabIndex = 73;
            // 
            // textEdit_customOrder
            // 
            this.textEdit_customOrder.Location = new System.Drawing.Point(328, 36);
            this.textEdit_customOrder.Name = "textEdit_customOrder";
            this.textEdit_customOrder.Properties.ReadOnly = true;
            this.textEdit_customOrder.Size = new System.Drawing.Size(167, 20);
            this.textEdit_customOrder.TabIndex = 74;
            // 
            // textEdit_Model
            // 
            this.textEdit_Model.Location = new System.Drawing.Point(328, 59);
            this.textEdit_Model.Name = "textEdit_Model";
            this.textEdit_Model.Properties.ReadOnly = true;
            this.textEdit_Model.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Model.TabIndex = 75;
            // 
            // textEdit_Project
            // 
            this.textEdit_Project.Location = new System.Drawing.Point(328, 86);
            this.textEdit_Project.Name = "textEdit_Project";
            this.textEdit_Project.Properties.ReadOnly = true;
            this.textEdit_Project.Size = new System.Drawing.Size(167, 20);
            this.textEdit_Project.TabIndex = 76;
            // 
            // textEdit_checkeDate
            // 
            this.textEdit_checkeDate.Location = new System.Drawing.Point(328, 112);
            this.textEdit_checkeDate.Name = "textEdit_checkeDate";
            this.textEdit_checkeDate.Properties.ReadOnly = true;
            this.textEdit_checkeDate.Size = new System.Drawing.Size(167, 20);
            this.textEdit_checkeDate.TabIndex = 77;
            // 
            // textEdit_customTach
            // 
            this.textEdit_customTach.Location = new System.Drawing.Point(328, 138);
            this.textEdit_customTach.Name = "textEdit_customTach";
            this.textEdit_customTach.Properties.ReadOnly = true;
            this.textEdit_customTach.Size = new System.Drawing.Size(167, 20);
            this.textEdit_customTach.TabIndex = 78;
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_cancel.Location = new System.Drawing.Point(233, 322);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(92, 23);
            this.button_cancel.TabIndex = 80;
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_sure
            // 
            this.button_sure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_sure.Location = new System.Drawing.Point(135, 322);
            this.button_sure.Name = "button_sure";
            this.button_sure.Size = new System.Drawing.Size(92, 23);
            this.button_sure.TabIndex = 79;
            this.button_sure.Text = "确认";
            this.button_sure.Click += new System.EventHandler(this.button_sure_Click);
            // 
            // SelectedRepairInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 350);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_sure);
            this.Controls.Add(this.textEdit_customTach);
            this.Controls.Add(this.textEdit_checkeDate);
            this.Controls.Add(this.textEdit_Project);
            this.Controls.Add(this.textEdit_Model);
            this.Controls.Add(this.textEdit_customOrder);
            this.Controls.Add(this.textEdit_customWay);
            this.Controls.Add(this.textEdit_customName);
            this.Controls.Add(this.textEdit_RepairDate);
            this.Controls.Add(this.textEdit_systemName);
            this.Controls.Add(this.textEdit_Beijian);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.textEdit_recodeNo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.RepairNo_comboBox);
            this.Controls.Add(this.labelControl1);
            this.Name = "SelectedRepairInfoForm";
            this.Text = "选择返修单";
            this.Load += new System.EventHandler(this.SelectedRepairInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_recodeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorDescribe_memoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Beijian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_systemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RepairDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_customName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_customWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_customOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Project.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_checkeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_customTach.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox RepairNo_comboBox;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEdit_recodeNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit errorDescribe_memoEdit;
        private DevExpress.XtraEditors.TextEdit textEdit_Beijian;
        private DevExpress.XtraEditors.TextEdit textEdit_systemName;
        private DevExpress.XtraEditors.TextEdit textEdit_RepairDate;
        private DevExpress.XtraEditors.TextEdit textEdit_customName;
        private DevExpress.XtraEditors.TextEdit textEdit_customWay;
        private DevExpress.XtraEditors.TextEdit textEdit_customOrder;
        private DevExpress.XtraEditors.TextEdit textEdit_Model;
        private DevExpress.XtraEditors.TextEdit textEdit_Project;
        private DevExpress.XtraEditors.TextEdit textEdit_checkeDate;
        private DevExpress.XtraEditors.TextEdit textEdit_customTach;
        private DevExpress.XtraEditors.SimpleButton button_cancel;
        private DevExpress.XtraEditors.SimpleButton button_sure;
    }
}
