/*
 * A reusable user control that searches devices by keyword into a read-only grid. Double-clicking
 * a row raises RowDoubleClick with that row's object, so the hosting form decides what to do with
 * the chosen device. Init clears the search box and runs the search, which loads every device.
 */
using System;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.DeviceBLLs;

namespace SYLERO.CarManager.Client.PublicCtl
{
    /// <summary>
    /// 物料列表：按关键字查询物料，双击行把物料交给订阅者
    /// </summary>
    public class DeviceList : XtraUserControl
    {
        /// <summary>
        /// 双击行委托
        /// </summary>
        public delegate void RowDoubleClickHandel(object obj);

        /// <summary>
        /// 双击行事件，参数为该行的物料
        /// </summary>
        public event RowDoubleClickHandel RowDoubleClick;

        public DeviceList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载全部物料
        /// </summary>
        public void Init()
        {
            textEdit_Search.Text = "";
            // This reuses the search handler, which ignores its sender and event arguments.
            simpleButton_Search_Click(null, null);
        }

        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            int total;
            // Page 1 with size int.MaxValue returns every match in one page; the total is not
            // used.
            gridControl.DataSource = new DeviceTypBll().QueryByKeyWord(1, int.MaxValue, textEdit_Search.Text.Trim(), 0, out total);
        }

        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            // The focused row is null when the grid is empty, and then no event is raised.
            object row = gridView.GetFocusedRow();
            // The event is raised only when some handler is subscribed.
            if (row != null && RowDoubleClick != null)
                RowDoubleClick(row);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit_Search);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(360, 36);
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Location = new System.Drawing.Point(6, 8);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Size = new System.Drawing.Size(200, 20);
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Location = new System.Drawing.Point(212, 6);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(60, 24);
            this.simpleButton_Search.Text = "查询";
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridColumn_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_No.Caption = "物料编码";
            this.gridColumn_No.FieldName = "No";
            this.gridColumn_No.VisibleIndex = 0;
            this.gridColumn_Name.Caption = "物料名称";
            this.gridColumn_Name.FieldName = "Name";
            this.gridColumn_Name.VisibleIndex = 1;
            this.gridColumn_Model.Caption = "规格型号";
            this.gridColumn_Model.FieldName = "Model";
            this.gridColumn_Model.VisibleIndex = 2;
            this.gridColumn_Unit.Caption = "单位";
            this.gridColumn_Unit.FieldName = "Unit";
            this.gridColumn_Unit.VisibleIndex = 3;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_No, this.gridColumn_Name, this.gridColumn_Model, this.gridColumn_Unit});
            // 
            // DeviceList
            // 
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl1);
            this.Name = "DeviceList";
            this.Size = new System.Drawing.Size(360, 500);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Model;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unit;
    }
}
