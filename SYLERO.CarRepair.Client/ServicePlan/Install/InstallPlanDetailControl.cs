/*
 * Builds extra detail panels for an install plan on top of the yearly inspection control, one for
 * a group's equipment and one for its parameters. Both pass the group name, its list and their
 * columns to CreatListGroupBox. That method binds the list to a new grid inside a group box and
 * wraps it in a panel docked to the top, sized by the row count. Callers add the returned panels
 * themselves.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Client.ServicePlan.YearlyInspection;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Client.ServicePlan.Install
{
    /// <summary>
    /// 安装计划详细信息控件：基础信息与任务组同年检计划，另有设备组、参数组
    /// </summary>
    public class InstallPlanDetailControl : YearlyInspectionControl
    {
        /// <summary>
        /// 创建设备组
        /// </summary>
        public Panel CreatEquipMentGroupBox(PlanGroupInfo planGroup)
        {
            // Each call creates new columns through the helper, so no column object is shared
            // between grids.
            return CreatListGroupBox(planGroup.Name, planGroup.PlatformEquipmentInfos,
                CommonControlHelper.Instance.CreateGridColumn("设备部件名称", "Name"), CommonControlHelper.Instance.CreateGridColumn("物料编号", "No"),
                CommonControlHelper.Instance.CreateGridColumn("型号", "Model"), CommonControlHelper.Instance.CreateGridColumn("序列号", "SerialNumber"),
                CommonControlHelper.Instance.CreateGridColumn("参数规格", "MainParameter"));
        }

        /// <summary>
        /// 创建参数组
        /// </summary>
        public Panel CreatParamGroupBox(PlanGroupInfo planGroup, PlanStatus status)
        {
            return CreatListGroupBox(planGroup.Name, planGroup.PlatformParameterInfos,
                CommonControlHelper.Instance.CreateGridColumn("产品名称", "ProductionSystemName"), CommonControlHelper.Instance.CreateGridColumn("设备名称", "EquipmentName"),
                CommonControlHelper.Instance.CreateGridColumn("参数名称", "ItemName"), CommonControlHelper.Instance.CreateGridColumn("参数值", "ItemValue"),
                CommonControlHelper.Instance.CreateGridColumn("备注", "Remark"));
        }

        private Panel CreatListGroupBox(string name, IList list, params GridColumn[] columns)
        {
            GroupControl groupBox = CommonControlHelper.Instance.CreateGroupBox(name, 0, 0, 150, DockStyle.Fill);
            var gridView = CommonControlHelper.Instance.CreatGridView();
            var gridControl = CommonControlHelper.Instance.CreatGridControl(gridView);
            gridView.Columns.AddRange(columns);
            gridControl.DataSource = list;
            groupBox.Controls.Add(gridControl);
            // Height grows with the rows but never drops below 150: 10 rows give (10 + 1) * 21 +
            // 27 = 258, while 3 rows give 111 and so become 150.
            Panel panel = CommonControlHelper.Instance.CreatPanel(System.Math.Max(150, (list.Count + 1) * 21 + 27), DockStyle.Top);
            panel.Controls.Add(groupBox);
            return panel;
        }
    }
}
