namespace SYLERO.CarRepair.Client.RepairService
{
    partial class DeliveryForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.bindingSerial_textEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingRepairOrders_textEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.Person_comboBox = new System.Windows.Forms.ComboBox();
            this.ReceiveCellphone_textEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ReceiveAdress_textEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReceivePerson_textEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.Express_comboBoxEdit = new System.Windows.Forms.ComboBox();
            this.ExpressNum_textEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ok_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancel_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.tip_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.download_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.upload_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.edit_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSerial_textEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRepairOrders_textEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveCellphone_textEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveAdress_textEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivePerson_textEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpressNum_textEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "关联返修单";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "发货人";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.bindingSerial_textEdit);
            this.groupControl1.Controls.Add(this.bindingRepairOrders_textEdit);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 50);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(503, 70);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "关联信息";
            // 
            // bindingSerial_textEdit
            // 
            this.bindingSerial_textEdit.Location = new System.Drawing.Point(335, 32);
            this.bindingSerial_textEdit.Name = "bindingSerial_textEdit";
            this.bindingSerial_textEdit.Properties.ReadOnly = true;
            this.bindingSerial_textEdit.Size = new System.Drawing.Size(150, 20);
            this.bindingSerial_textEdit.TabIndex = 2;
            // 
            // bindingRepairOrders_textEdit
            // 
            this.bindingRepairOrders_textEdit.Location = new System.Drawing.Point(78, 32);
            this.bindingRepairOrders_textEdit.Name = "bindingRepairOrders_textEdit";
            this.bindingRepairOrders_textEdit.Properties.ReadOnly = true;
            this.bindingRepairOrders_textEdit.Size = new System.Drawing.Size(150, 20);
            this.bindingRepairOrders_textEdit.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(245, 35);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "关联产品序列号";
            // 
            // groupControl5
            // 
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl5.Location = new System.Drawing.Point(0, 0);
            this.groupControl5.Name = "groupControl1";
            this.groupControl5.Size = new System.Drawing.Size(503, 50);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "发货类型";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.Person_comboBox);
            this.groupControl2.Controls.Add(this.ReceiveCellphone_textEdit);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.ReceiveAdress_textEdit);
            this.groupControl2.Controls.Add(this.ReceivePerson_textEdit);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 120);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(503, 139);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "交货信息";
            // 
            // Person_comboBox
            // 
            this.Person_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Person_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Person_comboBox.FormattingEnabled = true;
            this.Person_comboBox.Location = new System.Drawing.Point(78, 32);
            this.Person_comboBox.Name = "Person_comboBox";
            this.Person_comboBox.Size = new System.Drawing.Size(150, 22);
            this.Person_comboBox.TabIndex = 1;
            // 
            // ReceiveCellphone_textEdit
            // 
            this.ReceiveCellphone_textEdit.Location = new System.Drawing.Point(335, 66);
            this.ReceiveCellphone_textEdit.Name = "ReceiveCellphone_textEdit";
            this.ReceiveCellphone_textEdit.Size = new System.Drawing.Size(150, 20);
            this.ReceiveCellphone_textEdit.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(269, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "收货人电话";
            // 
            // ReceiveAdress_textEdit
            // 
            this.ReceiveAdress_textEdit.Location = new System.Drawing.Point(78, 101);
            this.ReceiveAdress_textEdit.Name = "ReceiveAdress_textEdit";
            this.ReceiveAdress_textEdit.Size = new System.Drawing.Size(407, 20);
            this.ReceiveAdress_textEdit.TabIndex = 4;
            // 
            // ReceivePerson_textEdit
            // 
            this.ReceivePerson_textEdit.Location = new System.Drawing.Point(78, 69);
            this.ReceivePerson_textEdit.Name = "ReceivePerson_textEdit";
            this.ReceivePerson_textEdit.Size = new System.Drawing.Size(150, 20);
            this.ReceivePerson_textEdit.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(24, 104);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "接收地址";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "收货人";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.Express_comboBoxEdit);
            this.groupControl3.Controls.Add(this.ExpressNum_textEdit);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 259);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(503, 111);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "物流信息";
            // 
            // Express_comboBoxEdit
            // 
            this.Express_comboBoxEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Express_comboBoxEdit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Express_comboBoxEdit.FormattingEnabled = true;
            this.Express_comboBoxEdit.Items.AddRange(new object[] {
            "自行配送",
            "顺丰快递",
            "宅急送",
            "跨越物流",
            "德邦物流"});
            this.Express_comboBoxEdit.Location = new System.Drawing.Point(78, 32);
            this.Express_comboBoxEdit.Name = "Express_comboBoxEdit";
            this.Express_comboBoxEdit.Size = new System.Drawing.Size(407, 22);
            this.Express_comboBoxEdit.TabIndex = 5;
            // 
            // ExpressNum_textEdit
            // 
            this.ExpressNum_textEdit.Location = new System.Drawing.Point(78, 68);
            this.ExpressNum_textEdit.Name = "ExpressNum_textEdit";
            this.ExpressNum_textEdit.Size = new System.Drawing.Size(407, 20);
            this.ExpressNum_textEdit.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(24, 71);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "物流单号";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(24, 35);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "物流公司";
            // 
            // ok_simpleButton
            // 
            this.ok_simpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ok_simpleButton.Location = new System.Drawing.Point(12, 558);
            this.ok_simpleButton.Name = "ok_simpleButton";
            this.ok_simpleButton.TabIndex = 7;
            this.ok_simpleButton.Text = "确认";
            this.ok_simpleButton.Click += new System.EventHandler(this.ok_simpleButton_Click);
            // 
            // cancel_simpleButton
            // 
            this.cancel_simpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_simpleButton.Location = new System.Drawing.Point(416, 558);
            this.cancel_simpleButton.Name = "cancel_simpleButton";
            this.cancel_simpleButton.TabIndex = 9;
            this.cancel_simpleButton.Text = "取消";
            this.cancel_simpleButton.Click += new System.EventHandler(this.cancel_simpleButton_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.tip_labelControl);
            this.groupControl4.Controls.Add(this.progressBar);
            this.groupControl4.Controls.Add(this.download_simpleButton);
            this.groupControl4.Controls.Add(this.upload_simpleButton);
            this.groupControl4.Controls.Add(this.listView);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Location = new System.Drawing.Point(0, 370);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(503, 175);
            this.groupControl4.TabIndex = 4;
            this.groupControl4.Text = "附件";
            // 
            // tip_labelControl
            // 
            this.tip_labelControl.Location = new System.Drawing.Point(167, 155);
            this.tip_labelControl.Name = "tip_labelControl";
            this.tip_labelControl.Size = new System.Drawing.Size(329, 14);
            this.tip_labelControl.TabIndex = 3;
            this.tip_labelControl.Text = "99999999999999999999999999999999999999999999999";
            this.tip_labelControl.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(167, 126);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(331, 23);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // download_simpleButton
            // 
            this.download_simpleButton.Location = new System.Drawing.Point(86, 126);
            this.download_simpleButton.Name = "download_simpleButton";
            this.download_simpleButton.Size = new System.Drawing.Size(75, 43);
            this.download_simpleButton.TabIndex = 6;
            this.download_simpleButton.Text = "下载文件";
            this.download_simpleButton.Click += new System.EventHandler(this.download_simpleButton_Click);
            // 
            // upload_simpleButton
            // 
            this.upload_simpleButton.Location = new System.Drawing.Point(5, 126);
            this.upload_simpleButton.Name = "upload_simpleButton";
            this.upload_simpleButton.Size = new System.Drawing.Size(75, 43);
            this.upload_simpleButton.TabIndex = 5;
            this.upload_simpleButton.Text = "上传文件";
            this.upload_simpleButton.Click += new System.EventHandler(this.upload_simpleButton_Click);
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView.GridLines = true;
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(2, 21);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(499, 99);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文件名称";
            this.columnHeader1.Width = 315;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文件名称";
            this.columnHeader2.Width = 171;
            // 
            // edit_simpleButton
            // 
            this.edit_simpleButton.Location = new System.Drawing.Point(106, 502);
            this.edit_simpleButton.Name = "edit_simpleButton";
            this.edit_simpleButton.TabIndex = 8;
            this.edit_simpleButton.Text = "编辑";
            this.edit_simpleButton.Visible = false;
            this.edit_simpleButton.Click += new System.EventHandler(this.edit_simpleButton_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(131, 27);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(71, 16);
            this.radioButton1.TabIndex = 10;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "库存备货";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(282, 27);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(71, 16);
            this.radioButton2.TabIndex = 10;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "客户发货";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // DeliveryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 594);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.edit_simpleButton);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.cancel_simpleButton);
            this.Controls.Add(this.ok_simpleButton);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeliveryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发货信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeliveryForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeliveryForm_FormClosed);
            this.Load += new System.EventHandler(this.DeliveryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSerial_textEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRepairOrders_textEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveCellphone_textEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveAdress_textEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivePerson_textEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpressNum_textEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit ReceiveCellphone_textEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ReceiveAdress_textEdit;
        private DevExpress.XtraEditors.TextEdit ReceivePerson_textEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit ExpressNum_textEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton ok_simpleButton;
        private DevExpress.XtraEditors.SimpleButton cancel_simpleButton;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit bindingSerial_textEdit;
        private DevExpress.XtraEditors.TextEdit bindingRepairOrders_textEdit;
        private DevExpress.XtraEditors.SimpleButton download_simpleButton;
        private DevExpress.XtraEditors.SimpleButton upload_simpleButton;
        private DevExpress.XtraEditors.LabelControl tip_labelControl;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ComboBox Person_comboBox;
        private DevExpress.XtraEditors.SimpleButton edit_simpleButton;
        private System.Windows.Forms.ComboBox Express_comboBoxEdit;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
    }
}
