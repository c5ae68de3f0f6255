/*
 * Context-menu and combo-box handlers for the repair statistics form. The first menu handler reads
 * the focused row of gridView1, stores its system and project IDs and a whole-year date range in
 * form fields, and reloads the right-hand records. The second reads gridView4 and refreshes the
 * project and system views with DateTime.MinValue as both date bounds. The combo box only sets
 * p_start and p_end for later use.
 */
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarRepair.BLL;
using SYLERO.CarRepair.Model;
using System;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.StaticOfRepair
{
    /// <summary>
    /// 自行查询界面
    /// </summary>
    public partial class StaticRepairForm : System.Windows.Forms.Form
    {
        #region 检查日期

        /// <summary>
        /// 定制右键菜单处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // 获取左侧选中的行
                DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridView1;
                // GetRow on the focused handle returns the row object. Any exception in this
                // block, such as reading fields from a null row, is caught and logged, not
                // rethrown.
                var obj = gridView.GetRow(gridView.FocusedRowHandle);
                var data = obj as StaticRepairInfo;
                systemId = data.SystemId;
                r_projectId = data.ProjectId;

                // 默认查询当前年份的数据（有可能是历史数据）
                DateTime temp = Convert.ToDateTime(data.SubDateTime);
                // The range covers the whole calendar year of SubDateTime, from 1 January 00:00:00
                // to 31 December 23:59:59. The r_ fields keep a copy of the same range.
                s_start = new DateTime(temp.Year, 1, 1, 0, 0, 0);
                r_start = s_start;

                temp = Convert.ToDateTime(data.SubDateTime);
                s_end = new DateTime(temp.Year, 12, 31, 23, 59, 59);
                r_end = s_end;

                // 复选框状态保持一致
                checkBox3.Checked = checkBox2.Checked; 

                // 加载右侧数据
                RefreshRecord(r_projectId, systemId, s_start, s_end);
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, string.Format("查看产品明细维修统计异常:{0}", ex.Message), null);
            }
        }

        /// <summary>
        /// 产品体系类型打开查看右键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // 获取选中的行
                DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridView4;
                var obj = gridView.GetRow(gridView.FocusedRowHandle);
                // With an empty grid or no focused row, the handler exits without refreshing.
                if (obj == null) return;
                var data = obj as StaticRepairInfo;

                // RefreshProject runs before RefreshSystem, both with the same ProjectId.
                RefreshProject(DateTime.MinValue, DateTime.MinValue, data.ProjectId);
                RefreshSystem(data.ProjectId, data.SystemId, DateTime.MinValue, DateTime.MinValue);
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, string.Format("查看产品明细维修统计异常:{0}", ex.Message), null);
            }
        }
        #endregion 检查日期

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 sets both bounds to DateTime.MinValue, the same value the second menu
            // handler passes as its dates.
            if (comboBox1.SelectedIndex == 0)
            {
                p_start = DateTime.MinValue;
                p_end = DateTime.MinValue;
            }
            else
            {
                // The year comes from the item text with "年" removed, so an entry of Y年 gives
                // Y-01-01 00:00:00 through Y-12-31 23:59:59. int.Parse throws on any other text.
                p_start = new DateTime(int.Parse(comboBox1.Text.Replace("年", "")), 1, 1, 0, 0, 0);
                p_end = new DateTime(int.Parse(comboBox1.Text.Replace("年", "")), 12, 31, 23, 59, 59);

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, before base disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
