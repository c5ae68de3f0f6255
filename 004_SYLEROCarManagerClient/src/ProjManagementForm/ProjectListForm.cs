using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.ProjManagementForm
{
    /// <summary>
    /// 项目管理
    /// </summary>
    public class ProjectListForm : ListForm
    {
        private ProjectManagementBLL _projectManagementBLL = new ProjectManagementBLL();

        public ProjectListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _projectManagementBLL.QueryByKeyword(pageIndex, pageSize, keyword, out total);
        }

        protected override void AddNew()
        {
            new ProjectDetailForm(new ProjectManagementInfo()).ShowDialog();
        }

        protected override void Edit(object row)
        {
            new ProjectDetailForm((ProjectManagementInfo)row).ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _projectManagementBLL.DeleteProj(rows.Cast<ProjectManagementInfo>().ToList());
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            this.gridColumn_ProjectNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PersonInCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PartmentInCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectEndtime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProjectNo.Caption = "项目编号";
            this.gridColumn_ProjectNo.FieldName = "ProjectNo";
            this.gridColumn_ProjectNo.VisibleIndex = 0;
            this.gridColumn_ProjectName.Caption = "项目名称";
            this.gridColumn_ProjectName.FieldName = "ProjectName";
            this.gridColumn_ProjectName.VisibleIndex = 1;
            this.gridColumn_ProjectType.Caption = "项目类型";
            this.gridColumn_ProjectType.FieldName = "ProjectType";
            this.gridColumn_ProjectType.VisibleIndex = 2;
            this.gridColumn_PersonInCharge.Caption = "负责人";
            this.gridColumn_PersonInCharge.FieldName = "PersonInCharge";
            this.gridColumn_PersonInCharge.VisibleIndex = 3;
            this.gridColumn_PartmentInCharge.Caption = "负责部门";
            this.gridColumn_PartmentInCharge.FieldName = "PartmentInCharge";
            this.gridColumn_PartmentInCharge.VisibleIndex = 4;
            this.gridColumn_ProjectStartTime.Caption = "开始日期";
            this.gridColumn_ProjectStartTime.FieldName = "ProjectStartTime";
            this.gridColumn_ProjectStartTime.VisibleIndex = 5;
            this.gridColumn_ProjectEndtime.Caption = "结束日期";
            this.gridColumn_ProjectEndtime.FieldName = "ProjectEndtime";
            this.gridColumn_ProjectEndtime.VisibleIndex = 6;
            this.gridColumn_ProjectStatus.Caption = "状态";
            this.gridColumn_ProjectStatus.FieldName = "ProjectStatus";
            this.gridColumn_ProjectStatus.VisibleIndex = 7;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ProjectNo, this.gridColumn_ProjectName, this.gridColumn_ProjectType, this.gridColumn_PersonInCharge, this.gridColumn_PartmentInCharge, this.gridColumn_ProjectStartTime, this.gridColumn_ProjectEndtime, this.gridColumn_ProjectStatus});
            this.Name = "ProjectListForm";
            this.Text = "项目管理";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PersonInCharge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PartmentInCharge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectEndtime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProjectStatus;
    }
}
