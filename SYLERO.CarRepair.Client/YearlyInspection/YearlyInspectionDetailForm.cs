/*
 * Edits one yearly plan in three columns: the platform tree, the system tree and the plan control
 * with its reason and button panels. The platform tree is built once on load by nested queries
 * over types, vehicles and configs. Picking a config reloads it and fills the system tree with its
 * systems and their active templates. Double-clicking a template hands it to the embedded plan
 * control. Save and submit both take the plan back from that control into _planInfo and store it
 * through the shared ServicePlanBLL, and submit then moves it to approval.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarProductAndRepair.BLL.PlatformBlls;
using SYLERO.CarProductAndRepair.Client;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.BLL.YearlyInspection;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarRepair.Client.YearlyInspection
{
    /// <summary>
    /// Editor for one yearly calibration plan. Call SetPlanInfo before the form is shown, because
    /// the Load handler reads _planInfo.Status.
    /// </summary>
    public class YearlyInspectionDetailForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used both for the per-vehicle config lists while the tree is built and to reload a
        /// single config by Id when one is selected.
        /// </summary>
        private ConfigBLL configBll = new ConfigBLL();

        /// <summary>
        /// Assigned only by the car tree selection handler, where the "as" cast makes it null when
        /// a type or vehicle node is picked.
        /// </summary>
        public PlatformConfigInfo CurrentCarConfig { set; get; }
        /// <summary>
        /// 服务计划业务类
        /// </summary>
        private BLL.ServicePlan.ServicePlanBLL _servicePlanBLL;

        /// <summary>
        /// Flat list that the tree control receives, with levels linked only through ParentId
        /// strings. For type 3, vehicle 7 and config 12 the nodes are "3", "3-7" under "3", and
        /// "3-7-12" under "3-7".
        /// </summary>
        private List<TreeNode> m_nodes = new List<TreeNode>();
        /// <summary>
        /// Holds the plan from SetPlanInfo until a save or submit replaces it with the control's
        /// copy.
        /// </summary>
        public PlanInfo _planInfo;//当前页表示的计划单
        public YearlyInspectionDetailForm()
        {
            InitializeComponent();
            _servicePlanBLL = new BLL.ServicePlan.ServicePlanBLL();
        }

        /// <summary>
        /// Issues one vehicle query per type and one config query per vehicle, so the number of
        /// calls grows with the catalogue.
        /// </summary>
        private void RefreshPlatFormInfoTree()
        {
            // Without the clear, a second call would append a second copy of every node to the
            // list.
            m_nodes.Clear();
            var page_total = 0;
            var deviceTypeInfos = PlatformListFormBLL.GetAllPlatformTypes();
            deviceTypeInfos.ForEach(
                d => {
                    // The parent id comes from the type record itself, so types can nest under
                    // other types.
                    m_nodes.Add(new TreeNode()
                    {
                        Id = d.Id.ToString(),
                        Name = d.TypeName,
                        ParentId = d.ParentId.ToString(),
                        DataContent = d
                    });
                    // int.MaxValue as the page size fetches every row in one page. The out
                    // page_total value is not used.
                    PlatformListFormBLL.QueryByKeyword(1, int.MaxValue, string.Empty, d.Id,
                        out page_total)
                        .ForEach(v => {
                            // Prefixing with the type id keeps a vehicle node distinct from a type
                            // node that has the same numeric Id.
                            m_nodes.Add(new TreeNode()
                            {
                                Id = $"{d.Id}-{v.Id}",
                                Name = v.Name,
                                ParentId = d.Id.ToString(),
                                DataContent = v
                            });
                            // Fetches all configs of this vehicle for the third tree level.
                            var carConfigInfos = configBll.GetPlatformCarConfigsByPage(1, int.MaxValue, "",v.Id, 0, out page_total);
                            carConfigInfos.ForEach(c =>
                            {
                                m_nodes.Add(new TreeNode()
                                {
                                    Id = $"{d.Id}-{v.Id}-{c.Id}",
                                    Name = c.CarNo,
                                    ParentId = $"{d.Id}-{v.Id}",
                                    DataContent = c
                                });

                            });
                        });
                });
            treeControl_car.RefreshTree(m_nodes);
        }

        /// <summary>
        /// Builds a fresh node list on every call, with systems at the root and their templates
        /// beneath them. The config must carry a non-null PlatformSystemInfos list.
        /// </summary>
        private void RefreshConfigEquipMentTree(PlatformConfigInfo model)
        {
            // Receives the out count of each template query; nothing reads it.
            var page = 0;
            var e_nodes = new List<TreeNode>();
 
            model.PlatformSystemInfos.ForEach(s => {
                // Root level: one node per system mounted on the config, with an empty parent id.
                e_nodes.Add(new TreeNode()
                {
                    Id = $"{s.Id}",
                    Name = $"{s.SystemInfo.Name}(编号：{s.No}；型号:{s.SystemInfo.Model})",
                    ParentId = "",
                    DataContent = s.SystemInfo
                });
                // The query lists only active templates of this system.
                var detail_model = new YearlySpectionOfTemplateInfo();
                detail_model.SystemId = s.SystemInfo.Id;
                detail_model.Status = ProjectStatusEnum.Acitve;
                // One template query runs per mounted system, filtered by the system's own Id
                // rather than by the mount row.
                var tasktTempinfos = YearlyInspcetionBLL.Instance.Query(1, int.MaxValue, detail_model, out page);
                tasktTempinfos.ForEach(se => {
                    // The template id is prefixed with the mount row Id, for example "5-9". This
                    // keeps the same template distinct when it appears under two mounted systems.
                    e_nodes.Add(new TreeNode()
                    {
                        Id = $"{s.Id}-{se.Id}",
                        Name = $"{se.Name}({se.No})",
                        ParentId = $"{s.Id}",
                        DataContent = se
                    });
                });
            });
            treeControl_System.RefreshTree(e_nodes);
        }

        /// <summary>
        /// Builds the platform tree and then lays out the lower panel according to the plan status.
        /// </summary>
        private void YearlyInspectionDetailForm_Load(object sender, EventArgs e)
        {
            RefreshPlatFormInfoTree();
            // Only a rejected plan shows the reason panel. Otherwise only the button panel stays
            // visible, and the lower area shrinks to 52.
            if (_planInfo.Status == PlanStatus.Reback)
            {
                // Shows the label and the reason box above the buttons. The designer makes the box
                // read-only, so the reason is display only.
                splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                label1.Text = "被打回理由:";
                richTextBox_reason.Text = _planInfo.RebackReason;
            }
            else
            {
                splitContainerControl3.SplitterPosition = 52;
                splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }

        }
        /// <summary>
        /// 设置计划单
        /// </summary>
        public void SetPlanInfo(PlanInfo model)
        {
            _planInfo = model;
            // Whatever type the caller passed, this form always treats the plan as yearly.
            _planInfo.Type = PlanType.Yearly;
            // A number is generated only when the plan has none, so reopening a saved plan keeps
            // its number.
            if ( string.IsNullOrEmpty(model.No))
                model.No = CreateNo();
            // Called after Type and No are set, so the control receives the forced yearly type and
            // any generated number.
            yearlyInspectionControl1.SetPlanInfo(model, null, 0);
        }

        #region 打开树节点
        /// <summary>
        /// The int argument from the tree control is not used here.
        /// </summary>
        private void treeControl_System_TreeNodeDoubleClick(object obj, int type)
        {
            // Only template nodes add an item. Double-clicking a system node does nothing.
            if (obj is YearlySpectionOfTemplateInfo)
            {
                YearlySpectionOfTemplateInfo info = obj as YearlySpectionOfTemplateInfo;
                // The template is reloaded by Id so the item is added from the full stored record,
                // not from the tree copy.
                info = YearlyInspcetionBLL.Instance.Query(info.Id);
                // Each double-click calls AddYearlyItem again, so double-clicking the same
                // template twice passes it twice.
                yearlyInspectionControl1.AddYearlyItem(info);
            }
        }
        #endregion

        /// <summary>
        /// Fires for every node in the car tree.
        /// </summary>
        private void treeControl_car_SelectionChanged(object obj)
        {
            // Selections that are not configs, such as type or vehicle nodes, return early and
            // leave the equipment tree unchanged.
            CurrentCarConfig = obj as PlatformConfigInfo;
            if (CurrentCarConfig == null)
                return;
            // The tree holds list rows. The config is reloaded here to get its
            // PlatformSystemInfos.
            CurrentCarConfig = configBll.GetPlatformCarConfigById(CurrentCarConfig.Id);
            // Refills the system tree only for a config node.
            RefreshConfigEquipMentTree(CurrentCarConfig);
        }

        #region 保存修改
        /// <summary>
        /// Returns true when the add produced a record or the modify reported success. Callers must
        /// load _planInfo from the control first.
        /// </summary>
        private bool SavePlanInfo()
        {
            bool flag = false;
            // Every save resets the status to draft and stamps the current user and time as the
            // applicant.
            _planInfo.Status = PlanStatus.Draft;
            // The applicant is whoever is logged in at save time, so a later save by another user
            // replaces the earlier applicant.
            _planInfo.AplicationId = SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Id;
            _planInfo.AplicationName = SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Name;
            _planInfo.ApplicationDate = DateTime.Now;

            if (_planInfo.Id == 0)
            {
                // On success the assigned Id goes to the plan that the control keeps (both callers
                // take _planInfo from it), so a second save or a submit goes to ModifyPlanInfo
                // instead of adding again.
                var info = _servicePlanBLL.AddPlanInfo(_planInfo);
                if (info != null)
                    _planInfo.Id = info.Id;
                flag = info != null;
            }
            else
            {
                // The modify result is returned as-is, with no reload of the stored plan.
                flag = _servicePlanBLL.ModifyPlanInfo(_planInfo);
            }
            return flag;
        }
        #endregion

        #region 工具栏方法
        /// <summary>
        /// 保存
        /// </summary>
        private void ButtonEdit_save_Click(object sender, EventArgs e)
        {
            // Takes the plan as edited in the control. This replaces whatever SetPlanInfo stored.
            _planInfo = yearlyInspectionControl1.GetPlanInfo();
            // The form stays open after a save whether it succeeds or fails.
            if (!SavePlanInfo())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("保存失败");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功");
        }
        /// <summary>
        /// 提交
        /// </summary>
        private void ButtonEdit_submint_Click(object sender, EventArgs e)
        {
            // Choosing No cancels the submit. Nothing is read or saved.
            if (System.Windows.Forms.DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(
                    "确认进行该操作吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question))
                return;
            // The project check runs only on submit, so a plan without a project can still be
            // saved as a draft.
            _planInfo = yearlyInspectionControl1.GetPlanInfo();
            if (_planInfo.ProjectId <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择一个存在的项目！", "提示",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            
            // Any number containing "BD" loses its first two characters before it is submitted. A
            // number made by CreateNo goes from "BDNJJHS…" to "NJJHS…".
            if (_planInfo.No.Contains("BD"))
                _planInfo.No = _planInfo.No.Substring(2);
            // The plan is saved as a draft first, so a new plan gets its Id from AddPlanInfo
            // before its status is changed below.
            if (!SavePlanInfo())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("提交失败");
                return;
            }
            
            // This only runs after a successful save. If the status change fails, the plan stays
            // stored as a draft.
            _planInfo.Status = PlanStatus.Approving;
            // The whole plan is sent with its new status. If this call fails, the in-memory plan
            // stays Approving while the stored plan is a draft.
            if (!_servicePlanBLL.ChangePlanInfoStatus(_planInfo))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("提交失败");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("提交成功");
                // The form closes only after both the save and the status change succeed.
                this.Close();
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void ButtonEdit_cancel_Click(object sender, EventArgs e)
        {
            // Closing drops edits made since the last save. Plans already saved stay stored.
            if (System.Windows.Forms.DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(
                    "确认进行该操作吗？", "提示",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question))
                return;
            Close();
        }
        #endregion
        /// <summary>
        /// 自动生成计划单编号
        /// </summary>
        private string CreateNo()
        {
            // Builds "BDNJJHS", then year, month, day and a three-digit sequence, from the plans
            // of the same day.
            try
            {
                var page_total = 1;
                // Only the date, type and staff fields of the filter are set.
                var c = new PlanInfo()
                {
                    CreatDate = SYLERO.CarManager.Common.DateTimeEx.ToStartDateTime(DateTime.Now),
                    Type = PlanType.Yearly,
                    LoginStaffId = -1
                };
                // The filter is the start of today plus the yearly type, so the sequence starts
                // again at 1 each day. LoginStaffId -1 is passed as the staff filter value.
                var info = _servicePlanBLL.QueryPlanInfosByPage(1, Int32.MaxValue, c, out page_total);
                var m = DateTime.Now.Month;
                // Pads to two digits: month 3 gives "03" and month 11 stays "11".
                string month = m < 10 ? $"0{m}" : m.ToString();
                var d = DateTime.Now.Day;
                // The day is padded the same way: 5 gives "05".
                string day = d < 10 ? $"0{d}" : d.ToString();
                // The counter variable is reused for the sequence and reset after the query
                // overwrote it, so a day with no plans starts at 1.
                page_total = 1;
                if (info.Count > 0)
                {
                    // The number is "BDNJJHS", then a four-digit year, a two-digit month and a
                    // two-digit day. A leading "BD" is dropped before comparing, so the rest is
                    // 5+4+2+2 = 13 characters and Substring(13) is the sequence part. For example,
                    // a highest existing sequence of "041" gives 42 here. Max compares the numbers
                    // as strings. Numbers created on the same day then share the prefix, so the
                    // longest-equal-length sequences order correctly up to 999.
                    page_total = int.Parse(info.Max(p => p.No != null && p.No.StartsWith("BD") ? p.No.Substring(2) : p.No).Substring(13)) + 1;
                }
                // Pads the sequence to three digits: 7 gives "007", 42 gives "042", and 123 stays
                // "123". From 1000 on the number gets longer by one character.
                string i = page_total < 10 ? $"00{page_total}" : page_total < 100 ? $"0{page_total}" : page_total.ToString();
                // For March 5 with no plans yet that day, the number ends in "0305001".
                return $"BDNJJHS{DateTime.Now.Year}{month}{day}{i}";
            }
            catch (Exception)
            {
                // If the query or the parse throws, the plan gets an empty number rather than an
                // exception.
                return "";
            }
        }

        /// <summary>
        /// Designer container for components. Dispose releases it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container and then lets the base form dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nests four split containers: car tree | system tree | plan control over a
        /// reason-and-buttons panel. It also wires the tree, button and load events to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YearlyInspectionDetailForm));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.新增行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeControl_car = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeControl_System = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.yearlyInspectionControl1 = new SYLERO.CarRepair.Client.ServicePlan.YearlyInspection.YearlyInspectionControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox_reason = new System.Windows.Forms.RichTextBox();
            this.button_submint = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button_save = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增行ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // 新增行ToolStripMenuItem
            // 
            this.新增行ToolStripMenuItem.Name = "新增行ToolStripMenuItem";
            this.新增行ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.新增行ToolStripMenuItem.Text = "新增";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeControl_car);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1254, 480);
            this.splitContainerControl1.SplitterPosition = 302;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeControl_car
            // 
            this.treeControl_car.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_car.Header = "产品信息";
            this.treeControl_car.IsEdite = false;
            this.treeControl_car.Location = new System.Drawing.Point(0, 0);
            this.treeControl_car.Name = "treeControl_car";
            this.treeControl_car.Size = new System.Drawing.Size(302, 480);
            this.treeControl_car.TabIndex = 4;
            this.treeControl_car.SelectionChanged += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.SelectionChangedHandel(this.treeControl_car_SelectionChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.treeControl_System);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(947, 480);
            this.splitContainerControl2.SplitterPosition = 298;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // treeControl_System
            // 
            this.treeControl_System.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl_System.Header = "产品信息";
            this.treeControl_System.IsEdite = false;
            this.treeControl_System.Location = new System.Drawing.Point(0, 0);
            this.treeControl_System.Name = "treeControl_System";
            this.treeControl_System.Size = new System.Drawing.Size(298, 480);
            this.treeControl_System.TabIndex = 4;
            this.treeControl_System.TreeNodeDoubleClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.TreeNodeDoubleClickHandel(this.treeControl_System_TreeNodeDoubleClick);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(644, 480);
            this.splitContainerControl3.SplitterPosition = 157;
            this.splitContainerControl3.TabIndex = 1;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.yearlyInspectionControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(644, 318);
            this.xtraScrollableControl1.TabIndex = 3;
            // 
            // yearlyInspectionControl1
            // 
            this.yearlyInspectionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yearlyInspectionControl1.IsReadOnly = false;
            this.yearlyInspectionControl1.Location = new System.Drawing.Point(0, 0);
            this.yearlyInspectionControl1.Name = "yearlyInspectionControl1";
            this.yearlyInspectionControl1.Size = new System.Drawing.Size(644, 318);
            this.yearlyInspectionControl1.TabIndex = 0;
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.IsSplitterFixed = true;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.label1);
            this.splitContainerControl4.Panel1.Controls.Add(this.richTextBox_reason);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.button_submint);
            this.splitContainerControl4.Panel2.Controls.Add(this.button_cancel);
            this.splitContainerControl4.Panel2.Controls.Add(this.button_save);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(644, 157);
            this.splitContainerControl4.SplitterPosition = 44;
            this.splitContainerControl4.TabIndex = 3;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "文本消息";
            // 
            // richTextBox_reason
            // 
            this.richTextBox_reason.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox_reason.Location = new System.Drawing.Point(0, 28);
            this.richTextBox_reason.MaxLength = 200;
            this.richTextBox_reason.Name = "richTextBox_reason";
            this.richTextBox_reason.ReadOnly = true;
            this.richTextBox_reason.Size = new System.Drawing.Size(644, 80);
            this.richTextBox_reason.TabIndex = 5;
            this.richTextBox_reason.Text = "";
            // 
            // button_submint
            // 
            this.button_submint.Location = new System.Drawing.Point(303, 13);
            this.button_submint.Name = "button_submint";
            this.button_submint.Size = new System.Drawing.Size(75, 23);
            this.button_submint.TabIndex = 5;
            this.button_submint.Text = "提交";
            this.button_submint.Click += new System.EventHandler(this.ButtonEdit_submint_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(384, 13);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new System.EventHandler(this.ButtonEdit_cancel_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(222, 13);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 3;
            this.button_save.Text = "保存";
            this.button_save.Click += new System.EventHandler(this.ButtonEdit_save_Click);
            // 
            // YearlyInspectionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 480);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "YearlyInspectionDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标定计划";
            this.Load += new System.EventHandler(this.YearlyInspectionDetailForm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新增行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        /// <summary>
        /// Left split with the car tree in Panel1 and every other part of the form in Panel2.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// Holds the plan being edited. Save and submit read the current plan back from it.
        /// </summary>
        private SYLERO.CarRepair.Client.ServicePlan.YearlyInspection.YearlyInspectionControl yearlyInspectionControl1;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_System;
        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_car;
        /// <summary>
        /// Fixed splitter. Its Panel1 holds the reject reason and Panel2 the buttons, and the Load
        /// handler decides which panels are visible.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read-only, filled only for a rejected plan.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox_reason;
        private DevExpress.XtraEditors.SimpleButton button_submint;
        private DevExpress.XtraEditors.SimpleButton button_cancel;
        private DevExpress.XtraEditors.SimpleButton button_save;
    }
}
