using System;
using System.Collections;
using SYLERO.CarManager.BLL.StatisticsBLLS;
using SYLERO.CarManager.Client.PublicCtl;

namespace SYLERO.CarManager.Client.StatisticsForm
{
    /// <summary>
    /// 根据项目任务书编号统计出库物料：下拉框选择任务书编号后查询
    /// </summary>
    public class StaticProjectTaskNoForm : ListForm
    {
        private DeviceInOutStatisticsBll _statisticsBll = new DeviceInOutStatisticsBll();

        public StaticProjectTaskNoForm()
        {
            InitializeComponent();
            _statisticsBll.GetProjectTaskNos().ForEach(no => comboBoxEdit_TaskNo.Properties.Items.Add(new TaskNoInfo { Name = no }));
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _statisticsBll.GetOutDebicesStatisticByProductionNo(pageIndex, pageSize, keyword, out total);
        }

        private void comboBoxEdit_TaskNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            var taskNo = comboBoxEdit_TaskNo.SelectedItem as TaskNoInfo;
            textEdit_Search.Text = taskNo == null ? "" : taskNo.Name;
        }

        private void InitializeComponent()
        {
            this.comboBoxEdit_TaskNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Edit.Visible = false;
            this.simpleButton_Delete.Visible = false;
            // 
            // comboBoxEdit_TaskNo
            // 
            this.comboBoxEdit_TaskNo.DisplayMember = "Name";
            this.comboBoxEdit_TaskNo.Location = new System.Drawing.Point(400, 10);
            this.comboBoxEdit_TaskNo.Name = "comboBoxEdit_TaskNo";
            this.comboBoxEdit_TaskNo.Size = new System.Drawing.Size(200, 20);
            this.comboBoxEdit_TaskNo.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_TaskNo_SelectedIndexChanged);
            this.panelControl_Top.Controls.Add(this.comboBoxEdit_TaskNo);
            this.gridColumn_ProductionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProductionNo.Caption = "任务书编号";
            this.gridColumn_ProductionNo.FieldName = "ProductionNo";
            this.gridColumn_ProductionNo.VisibleIndex = 0;
            this.gridColumn_ProjectName.Caption = "项目名称";
            this.gridColumn_ProjectName.FieldName = "ProjectName";
            this.gridColumn_ProjectName.VisibleIndex = 1;
            this.gridColumn_DeviceCode.Caption = "物料编码";
            this.gridColumn_DeviceCode.FieldName = "DeviceCode";
            this.gridColumn_DeviceCode.VisibleIndex = 2;
            this.gridColumn_DeviceName.Caption = "物料名称";
            this.gridColumn_DeviceName.FieldName = "DeviceName";
            this.gridColumn_DeviceName.VisibleIndex = 3;
            this.gridColumn_Model.Caption = "规格型号";
            this.gridColumn_Model.FieldName = "Model";
            this.gridColumn_Model.VisibleIndex = 4;
            this.gridColumn_DeviceType.Caption = "物料类型";
            this.gridColumn_DeviceType.FieldName = "DeviceType";
            this.gridColumn_DeviceType.VisibleIndex = 5;
            this.gridColumn_Num.Caption = "数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.VisibleIndex = 6;
            this.gridColumn_Unite.Caption = "单位";
            this.gridColumn_Unite.FieldName = "Unite";
            this.gridColumn_Unite.VisibleIndex = 7;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ProductionNo, this.gridColumn_ProjectName, this.gridColumn_DeviceCode, this.gridColumn_DeviceName, this.gridColumn_Model, this.gridColumn_DeviceType, this.gridColumn_Num, this.gridColumn_Unite});
            this.Name = "StaticProjectTaskNoForm";
            this.Text = "根据项目任务书编号统计出库物料";
        }

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_TaskNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProductionNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Model;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unite;
    }
}
