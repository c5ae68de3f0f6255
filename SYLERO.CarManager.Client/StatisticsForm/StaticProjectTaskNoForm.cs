/*
 * Shows outbound-material statistics by project task number in a paged grid, with the add, edit
 * and delete buttons hidden. A drop-down of task numbers is filled once, at construction. Picking
 * an item copies its number into the search box.
 */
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
            // This runs after InitializeComponent because the combo box is created there. Each
            // task number is wrapped in a TaskNoInfo, whose Name the combo displays through
            // DisplayMember.
            _statisticsBll.GetProjectTaskNos().ForEach(no => comboBoxEdit_TaskNo.Properties.Items.Add(new TaskNoInfo { Name = no }));
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _statisticsBll.GetOutDebicesStatisticByProductionNo(pageIndex, pageSize, keyword, out total);
        }

        private void comboBoxEdit_TaskNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            var taskNo = comboBoxEdit_TaskNo.SelectedItem as TaskNoInfo;
            // When the selection is cleared or is not a TaskNoInfo, the search box is emptied
            // instead of throwing.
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
            AddColumn("ProductionNo", "任务书编号");
            AddColumn("ProjectName", "项目名称");
            AddColumn("DeviceCode", "物料编码");
            AddColumn("DeviceName", "物料名称");
            AddColumn("Model", "规格型号");
            AddColumn("DeviceType", "物料类型");
            AddColumn("Num", "数量");
            AddColumn("Unite", "单位");
            this.Name = "StaticProjectTaskNoForm";
            this.Text = "根据项目任务书编号统计出库物料";
        }

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_TaskNo;
    }
}
