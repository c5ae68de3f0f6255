namespace SYLERO.CarManager.Client.StorageListForm.Return
{
    partial class ReturnMainForm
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnMainForm));
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Submit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.label_RebackResson = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Print = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_Device = new System.Windows.Forms.TextBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_BorrowDevice = new DevExpress.XtraGrid.GridControl();
            this.gridView_BoorwDevice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_DeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ReturnNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.returnInfoControl1 = new SYLERO.CarManager.Client.BorrowDeviceForm.Return.ReturnInfoControl();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BorrowDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BoorwDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Location = new System.Drawing.Point(439, 5);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(75, 40);
            this.simpleButton_Save.TabIndex = 3;
            this.simpleButton_Save.Text = "保存(&S)";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // simpleButton_Submit
            // 
            this.simpleButton_Submit.Location = new System.Drawing.Point(531, 5);
            this.simpleButton_Submit.Name = "simpleButton_Submit";
            this.simpleButton_Submit.Size = new System.Drawing.Size(75, 40);
            this.simpleButton_Submit.TabIndex = 3;
            this.simpleButton_Submit.Text = "提交(&U)";
            this.simpleButton_Submit.Click += new System.EventHandler(this.simpleButton_Submit_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(622, 5);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 40);
            this.simpleButton_Cancel.TabIndex = 3;
            this.simpleButton_Cancel.Text = "取消(&C)";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // label_RebackResson
            // 
            this.label_RebackResson.Location = new System.Drawing.Point(12, 18);
            this.label_RebackResson.Name = "label_RebackResson";
            this.label_RebackResson.Size = new System.Drawing.Size(48, 14);
            this.label_RebackResson.TabIndex = 4;
            this.label_RebackResson.Text = "打回原因";
            this.label_RebackResson.Visible = false;
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Location = new System.Drawing.Point(985, 15);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Export.TabIndex = 6;
            this.simpleButton_Export.Text = "导出(&E)";
            this.simpleButton_Export.Visible = false;
            this.simpleButton_Export.Click += new System.EventHandler(this.simpleButton_Export_Click);
            // 
            // simpleButton_Print
            // 
            this.simpleButton_Print.Location = new System.Drawing.Point(1066, 14);
            this.simpleButton_Print.Name = "simpleButton_Print";
            this.simpleButton_Print.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Print.TabIndex = 5;
            this.simpleButton_Print.Text = "打印(&P)";
            this.simpleButton_Print.Visible = false;
            this.simpleButton_Print.Click += new System.EventHandler(this.simpleButton_Print_Click);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Print);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Export);
            this.splitContainerControl2.Panel2.Controls.Add(this.label_RebackResson);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Cancel);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Submit);
            this.splitContainerControl2.Panel2.Controls.Add(this.simpleButton_Save);
            this.splitContainerControl2.Panel2.MinSize = 50;
            this.splitContainerControl2.Panel2.Text = "Panel_Bottom";
            this.splitContainerControl2.Size = new System.Drawing.Size(1342, 620);
            this.splitContainerControl2.SplitterPosition = 54;
            this.splitContainerControl2.TabIndex = 2;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl1.Panel1.MinSize = 400;
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(10);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.returnInfoControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1342, 561);
            this.splitContainerControl1.SplitterPosition = 508;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(10, 10);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.simpleButton1);
            this.splitContainerControl3.Panel1.Controls.Add(this.textBox_Device);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(484, 537);
            this.splitContainerControl3.SplitterPosition = 44;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(227, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "查询";
            // 
            // textBox_Device
            // 
            this.textBox_Device.Location = new System.Drawing.Point(14, 10);
            this.textBox_Device.Name = "textBox_Device";
            this.textBox_Device.Size = new System.Drawing.Size(205, 22);
            this.textBox_Device.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl_BorrowDevice);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(484, 488);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "借料信息";
            // 
            // gridControl_BorrowDevice
            // 
            this.gridControl_BorrowDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.cardView1;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_BorrowDevice.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_BorrowDevice.Location = new System.Drawing.Point(2, 21);
            this.gridControl_BorrowDevice.MainView = this.gridView_BoorwDevice;
            this.gridControl_BorrowDevice.Name = "gridControl_BorrowDevice";
            this.gridControl_BorrowDevice.Size = new System.Drawing.Size(480, 465);
            this.gridControl_BorrowDevice.TabIndex = 1;
            this.gridControl_BorrowDevice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BoorwDevice,
            this.cardView1});
            this.gridControl_BorrowDevice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_BorrowDevice_MouseDoubleClick);
            // 
            // gridView_BoorwDevice
            // 
            this.gridView_BoorwDevice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DeviceNo,
            this.gridColumn_DeviceName,
            this.gridColumn_DeviceModel,
            this.gridColumn_Num,
            this.gridColumn_ReturnNum,
            this.gridColumn_Unit});
            this.gridView_BoorwDevice.GridControl = this.gridControl_BorrowDevice;
            this.gridView_BoorwDevice.Name = "gridView_BoorwDevice";
            this.gridView_BoorwDevice.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_BoorwDevice.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridView_BoorwDevice.OptionsMenu.EnableColumnMenu = false;
            this.gridView_BoorwDevice.OptionsMenu.EnableFooterMenu = false;
            this.gridView_BoorwDevice.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_BoorwDevice.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_BoorwDevice.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_DeviceNo
            // 
            this.gridColumn_DeviceNo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DeviceNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceNo.Caption = "物料编号";
            this.gridColumn_DeviceNo.FieldName = "DeviceNo";
            this.gridColumn_DeviceNo.Name = "gridColumn_DeviceNo";
            this.gridColumn_DeviceNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceNo.Visible = true;
            this.gridColumn_DeviceNo.VisibleIndex = 0;
            // 
            // gridColumn_DeviceName
            // 
            this.gridColumn_DeviceName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DeviceName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceName.Caption = "物料名称";
            this.gridColumn_DeviceName.FieldName = "DeviceName";
            this.gridColumn_DeviceName.Name = "gridColumn_DeviceName";
            this.gridColumn_DeviceName.OptionsColumn.AllowEdit = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceName.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceName.Visible = true;
            this.gridColumn_DeviceName.VisibleIndex = 1;
            // 
            // gridColumn_DeviceModel
            // 
            this.gridColumn_DeviceModel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DeviceModel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceModel.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DeviceModel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_DeviceModel.Caption = "物料型号";
            this.gridColumn_DeviceModel.FieldName = "ModelName";
            this.gridColumn_DeviceModel.Name = "gridColumn_DeviceModel";
            this.gridColumn_DeviceModel.OptionsColumn.AllowEdit = false;
            this.gridColumn_DeviceModel.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DeviceModel.OptionsFilter.AllowFilter = false;
            this.gridColumn_DeviceModel.Visible = true;
            this.gridColumn_DeviceModel.VisibleIndex = 2;
            // 
            // gridColumn_Num
            // 
            this.gridColumn_Num.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Num.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Num.Caption = "借料数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.Name = "gridColumn_Num";
            this.gridColumn_Num.OptionsColumn.AllowEdit = false;
            this.gridColumn_Num.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Num.OptionsFilter.AllowFilter = false;
            this.gridColumn_Num.Visible = true;
            this.gridColumn_Num.VisibleIndex = 3;
            // 
            // gridColumn_ReturnNum
            // 
            this.gridColumn_ReturnNum.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ReturnNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ReturnNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ReturnNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ReturnNum.Caption = "已归还数量";
            this.gridColumn_ReturnNum.FieldName = "ReturnNum";
            this.gridColumn_ReturnNum.Name = "gridColumn_ReturnNum";
            this.gridColumn_ReturnNum.OptionsColumn.AllowEdit = false;
            this.gridColumn_ReturnNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ReturnNum.OptionsFilter.AllowFilter = false;
            this.gridColumn_ReturnNum.Visible = true;
            this.gridColumn_ReturnNum.VisibleIndex = 4;
            // 
            // gridColumn_Unit
            // 
            this.gridColumn_Unit.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Unit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Unit.Caption = "计量单位";
            this.gridColumn_Unit.FieldName = "Unit";
            this.gridColumn_Unit.Name = "gridColumn_Unit";
            this.gridColumn_Unit.OptionsColumn.AllowEdit = false;
            this.gridColumn_Unit.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Unit.OptionsFilter.AllowFilter = false;
            this.gridColumn_Unit.Visible = true;
            this.gridColumn_Unit.VisibleIndex = 5;
            // 
            // returnInfoControl1
            // 
            this.returnInfoControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.returnInfoControl1.Location = new System.Drawing.Point(0, 0);
            this.returnInfoControl1.Name = "returnInfoControl1";
            this.returnInfoControl1.Size = new System.Drawing.Size(829, 561);
            this.returnInfoControl1.TabIndex = 0;
            // 
            // cardView1
            // 
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.gridControl_BorrowDevice;
            this.cardView1.Name = "cardView1";
            // 
            // ReturnMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1342, 620);
            this.Controls.Add(this.splitContainerControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReturnMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "还料单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReturnMainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReturnMainForm_FormClosed);
            this.Load += new System.EventHandler(this.ReturnMainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BorrowDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BoorwDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Submit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.LabelControl label_RebackResson;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Print;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private SYLERO.CarManager.Client.BorrowDeviceForm.Return.ReturnInfoControl returnInfoControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private System.Windows.Forms.TextBox textBox_Device;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl gridControl_BorrowDevice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BoorwDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceModel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReturnNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unit;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
    }
}
