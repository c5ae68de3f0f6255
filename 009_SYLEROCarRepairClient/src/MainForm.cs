using System;
using System.Windows.Forms;
using SYLERO.CarManager.Common;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Client
{
    /// <summary>
    /// 主窗体：每个菜单项打开一个维修服务界面
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            MenuStrip menuStrip = new MenuStrip();
            menuStrip.Items.Add("平台配置", null, (s, e) => Host("平台配置", new PlatformConfig.PlatformConfigControl()));
            menuStrip.Items.Add("维修报告", null, (s, e) => Open(new RepairService.Report.RepairListForm()));
            menuStrip.Items.Add("我的任务", null, (s, e) => Open(new RepairService.MyMission.MyTaskMainForm()));
            menuStrip.Items.Add("任务类型", null, (s, e) => Open(new RepairService.Task.TaskTypeMainForm(new PlanInfo(), new PlanTaskInfo(), true)));
            menuStrip.Items.Add("发货", null, (s, e) => Open(new RepairService.DeliveryForm(string.Empty, string.Empty, 0, ViewMode.新增)));
            menuStrip.Items.Add("服务计划", null, (s, e) => Open(new ServicePlan.ServicePlanListForm()));
            menuStrip.Items.Add("年检", null, (s, e) => Open(new YearlyInspection.YearlyInspectionDetailForm()));
            menuStrip.Items.Add("维修统计", null, (s, e) => Open(new StaticOfRepair.StaticRepairForm()));
            menuStrip.Items.Add("问题", null, (s, e) => Open(new problem.ProblemMainForm()));
            MainMenuStrip = menuStrip;
            Controls.Add(menuStrip);
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1280, 900);
            WindowState = FormWindowState.Maximized;
            Text = string.Format("维修服务系统 - {0}", Session.LoginUser.UserName);
        }

        /// <summary>
        /// 在主窗体中打开界面
        /// </summary>
        private void Open(Form form)
        {
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        /// <summary>
        /// 在窗体中打开控件界面
        /// </summary>
        private void Host(string text, Control control)
        {
            Form form = new Form { Text = text };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            Open(form);
        }
    }
}
