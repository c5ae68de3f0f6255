namespace SYLERO.CarManager.Client.DeviceForm {
    partial class DeviceDetailForm {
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceDetailForm));
            this.simpleButton_sure = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.download_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.upload_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textEdit_SellName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SellModel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Assembly = new System.Windows.Forms.ComboBox();
            this.labelControl_Assembly = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Type1 = new System.Windows.Forms.ComboBox();
            this.labelControl11_1 = new DevExpress.XtraEditors.LabelControl();
            this.materialType_comboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_FactoryName = new System.Windows.Forms.ComboBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.richTextBox_Main = new System.Windows.Forms.RichTextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_del = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_add = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Location = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Unit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Brand = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_describe = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_model = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_no = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SellName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SellModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_describe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_name.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButton_sure
            // 
            this.simpleButton_sure.Location = new System.Drawing.Point(260, 380);
            this.simpleButton_sure.Name = "simpleButton_sure";
            this.simpleButton_sure.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_sure.TabIndex = 9;
            this.simpleButton_sure.Text = "确定(&S)";
            this.simpleButton_sure.Click += new System.EventHandler(this.simpleButton_sure_Click);
            // 
            // simpleButton_cancel
            // 
            this.simpleButton_cancel.Location = new System.Drawing.Point(365, 380);
            this.simpleButton_cancel.Name = "simpleButton_cancel";
            this.simpleButton_cancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_cancel.TabIndex = 10;
            this.simpleButton_cancel.Text = "关闭(&C)";
            this.simpleButton_cancel.Click += new System.EventHandler(this.simpleButton_cancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.download_simpleButton);
            this.panel1.Controls.Add(this.upload_simpleButton);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textEdit_SellName);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.textEdit_SellModel);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.comboBox_Assembly);
            this.panel1.Controls.Add(this.labelControl_Assembly);
            this.panel1.Controls.Add(this.comboBox_Type1);
            this.panel1.Controls.Add(this.labelControl11_1);
            this.panel1.Controls.Add(this.materialType_comboBox);
            this.panel1.Controls.Add(this.comboBox_FactoryName);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.richTextBox_Main);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.simpleButton_del);
            this.panel1.Controls.Add(this.simpleButton_add);
            this.panel1.Controls.Add(this.textEdit_Location);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.textEdit_Unit);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.textEdit_Brand);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.textEdit_describe);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.textEdit_model);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.textEdit_no);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.textEdit_name);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(688, 371);
            this.panel1.TabIndex = 0;
            // 
            // download_simpleButton
            // 
            this.download_simpleButton.Location = new System.Drawing.Point(560, 342);
            this.download_simpleButton.Name = "download_simpleButton";
            this.download_simpleButton.Size = new System.Drawing.Size(75, 23);
            this.download_simpleButton.TabIndex = 50;
            this.download_simpleButton.Text = "下载";
            this.download_simpleButton.Click += new System.EventHandler(this.download_simpleButton_Click);
            // 
            // upload_simpleButton
            // 
            this.upload_simpleButton.Location = new System.Drawing.Point(479, 342);
            this.upload_simpleButton.Name = "upload_simpleButton";
            this.upload_simpleButton.Size = new System.Drawing.Size(75, 23);
            this.upload_simpleButton.TabIndex = 50;
            this.upload_simpleButton.Text = "上传";
            this.upload_simpleButton.Click += new System.EventHandler(this.upload_simpleButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 346);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 14);
            this.label1.TabIndex = 49;
            this.label1.Text = "技术规格书附件：";
            // 
            // textEdit_SellName
            // 
            this.textEdit_SellName.Location = new System.Drawing.Point(87, 101);
            this.textEdit_SellName.Name = "textEdit_SellName";
            this.textEdit_SellName.Size = new System.Drawing.Size(205, 20);
            this.textEdit_SellName.TabIndex = 5;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 104);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 48;
            this.labelControl11.Text = "销售名称";
            // 
            // textEdit_SellModel
            // 
            this.textEdit_SellModel.Location = new System.Drawing.Point(401, 101);
            this.textEdit_SellModel.Name = "textEdit_SellModel";
            this.textEdit_SellModel.Size = new System.Drawing.Size(205, 20);
            this.textEdit_SellModel.TabIndex = 6;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(334, 104);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 47;
            this.labelControl12.Text = "销售型号";
            // 
            // comboBox_Assembly
            // 
            this.comboBox_Assembly.FormattingEnabled = true;
            this.comboBox_Assembly.Location = new System.Drawing.Point(401, 211);
            this.comboBox_Assembly.Name = "comboBox_Assembly";
            this.comboBox_Assembly.Size = new System.Drawing.Size(205, 22);
            this.comboBox_Assembly.TabIndex = 13;
            this.comboBox_Assembly.Visible = false;
            // 
            // labelControl_Assembly
            // 
            this.labelControl_Assembly.Location = new System.Drawing.Point(334, 214);
            this.labelControl_Assembly.Name = "labelControl_Assembly";
            this.labelControl_Assembly.Size = new System.Drawing.Size(48, 14);
            this.labelControl_Assembly.TabIndex = 45;
            this.labelControl_Assembly.Text = "所属组件";
            this.labelControl_Assembly.Visible = false;
            // 
            // comboBox_Type1
            // 
            this.comboBox_Type1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Type1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Type1.FormattingEnabled = true;
            this.comboBox_Type1.Items.AddRange(new object[] {
            "一般物料",
            "组件",
            "子件"});
            this.comboBox_Type1.Location = new System.Drawing.Point(87, 211);
            this.comboBox_Type1.Name = "comboBox_Type1";
            this.comboBox_Type1.Size = new System.Drawing.Size(205, 22);
            this.comboBox_Type1.TabIndex = 12;
            this.comboBox_Type1.Visible = false;
            this.comboBox_Type1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Type_SelectedIndexChanged);
            // 
            // labelControl11_1
            // 
            this.labelControl11_1.Location = new System.Drawing.Point(20, 214);
            this.labelControl11_1.Name = "labelControl11_1";
            this.labelControl11_1.Size = new System.Drawing.Size(48, 14);
            this.labelControl11_1.TabIndex = 43;
            this.labelControl11_1.Text = "物料种类";
            this.labelControl11_1.Visible = false;
            // 
            // materialType_comboBox
            // 
            this.materialType_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.materialType_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.materialType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.materialType_comboBox.FormattingEnabled = true;
            this.materialType_comboBox.Items.AddRange(new object[] {
            "专I类",
            "专II类"});
            this.materialType_comboBox.Location = new System.Drawing.Point(401, 156);
            this.materialType_comboBox.Name = "materialType_comboBox";
            this.materialType_comboBox.Size = new System.Drawing.Size(205, 22);
            this.materialType_comboBox.TabIndex = 9;
            // 
            // comboBox_FactoryName
            // 
            this.comboBox_FactoryName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_FactoryName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_FactoryName.FormattingEnabled = true;
            this.comboBox_FactoryName.Location = new System.Drawing.Point(87, 156);
            this.comboBox_FactoryName.Name = "comboBox_FactoryName";
            this.comboBox_FactoryName.Size = new System.Drawing.Size(205, 22);
            this.comboBox_FactoryName.TabIndex = 10;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 159);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 39;
            this.labelControl10.Text = "制造厂商";
            // 
            // richTextBox_Main
            // 
            this.richTextBox_Main.Location = new System.Drawing.Point(87, 259);
            this.richTextBox_Main.MaxLength = 500;
            this.richTextBox_Main.Name = "richTextBox_Main";
            this.richTextBox_Main.Size = new System.Drawing.Size(519, 75);
            this.richTextBox_Main.TabIndex = 14;
            this.richTextBox_Main.Text = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 239);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "关键技术参数";
            // 
            // simpleButton_del
            // 
            this.simpleButton_del.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.simpleButton_del.Appearance.Options.UseFont = true;
            this.simpleButton_del.Location = new System.Drawing.Point(642, 181);
            this.simpleButton_del.Name = "simpleButton_del";
            this.simpleButton_del.Size = new System.Drawing.Size(24, 24);
            this.simpleButton_del.TabIndex = 35;
            this.simpleButton_del.Text = "-";
            this.simpleButton_del.Click += new System.EventHandler(this.simpleButton_del_Click);
            // 
            // simpleButton_add
            // 
            this.simpleButton_add.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.simpleButton_add.Appearance.Options.UseFont = true;
            this.simpleButton_add.Location = new System.Drawing.Point(612, 181);
            this.simpleButton_add.Name = "simpleButton_add";
            this.simpleButton_add.Size = new System.Drawing.Size(24, 24);
            this.simpleButton_add.TabIndex = 35;
            this.simpleButton_add.Text = "+";
            this.simpleButton_add.Click += new System.EventHandler(this.simpleButton_add_Click);
            // 
            // textEdit_Location
            // 
            this.textEdit_Location.Location = new System.Drawing.Point(401, 183);
            this.textEdit_Location.Name = "textEdit_Location";
            this.textEdit_Location.Size = new System.Drawing.Size(205, 20);
            this.textEdit_Location.TabIndex = 11;
            this.textEdit_Location.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(334, 186);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 33;
            this.labelControl9.Text = "物料位置";
            this.labelControl9.Visible = false;
            // 
            // textEdit_Unit
            // 
            this.textEdit_Unit.Location = new System.Drawing.Point(401, 128);
            this.textEdit_Unit.Name = "textEdit_Unit";
            this.textEdit_Unit.Size = new System.Drawing.Size(205, 20);
            this.textEdit_Unit.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(334, 131);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Text = "计量单位";
            // 
            // textEdit_Brand
            // 
            this.textEdit_Brand.Location = new System.Drawing.Point(87, 75);
            this.textEdit_Brand.Name = "textEdit_Brand";
            this.textEdit_Brand.Size = new System.Drawing.Size(205, 20);
            this.textEdit_Brand.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = "物料品牌";
            // 
            // textEdit_describe
            // 
            this.textEdit_describe.Location = new System.Drawing.Point(87, 128);
            this.textEdit_describe.Name = "textEdit_describe";
            this.textEdit_describe.Size = new System.Drawing.Size(205, 20);
            this.textEdit_describe.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(334, 159);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 14;
            this.labelControl13.Text = "物资类别";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 131);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "物料描述";
            // 
            // textEdit_model
            // 
            this.textEdit_model.Location = new System.Drawing.Point(401, 75);
            this.textEdit_model.Name = "textEdit_model";
            this.textEdit_model.Size = new System.Drawing.Size(205, 20);
            this.textEdit_model.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(334, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "物料型号";
            // 
            // textEdit_no
            // 
            this.textEdit_no.Location = new System.Drawing.Point(87, 49);
            this.textEdit_no.Name = "textEdit_no";
            this.textEdit_no.Size = new System.Drawing.Size(205, 20);
            this.textEdit_no.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 52);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "物料编码";
            // 
            // textEdit_name
            // 
            this.textEdit_name.Location = new System.Drawing.Point(401, 49);
            this.textEdit_name.Name = "textEdit_name";
            this.textEdit_name.Size = new System.Drawing.Size(205, 20);
            this.textEdit_name.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(334, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "物料名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(319, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "物料信息";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panel1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(688, 374);
            this.xtraScrollableControl1.TabIndex = 11;
            // 
            // DeviceDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 415);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.simpleButton_cancel);
            this.Controls.Add(this.simpleButton_sure);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " 物料信息";
            this.Load += new System.EventHandler(this.DeviceDetailForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SellName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SellModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_describe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_name.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButton_sure;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cancel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton_del;
        private DevExpress.XtraEditors.SimpleButton simpleButton_add;
        private DevExpress.XtraEditors.TextEdit textEdit_Location;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit_Unit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit_describe;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_no;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.RichTextBox richTextBox_Main;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_model;
        private DevExpress.XtraEditors.TextEdit textEdit_name;
        private System.Windows.Forms.ComboBox comboBox_FactoryName;
        private System.Windows.Forms.ComboBox comboBox_Type1;
        private DevExpress.XtraEditors.LabelControl labelControl11_1;
        private System.Windows.Forms.ComboBox comboBox_Assembly;
        private DevExpress.XtraEditors.LabelControl labelControl_Assembly;
        private DevExpress.XtraEditors.TextEdit textEdit_SellName;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_SellModel;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.ComboBox materialType_comboBox;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton download_simpleButton;
        private DevExpress.XtraEditors.SimpleButton upload_simpleButton;
    }
}
