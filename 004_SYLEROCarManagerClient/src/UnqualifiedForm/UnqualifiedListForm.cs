using System.Collections;
using SYLERO.CarManager.BLL.UnqualifiedInfoBLLs;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.UnqualifiedForm
{
    /// <summary>
    /// 部件质量问题：按关键字查询，修改打开处理窗口
    /// </summary>
    public class UnqualifiedListForm : ListForm
    {
        private UnqualifiedInfoBLL _unqualifiedInfoBLL = new UnqualifiedInfoBLL();

        public UnqualifiedListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _unqualifiedInfoBLL.GetUnqualifiedInfosByPage(pageIndex, pageSize, keyword, out total);
        }

        protected override void Edit(object row)
        {
            new UnqualifiedDetailForm(_unqualifiedInfoBLL.GetUnqualifiedInfoById(((UnqualifiedInfo)row).Id)).ShowDialog();
        }

        private void InitializeComponent()
        {
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Delete.Visible = false;
            this.simpleButton_Edit.Text = "处理";
            this.gridColumn_DeviceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FactoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_QulityContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_StatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DelContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_QualityInspectorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CreateDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DeviceNo.Caption = "物料编码";
            this.gridColumn_DeviceNo.FieldName = "DeviceNo";
            this.gridColumn_DeviceNo.VisibleIndex = 0;
            this.gridColumn_DeviceName.Caption = "物料名称";
            this.gridColumn_DeviceName.FieldName = "DeviceName";
            this.gridColumn_DeviceName.VisibleIndex = 1;
            this.gridColumn_DeviceModel.Caption = "规格型号";
            this.gridColumn_DeviceModel.FieldName = "DeviceModel";
            this.gridColumn_DeviceModel.VisibleIndex = 2;
            this.gridColumn_FactoryName.Caption = "厂商";
            this.gridColumn_FactoryName.FieldName = "FactoryName";
            this.gridColumn_FactoryName.VisibleIndex = 3;
            this.gridColumn_Num.Caption = "数量";
            this.gridColumn_Num.FieldName = "Num";
            this.gridColumn_Num.VisibleIndex = 4;
            this.gridColumn_QulityContent.Caption = "质量问题";
            this.gridColumn_QulityContent.FieldName = "QulityContent";
            this.gridColumn_QulityContent.VisibleIndex = 5;
            this.gridColumn_StatusStr.Caption = "状态";
            this.gridColumn_StatusStr.FieldName = "StatusStr";
            this.gridColumn_StatusStr.VisibleIndex = 6;
            this.gridColumn_DelContent.Caption = "处理意见";
            this.gridColumn_DelContent.FieldName = "DelContent";
            this.gridColumn_DelContent.VisibleIndex = 7;
            this.gridColumn_QualityInspectorName.Caption = "质检员";
            this.gridColumn_QualityInspectorName.FieldName = "QualityInspectorName";
            this.gridColumn_QualityInspectorName.VisibleIndex = 8;
            this.gridColumn_CreateDateTime.Caption = "日期";
            this.gridColumn_CreateDateTime.FieldName = "CreateDateTime";
            this.gridColumn_CreateDateTime.VisibleIndex = 9;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DeviceNo, this.gridColumn_DeviceName, this.gridColumn_DeviceModel, this.gridColumn_FactoryName, this.gridColumn_Num, this.gridColumn_QulityContent, this.gridColumn_StatusStr, this.gridColumn_DelContent, this.gridColumn_QualityInspectorName, this.gridColumn_CreateDateTime});
            this.Name = "UnqualifiedListForm";
            this.Text = "部件质量问题";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceModel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FactoryName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QulityContent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StatusStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DelContent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QualityInspectorName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CreateDateTime;
    }
}
