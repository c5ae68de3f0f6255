namespace SYLERO.CarManager.Client.PublicCtl
{
    partial class PageCtrl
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label_TotalPage = new DevExpress.XtraEditors.LabelControl();
            this.text_PageIndex = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pageSizeCombox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lable_PageSize = new DevExpress.XtraEditors.LabelControl();
            this.ExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.lable_TotalCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_PageIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSizeCombox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label_TotalPage);
            this.panelControl1.Controls.Add(this.text_PageIndex);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.pageSizeCombox);
            this.panelControl1.Controls.Add(this.lable_PageSize);
            this.panelControl1.Controls.Add(this.ExportExcel);
            this.panelControl1.Controls.Add(this.dataNavigator1);
            this.panelControl1.Controls.Add(this.lable_TotalCount);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(725, 25);
            this.panelControl1.TabIndex = 2;
            // 
            // label_TotalPage
            // 
            this.label_TotalPage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_TotalPage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_TotalPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_TotalPage.Location = new System.Drawing.Point(269, 2);
            this.label_TotalPage.Name = "label_TotalPage";
            this.label_TotalPage.Size = new System.Drawing.Size(19, 21);
            this.label_TotalPage.TabIndex = 12;
            this.label_TotalPage.Text = "/0";
            // 
            // text_PageIndex
            // 
            this.text_PageIndex.Dock = System.Windows.Forms.DockStyle.Left;
            this.text_PageIndex.EditValue = "1";
            this.text_PageIndex.Location = new System.Drawing.Point(239, 2);
            this.text_PageIndex.Name = "text_PageIndex";
            this.text_PageIndex.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.text_PageIndex.Properties.Mask.EditMask = "########0";
            this.text_PageIndex.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.text_PageIndex.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.text_PageIndex.Size = new System.Drawing.Size(30, 20);
            this.text_PageIndex.TabIndex = 11;
            this.text_PageIndex.TextChanged += new System.EventHandler(this.text_PageIndex_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(167, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 21);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "条，当前页：";
            // 
            // pageSizeCombox
            // 
            this.pageSizeCombox.Dock = System.Windows.Forms.DockStyle.Left;
            this.pageSizeCombox.EditValue = "25";
            this.pageSizeCombox.Location = new System.Drawing.Point(117, 2);
            this.pageSizeCombox.Name = "pageSizeCombox";
            this.pageSizeCombox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pageSizeCombox.Properties.Items.AddRange(new object[] {
            "25",
            "30",
            "50",
            "100"});
            this.pageSizeCombox.Size = new System.Drawing.Size(50, 20);
            this.pageSizeCombox.TabIndex = 9;
            this.pageSizeCombox.SelectedValueChanged += new System.EventHandler(this.pageSizeCombox_SelectedValueChanged);
            // 
            // lable_PageSize
            // 
            this.lable_PageSize.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lable_PageSize.Dock = System.Windows.Forms.DockStyle.Left;
            this.lable_PageSize.Location = new System.Drawing.Point(93, 2);
            this.lable_PageSize.Name = "lable_PageSize";
            this.lable_PageSize.Size = new System.Drawing.Size(24, 21);
            this.lable_PageSize.TabIndex = 8;
            this.lable_PageSize.Text = "每页";
            // 
            // ExportExcel
            // 
            this.ExportExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ExportExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExportExcel.Location = new System.Drawing.Point(648, 2);
            this.ExportExcel.Name = "ExportExcel";
            this.ExportExcel.Size = new System.Drawing.Size(75, 21);
            this.ExportExcel.TabIndex = 7;
            this.ExportExcel.Text = "导出";
            this.ExportExcel.Visible = false;
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dataNavigator1.Buttons.Append.Visible = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.First.Visible = false;
            this.dataNavigator1.Buttons.Last.Visible = false;
            this.dataNavigator1.Buttons.Next.Visible = false;
            this.dataNavigator1.Buttons.NextPage.Visible = false;
            this.dataNavigator1.Buttons.Prev.Visible = false;
            this.dataNavigator1.Buttons.PrevPage.Visible = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "", 0),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 2, true, true, "", 1),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 3, true, true, "", 2),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", 3)});
            this.dataNavigator1.Location = new System.Drawing.Point(324, 2);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(172, 21);
            this.dataNavigator1.TabIndex = 6;
            this.dataNavigator1.Text = "dataNavigator1";
            this.dataNavigator1.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.dataNavigator1_ButtonClick);
            // 
            // lable_TotalCount
            // 
            this.lable_TotalCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lable_TotalCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lable_TotalCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lable_TotalCount.Location = new System.Drawing.Point(2, 2);
            this.lable_TotalCount.Name = "lable_TotalCount";
            this.lable_TotalCount.Size = new System.Drawing.Size(91, 21);
            this.lable_TotalCount.TabIndex = 0;
            this.lable_TotalCount.Text = "共0条记录";
            // 
            // PageCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelControl1);
            this.Name = "PageCtrl";
            this.Size = new System.Drawing.Size(725, 25);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_PageIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSizeCombox.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DevExpress.XtraEditors.LabelControl lable_TotalCount;
        private DevExpress.XtraEditors.SimpleButton ExportExcel;
        private DevExpress.XtraEditors.LabelControl lable_PageSize;
        private DevExpress.XtraEditors.LabelControl label_TotalPage;
        private DevExpress.XtraEditors.TextEdit text_PageIndex;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit pageSizeCombox;
    }
}
