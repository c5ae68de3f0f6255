/*
 * Builds the production tree that the form shows on load and shows the schedule of whichever
 * production is picked in it. It loads all productions, narrows them to the user's own unless the
 * user holds a produce right, groups them under their projects and hands the flat node list to the
 * tree control. Selecting a node passes its content to the schedule control, which stays hidden
 * unless that content is a production.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarManager.BLL;
using SYLERO.CarProductAndRepair.BLL.CertificateBlls;
using SYLERO.CarProductAndRepair.BLL.CheckBlls;
using SYLERO.CarProductAndRepair.BLL.ManufactureBlls;
using DevExpress.XtraTreeList.Nodes;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarManager.Common.Helpers;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    public partial class ScheduleMainForm : Form
    {
        private readonly ManufactureBll _manufactureBll;
        private readonly CheckBll _checkBll;
        private readonly CertificateBll _certificateBll;
        List<Panel> _panels; 

        public ScheduleMainForm()
        {
            InitializeComponent();
            _manufactureBll = new ManufactureBll();
            _checkBll = new CheckBll();
            _certificateBll = new CertificateBll();
            _panels = new List<Panel>();
        }
        /// <summary>
        /// 刷新目录树
        /// </summary>
        private void RefreshTress()
        {
            var totalCount = 0;
            // Page 1 with a page size of int.MaxValue requests every matching production in one
            // call; totalCount is not used afterwards.
            var productions = ProductBLL.QueryProductionsOfManagerByPage(new ProductionInfo(), 1, int.MaxValue, out totalCount);
          
                // The rights are compared as the enum's integer value in string form; a user
                // holding neither produce right sees only productions linked to their own staff
                // id.
                if (!Session.LoginUser.ProductRight.Contains(((int)ProcessCommondEnum.MachineProduce).ToString()) && !Session.LoginUser.ProductRight.Contains(((int)ProcessCommondEnum.InspectAndProduce).ToString()))
                {
                //检查员登录
                productions = productions.FindAll(p => p.ChargerId == Session.LoginUser.StaffInfo.Id);
                //制造长发起（制造长责任人）
                var producitonsOfCharger = ProductBLL.GetProductionsOfManufactureByCharger(Session.LoginUser.StaffInfo.Id);
                // Productions already in the list are matched by Id and skipped, so one the user
                // both is in charge of and manufactures appears once.
                producitonsOfCharger.ForEach(p =>
                {
                    if (productions.Find(d =>
                        d.Id == p.Id) == null)
                        productions.Add(p);
                });
                //制造员分配到设备的生产工单
                var productionsOfProductor = ProductBLL.GetProductionDevicesOfProductor(Session.LoginUser.StaffInfo.Id);
                productionsOfProductor.ForEach(p =>
                {
                    if (productions.Find(d =>
                        d.Id == p.Id) == null)
                        productions.Add(p);
                });
            }
            // Distinct on the anonymous type compares ProjectName and ProjectId together, giving
            // one project node per distinct pair.
            var projects = productions.Select(p => new
            {
                p.ProjectName,
                p.ProjectId
            }).Distinct();
            var _nodes = new List<TreeNode>();
            foreach (var project in projects)
            {
                _nodes.Add(new TreeNode
                {
                    Id = project.ProjectId.ToString(),
                    Name = project.ProjectName
                });
                var pros = productions.Where(p => p.ProjectId == project.ProjectId).ToList();
                pros.ForEach(p =>
                {
                    // Child ids join project and production ids, e.g. project 5 and production 12
                    // give "5-12", so they stay unique across projects and differ from the bare
                    // parent id "5".
                    _nodes.Add(new TreeNode
                    {
                        Id = string.Format("{0}-{1}", project.ProjectId, p.Id),
                        Name = p.Name,
                        ParentId = project.ProjectId.ToString(),
                        DataContent = p
                    });
                });
            }
            treeControl1.RefreshTree(_nodes);
        }

        #region Event Func

        private void ScheduleMainForm_Load(object sender, EventArgs e)
        {
            RefreshTress();
        }
        /// <summary>
        /// 选中生产工单时显示其进度
        /// </summary>
        /// <param name="obj"></param>
        private void treeControl1_SelectionChanged(object obj)
        {
            try
            {
                var production = obj as ProductionInfo;
                // The control is hidden first, so any selection that is not a ProductionInfo
                // leaves it hidden.
                scheduleUserControl1.Visible = false;
                if (production == null) return;
                scheduleUserControl1.Visible = true;
                scheduleUserControl1.SetProductionInfo(production);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed selection leaves the form open.
                LogHelper.WriteLog(LogLevelEnum.Error, "treeControl1_SelectionChanged() Error",ex);
            }
        }

        #endregion

    }
}
