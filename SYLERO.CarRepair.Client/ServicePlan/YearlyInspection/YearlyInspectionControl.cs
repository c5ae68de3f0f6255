/*
 * Shows a PlanInfo as a scrollable form and lets the user edit it. CreatBasePanel adds a header
 * panel of base fields to panel_Base, and each plan group gets its own top-docked wrapper panel in
 * panel_Yearly, built by CreatTaskGroupBox or CreatYearlySpectionOfTemplateGroupBox. When an older
 * plan and a type code are passed in, each GridView carries a CompareInfo in its Tag, and three
 * shared draw handlers use it to tint changed headers, row numbers and cells. SetPlanInfo makes
 * the caller's plan the shared _planInfo. Group buttons, context-menu row edits and uploads change
 * that object's lists in place, and GetPlanInfo copies the header controls back into it by control
 * name. Scroll positions are passed outward through ScrollOverEvent and inward through
 * SetxtraScrollValue.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.ProductionBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.BLL.ServicePlan;
using SYLERO.CarRepair.Client.PlatformConfig;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Client.ServicePlan.YearlyInspection;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.ServicePlan.YearlyInspection
{
    /// <summary>
    /// 定检UI
    /// </summary>
    public partial class YearlyInspectionControl : UserControl
    {
        /// <summary>
        /// Carries the new vertical scroll position of xtraScrollableControl1, so a parent can keep
        /// another view at the same offset.
        /// </summary>
        public delegate void ScrollOverHander(int value);

        /// <summary>
        /// Raised only from xtraScrollableControl1_Scroll with the scroll event's NewValue; it
        /// stays null until someone subscribes, which is why the raiser checks for null first.
        /// </summary>
        public event ScrollOverHander ScrollOverEvent;

        /// <summary>
        /// The group box the user last picked, set by SetSelectedBorder and read by
        /// ButtonEdit_delete_Click, which clears it after removing the group; while it is null the
        /// delete button does nothing.
        /// </summary>
        private GroupControl SelectedGroupBox = null;

        /// <summary>
        /// Starts as true, so anything built before a caller sets IsReadOnly to false is built
        /// read-only. The builders read the flag only when they create editors, so changing it
        /// later leaves existing editors as they are; GridControl_Click reads it on every click.
        /// </summary>
        private bool _isReadOnly = true;
  
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { _isReadOnly = value; }
        }

        /// <summary>
        /// Used only by CreatBasePanel, to load the platform car configurations that fill the
        /// car-number combo.
        /// </summary>
        private ConfigBLL configBll = new ConfigBLL();
        /// <summary>
        /// The plan being edited. SetPlanInfo replaces it with the caller's instance, and
        /// GetPlanInfo, AddYearlyItem and the add and delete group buttons write into it, so the
        /// caller's object receives these changes.
        /// </summary>
        private PlanInfo _planInfo = new PlanInfo();

        public YearlyInspectionControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 生成计划基本信息区
        /// </summary>
        /// <param name="model"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public Panel CreatBasePanel(PlanInfo model,PlanInfo oldePlanInfo=null, int type = 0)
        {
            // Builds a 170-pixel header of the title and four rows of label and editor pairs 30
            // pixels apart. The field rows sit at y = 40, 70, 100 and 130. Each row is two columns
            // of label 70 + editor 150, with 20 pixels between the columns, so a row is 460 wide.
            // x centres that block: in a 659-wide panel x = (659 - 460) / 2 = 99.
            Panel panel = CommonControlHelper.Instance.CreatPanel(170, DockStyle.Top);

            int x = (panel.Width - 460) / 2;
            int y = 10;
            int labelWidth = 70;
            int textWidth = 150;

            // The title is centred by measuring its text in the bold font. The label is sized to
            // the measured width plus 2 and moved left by half that width from panel.Width / 2.
            // MeasureString needs a Graphics, which is taken from the label's window handle.
            LabelControl panelLab = CommonControlHelper.Instance.CreateLabel("标定任务计划书", 32, y, 270);
            panelLab.Font = new Font("Tahoma", 9, FontStyle.Bold);
            Graphics g = Graphics.FromHwnd(panelLab.Handle);
            SizeF sizef = g.MeasureString(panelLab.Text, panelLab.Font);
            panelLab.Width = (int)sizef.Width + 2;
            panelLab.Location = new System.Drawing.Point((panel.Width / 2) - (int)sizef.Width / 2, y);

            y += 30;
            LabelControl lab_Name = CommonControlHelper.Instance.CreateLabel("名称：", x, y, labelWidth);
            // Text boxes get IsReadOnly as it is, while CreateComboBox and CreateDateTimePicker
            // below get its negation; a new field of either kind should follow the same form.
            TextEdit textBox_Name = CommonControlHelper.Instance.CreateTextBox(model.Name, lab_Name.Location.X + labelWidth, y, textWidth, IsReadOnly, BorderStyle.FixedSingle);
            // These control names are the keys GetPlanInfo switches on to read values back, so
            // renaming one here stops that field from being saved.
            textBox_Name.Name = "textBox_Name";
            LabelControl lab_No = CommonControlHelper.Instance.CreateLabel("*编号：", textBox_Name.Location.X + textWidth + 20, y, labelWidth);
            TextEdit textBox_No = CommonControlHelper.Instance.CreateTextBox(model.No, lab_No.Location.X + labelWidth, y, textWidth, IsReadOnly, BorderStyle.FixedSingle);
            textBox_No.Name = "textBox_No";
            y += 30;
            LabelControl lab_ProjectName = CommonControlHelper.Instance.CreateLabel("项目名称：", x, y, labelWidth);
           
            // Users whose RepairRight string contains the numeric code of the leader,
            // administrator or quality-control role see every unconcluded project. All other users
            // see only projects whose comma-separated PersonInChargeId list contains their own
            // staff Id.
            List<ProjectManagementInfo> projects = new List<ProjectManagementInfo>();
            List<ProjectManagementInfo> infos = ProductionBLL.GetProjectInfosOfNoConcluded();
            infos.ForEach(p => {
                string[] pindIDS = p.PersonInChargeId.Split(',');
                if (SYLERO.CarManager.Common.Session.LoginUser.RepairRight.Contains(((int)ProjectRoleEnum.领导).ToString()) || SYLERO.CarManager.Common.Session.LoginUser.RepairRight.Contains(((int)ProjectRoleEnum.管理员).ToString()) || SYLERO.CarManager.Common.Session.LoginUser.RepairRight.Contains(((int)ProjectRoleEnum.质量管控部).ToString()))
                {
                    projects.Add(p);
                }
                else
                {
                    // Each split part is compared with the whole staff Id string: for
                    // PersonInChargeId "3,7" the parts are "3" and "7", so only the staff with Id
                    // 3 or 7 match.
                    if (pindIDS != null && pindIDS.Count() > 0 && pindIDS.FirstOrDefault(s => s == SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Id.ToString()) != null)
                    {
                        projects.Add(p); 
                    }
                }
            });
            // If the plan's ProjectId is not among the projects this user may see, projectModel is
            // null and the combo opens with nothing selected. GetPlanInfo then keeps the plan's
            // existing ProjectName and ProjectId.
            ProjectManagementInfo projectModel = projects.FirstOrDefault(p => p.Id == model.ProjectId);
            ComboBox textBox_ProjectName = CommonControlHelper.Instance.CreateComboBox(lab_ProjectName.Location.X + labelWidth, y, textWidth, !IsReadOnly);
            // The combo holds the ProjectManagementInfo objects themselves, with DisplayMember
            // picking the shown text, so GetPlanInfo can cast SelectedItem straight back to get
            // the Id.
            projects.ForEach(p => textBox_ProjectName.Items.Add(p));
            textBox_ProjectName.SelectedItem = projectModel;
            textBox_ProjectName.DisplayMember = "ProjectName";
            textBox_ProjectName.Name = "textBox_ProjectName";
          
            LabelControl lab_carNo = CommonControlHelper.Instance.CreateLabel("*车号：", textBox_ProjectName.Location.X + textWidth + 20, y, labelWidth);
            ComboBox textBox_carNo = CommonControlHelper.Instance.CreateComboBox(lab_carNo.Location.X + labelWidth, y, textWidth, !IsReadOnly);
            int count = 0;
            // Page 1 with a page size of int.MaxValue asks for every car configuration in a single
            // call.
            List<PlatformConfigInfo> platformCars = configBll.GetPlatformCarConfigsByPage(1, int.MaxValue, "", 0, 0, out count);
            platformCars.ForEach(c => textBox_carNo.Items.Add(c));
            textBox_carNo.SelectedItem = platformCars.FirstOrDefault(c => c.Id == model.PlatformCarConfigId);
            textBox_carNo.DisplayMember = "CarNo";
            textBox_carNo.Name = "textBox_carNo";

            y += 30;
            LabelControl lab_PlanStart = CommonControlHelper.Instance.CreateLabel("计划开始日：", x, y, labelWidth);
            DevExpress.XtraEditors.DateEdit textBox_PlanStart = CommonControlHelper.Instance.CreateDateTimePicker(lab_PlanStart.Location.X + labelWidth, y, textWidth, !IsReadOnly);
            // DateTime.MinValue marks a date that was never set, so new plans show today's date,
            // and GetPlanInfo will store today's date unless the user changes it.
            textBox_PlanStart.DateTime = model.PlanStartTime == DateTime.MinValue ? DateTime.Now : model.PlanStartTime;
            textBox_PlanStart.Name = "textBox_PlanStart";
            LabelControl lab_PlanEnd = CommonControlHelper.Instance.CreateLabel("计划结束日：", textBox_PlanStart.Location.X + textWidth + 20, y, labelWidth);
            DevExpress.XtraEditors.DateEdit textBox_PlanEnd = CommonControlHelper.Instance.CreateDateTimePicker(lab_PlanEnd.Location.X + labelWidth, y, textWidth, !IsReadOnly);
            textBox_PlanEnd.DateTime = model.PlanEndTime == DateTime.MinValue ? DateTime.Now : model.PlanEndTime;
            textBox_PlanEnd.Name = "textBox_PlanEnd";
            
            y += 30;
            LabelControl lab_EstimateWorkload = CommonControlHelper.Instance.CreateLabel("工作量：", x, y, labelWidth);
            // This box is 40 pixels narrower than the others so the unit label placed at its right
            // edge fits inside the same 150-pixel column.
            TextEdit textBox_EstimateWorkload = CommonControlHelper.Instance.CreateTextBox(model.EstimateWorkload.ToString(), lab_EstimateWorkload.Location.X + labelWidth, y, textWidth-40, IsReadOnly, BorderStyle.FixedSingle);
            textBox_EstimateWorkload.Name = "textBox_EstimateWorkload";
            LabelControl lab_unit = CommonControlHelper.Instance.CreateLabel("人/天", textBox_EstimateWorkload.Location.X+ textWidth-40, y,40);
            LabelControl lab_Appliction = CommonControlHelper.Instance.CreateLabel("项目经理：", textBox_EstimateWorkload.Location.X + textWidth + 20, y, labelWidth);
            // The manager box gets a literal false rather than IsReadOnly. GetPlanInfo has no case
            // for textBox_Appliction, so what is typed here is not read back into the plan.
            TextEdit textBox_Appliction = CommonControlHelper.Instance.CreateTextBox(model.AplicationName, lab_Appliction.Location.X + labelWidth, y, textWidth, false, BorderStyle.FixedSingle);
            textBox_Appliction.Name = "textBox_Appliction";
          
            y += 30;

            panel.Controls.Add(panelLab);
            panel.Controls.Add(lab_Name);
            panel.Controls.Add(textBox_Name);
            panel.Controls.Add(lab_No);
            panel.Controls.Add(textBox_No);

            panel.Controls.Add(lab_ProjectName);
            panel.Controls.Add(textBox_ProjectName);
            panel.Controls.Add(lab_carNo);
            panel.Controls.Add(textBox_carNo);

            panel.Controls.Add(lab_PlanStart);
            panel.Controls.Add(textBox_PlanStart);
            panel.Controls.Add(lab_PlanEnd);
            panel.Controls.Add(textBox_PlanEnd);

            panel.Controls.Add(lab_EstimateWorkload);
            panel.Controls.Add(lab_unit);
            panel.Controls.Add(textBox_EstimateWorkload);
            panel.Controls.Add(lab_Appliction);
            panel.Controls.Add(textBox_Appliction);

            // The comparison runs only when an older plan is given. Each field that differs gets
            // the background colour GetTextColorOfCompare returns for type. For example, with type
            // 2, No "A1" against the old "A2" tints only the number box. Strings are compared with
            // Equals; dates and workload with !=.
            if (oldePlanInfo!=null&&!model.No.Equals(oldePlanInfo.No))
                textBox_No.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldePlanInfo != null && !model.Name.Equals(oldePlanInfo.Name))
                textBox_Name.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldePlanInfo != null && !model.ProjectName.Equals(oldePlanInfo.ProjectName))
                textBox_ProjectName.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldePlanInfo != null && !model.CarNo.Equals(oldePlanInfo.CarNo))
                textBox_carNo.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldePlanInfo != null &&  model.PlanStartTime!= oldePlanInfo.PlanStartTime)
                textBox_PlanStart.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldePlanInfo != null && model.PlanEndTime != oldePlanInfo.PlanEndTime)
                textBox_PlanEnd.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldePlanInfo != null && model.EstimateWorkload != oldePlanInfo.EstimateWorkload)
                textBox_EstimateWorkload.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldePlanInfo != null && model.AplicationName != oldePlanInfo.AplicationName)
                textBox_Appliction.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            return panel;
        }

        /// <summary>
        /// 生成定检模板分组区
        /// </summary>
        /// <param name="planGroup"></param>
        /// <param name="oldPlanGroup">原标定计划分组数据</param>
        /// <param name="type">0原始1新增2修改3删除</param>
        /// <returns></returns>
        public Panel CreatYearlySpectionOfTemplateGroupBox(PlanGroupInfo planGroup,PlanGroupInfo oldPlanGroup =null, int type = 0)
        {
            // Builds one yearly-template group: a group box holding a grid with three columns
            // bound to the group's YearlySpectionItemInfos, placed in a wrapper panel docked to
            // the top. Column editability follows IsReadOnly at build time.
            GroupControl groupBox = CommonControlHelper.Instance.CreateGroupBox(planGroup.Name, 0, 0, 150, DockStyle.None);
            DevExpress.XtraGrid.Views.Grid.GridView gridview = CommonControlHelper.Instance.CreatGridView();
            DevExpress.XtraGrid.GridControl gridControl = CommonControlHelper.Instance.CreatGridControl(gridview);
            GridColumn itemName = CommonControlHelper.Instance.CreateGridColumn("检测项", "ItemName", !IsReadOnly, 0);
            GridColumn content = CommonControlHelper.Instance.CreateGridColumn("检测内容", "Content", !IsReadOnly, 0);
            GridColumn remark = CommonControlHelper.Instance.CreateGridColumn("备注", "Remark", !IsReadOnly, 0);
            gridview.Columns.AddRange(new GridColumn[] { itemName, content, remark });

            // The same three handlers serve task grids too; they tell the two kinds apart by the
            // list type in CompareInfo.OldObject or by the row object's type.
            gridview.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
            gridview.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView1_RowCellStyle);
            gridview.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(GridView1_CustomDrawColumnHeader);

          // The CompareInfo in gridview.Tag is how the draw handlers find the old items and the
          // type code. With no old group, OldObject is an empty list, which the handlers treat as
          // a group with nothing to match against, so they tint the whole group.
          CompareInfo  info = new CompareInfo();
            info.NewObject = planGroup.PlatformEquipmentInfos;
            info.OldObject = oldPlanGroup == null ? new List<YearlySpectionItemInfo>() : oldPlanGroup.YearlySpectionItemInfos;
            info.Type = type;

            gridview.Tag = info;
            // A type above 0 with no old items tints the grid and the group box completely. The
            // grid's look is switched to Flat with the default look-and-feel turned off so its own
            // BackColor is drawn.
            if (info.Type > 0)
            {
                List<YearlySpectionItemInfo> oldInfo = info.OldObject as List<YearlySpectionItemInfo>;
                if (oldInfo == null || !oldInfo.Any())
                {
                    gridControl.BackColor = groupBox.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    gridControl.LookAndFeel.Style = LookAndFeelStyle.Flat;
                    gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
                }
            }
            // The height grows with the item count: one 21-pixel row per item, one extra row, plus
            // 27. Three items give (3 + 1) * 21 + 27 = 111, used for both the wrapper panel and
            // the group box.
            int height = (planGroup.YearlySpectionItemInfos.Count() + 1) * 21+27;
            Panel panel = CommonControlHelper.Instance.CreatPanel(height, DockStyle.Top);
            groupBox.Height = height;
            // The grid is bound straight to the group's list, so cell edits write into the plan's
            // item objects, and the context-menu handlers add and remove rows in that same list.
            gridControl.DataSource = planGroup.YearlySpectionItemInfos;
            gridControl.Click += GridControl_Click;
            // gridControl.Tag holds the PlanGroupInfo. The row menu handlers, the upload handler
            // and the delete-group button all get the group from here.
            gridControl.Tag = planGroup;
            groupBox.MouseDown += GroupBox_MouseDown;
            groupBox.Controls.Add(gridControl);
            // Every group grid shares this one menu; its handlers use the menu's SourceControl to
            // find which grid was right-clicked.
            gridControl.ContextMenuStrip = contextMenuStrip1;
            groupBox.Tag = planGroup;
            panel.Controls.Add(groupBox);
            return panel;
        }

        /// <summary>
        /// Tints column headers when a comparison is active and the grid's old list is empty; a
        /// Type of 0 means no comparison and leaves default drawing.
        /// </summary>
        private void GridView1_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null)
                return;
            CompareInfo info = gridView.Tag as CompareInfo;

            if (info.Type == 0)
                return;
            if (info == null)
                return;
            // The list type in OldObject shows which builder made the grid: YearlySpectionItemInfo
            // lists come from template groups and PlanTaskInfo lists from task groups.
            if (info.OldObject is List<YearlySpectionItemInfo>)
            {
                List<YearlySpectionItemInfo> oldInfo = info.OldObject as List<YearlySpectionItemInfo>;
                if (oldInfo == null || !oldInfo.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            if (info.OldObject is List<PlanTaskInfo>)
            {
                List<PlanTaskInfo> oldInfo = info.OldObject as List<PlanTaskInfo>;
                if (oldInfo == null || !oldInfo.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Colours cells by comparing each row with the old list. Rows are matched by Id: a row
        /// with no old match, such as a newly added item, is tinted in every cell. A matched row
        /// tints only the fields that differ; for example old item Id 5 with Content "A" against
        /// new Content "B" tints only the Content cell.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null)
                return;

            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit button = e.Column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            CompareInfo info = gridView.Tag as CompareInfo;
            if (info.Type == 0)
                return;
            if (info == null)
                return;

            object dataRow = gridView.GetRow(e.RowHandle);

            // Template rows compare ItemName, Content and Remark; any other column keeps its
            // normal style.
            if (dataRow is YearlySpectionItemInfo)
            {
                YearlySpectionItemInfo hardInfo = gridView.GetRow(e.RowHandle) as YearlySpectionItemInfo;
                List<YearlySpectionItemInfo> oldInfo = info.OldObject as List<YearlySpectionItemInfo>;
                if (oldInfo == null || !oldInfo.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
             
                YearlySpectionItemInfo model = null;
                if (info.Type != 0)
                {
                    model = oldInfo.FirstOrDefault(r => r.Id == hardInfo.Id);
                }
                if (model == null)
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                switch (e.Column.FieldName)
                {
                    case "ItemName":
                        if (hardInfo.ItemName != model.ItemName)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "Content":
                        if (hardInfo.Content != model.Content)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "Remark":
                        if (hardInfo.Remark != model.Remark)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                }
            }
            // Task rows compare Name, Describe and FileName. The upload and download button
            // columns have empty field names, so no case matches them and they are never tinted.
            if (dataRow is PlanTaskInfo)
            {
                PlanTaskInfo hardInfo = gridView.GetRow(e.RowHandle) as PlanTaskInfo;
                List<PlanTaskInfo> oldInfo = info.OldObject as List<PlanTaskInfo>;
                if (oldInfo == null || !oldInfo.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                }
                else
                {
                    PlanTaskInfo model = null;
                    if (info.Type != 0)
                    {
                        model = oldInfo.FirstOrDefault(r => r.Id == hardInfo.Id);
                    }
                    if (model == null)
                    {
                        e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    }
                    else
                    {
                        switch (e.Column.FieldName)
                        {
                            case "Name":
                                if (hardInfo.Name != model.Name)
                                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                                break;
                            case "Describe":
                                if (hardInfo.Describe != model.Describe)
                                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                                break;
                            case "FileName":
                                if (hardInfo.FileName != model.FileName)
                                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                                break;

                        }
                    }

                }


            }

        }

        /// <summary>
        /// Writes 1-based row numbers into the indicator column, so row handle 0 shows "1".
        /// Negative handles are skipped. With a comparison active and no old items, the indicator
        /// is also tinted, as the headers are.
        /// </summary>
        private void GridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null)
                return;
            CompareInfo info = gridView.Tag as CompareInfo;

            if (info.Type == 0)
                return;
            if (info == null)
                return;
            if (info.OldObject is List<YearlySpectionItemInfo>)
            {
                List<YearlySpectionItemInfo> oldInfo = info.OldObject as List<YearlySpectionItemInfo>;
                if (oldInfo == null || !oldInfo.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            if (info.OldObject is List<PlanTaskInfo>)
            {
                List<PlanTaskInfo> oldInfo = info.OldObject as List<PlanTaskInfo>;
                if (oldInfo == null || !oldInfo.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }


        /// <summary>
        /// Picks a group when its grid is clicked, but only while the control is editable. The
        /// grid's direct parent is the GroupControl, which the builders set up by adding the grid
        /// to the group box.
        /// </summary>
        private void GridControl_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsReadOnly)
                    return;
                DevExpress.XtraGrid.GridControl item = sender as DevExpress.XtraGrid.GridControl;
                if (item == null)
                    return;

                GroupControl group = item.Parent as GroupControl;
                if (group == null)
                    return;
                SetSelectedBorder(group);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "GridControl_Click()", ex.InnerException);
            }
        }

        private void RepositoryItemComboBox_ButtonEditClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Clears the highlight from every wrapper panel in panel_Yearly, giving each no border and
        /// a black group caption, then gives the chosen group's wrapper a single border and a blue
        /// caption. It relies on each wrapper's first child being its GroupControl, as both group
        /// builders arrange.
        /// </summary>
        private void SetSelectedBorder(GroupControl group)
        {
            foreach (var itme in panel_Yearly.Controls)
            {
                Panel panel = itme as Panel;
                if (panel == null)
                    continue;

                panel.BorderStyle = BorderStyle.None;
                GroupControl box = panel.Controls[0] as GroupControl;
                box.ForeColor = System.Drawing.Color.Black;
            }

            SelectedGroupBox = group;
            Panel parentPanel = SelectedGroupBox.Parent as Panel;
            if (parentPanel != null)
                parentPanel.BorderStyle = BorderStyle.FixedSingle;
            SelectedGroupBox.ForeColor = System.Drawing.Color.Blue;
        }
        /// <summary>
        /// Clicking the group box itself also selects it; unlike GridControl_Click this path does
        /// not check IsReadOnly.
        /// </summary>
        private void GroupBox_MouseDown(object sender, MouseEventArgs e)
        {

            try
            {
                GroupControl group = sender as GroupControl;
                if (group == null)
                    return;

                SetSelectedBorder(group);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "GroupBox_MouseDown()", ex.InnerException);
            }
        }

        /// <summary>
        /// 根据分组中填写的信息保存定检计划数据
        /// </summary>
        /// <returns></returns>
        public PlanInfo GetPlanInfo()
        {

            // Reads the header back by walking each panel in panel_Base and switching on control
            // names set in CreatBasePanel. SetPlanInfo adds a new header panel on every call
            // without clearing panel_Base. Controls are walked in the order added, so the most
            // recently added header's values are written last and win.
            foreach (var item in panel_Base.Controls)
            {
                Panel panel = item as Panel;

                foreach (var obj in panel.Controls)
                {
                    if (obj is TextEdit)
                    {
                        TextEdit textBox = obj as TextEdit;
                        if (textBox == null)
                            continue;
                        switch (textBox.Name)
                        {
                            case "textBox_Name":
                                _planInfo.Name = textBox.Text;
                                break;
                            case "textBox_No":
                                _planInfo.No = textBox.Text;
                                break;
                            case "textBox_EstimateWorkload":
                                // int.Parse throws on empty or non-numeric text, and the exception
                                // leaves this method; the upload handler, which calls it first,
                                // stops at that point too.
                                _planInfo.EstimateWorkload = int.Parse(textBox.Text);
                                break;
                        }
                    }
                    if (obj is ComboBox)
                    {
                        ComboBox combox = obj as ComboBox;
                        if (combox == null)
                            continue;
                        switch (combox.Name)
                        {
                            case "textBox_ProjectName":
                                ProjectManagementInfo projectMode = (combox.SelectedItem as ProjectManagementInfo);
                                // continue moves on to the next control, so with no project
                                // selected the plan keeps its previous ProjectName and ProjectId;
                                // the car combo below works the same way.
                                if (projectMode == null)
                                    continue;
                                _planInfo.ProjectName = projectMode.ProjectName;
                                _planInfo.ProjectId = projectMode.Id;
                                break;
                            case "textBox_carNo":
                                PlatformConfigInfo config = combox.SelectedItem as PlatformConfigInfo;
                                if (config == null)
                                    continue;
                                _planInfo.CarNo = config.CarNo;
                                _planInfo.PlatformCarConfigId = config.Id;
                                break;
                        }
                    }
                    if (obj is DateEdit)
                    {
                        DateEdit time = obj as DateEdit;
                        if (time == null)
                            continue;
                        switch (time.Name)
                        {
                            case "textBox_PlanStart":
                                _planInfo.PlanStartTime = time.DateTime;
                                break;
                            case "textBox_PlanEnd":
                                _planInfo.PlanEndTime = time.DateTime;
                                break;
                        }
                    }
                }

            }

            // Every read marks the plan as a TestPlan, whatever type it had before.
            _planInfo.Type = PlanType.TestPlan;
            return _planInfo;
        }

        /// <summary>
        /// 设置计划基本信息
        /// </summary>
        /// <param name="plan"></param>
        /// <param name="historyPlan">原来的标定计划基本信息用于用户比较</param>
        /// <param name="type">比较差异0原始1新增2修改3删除</param>
        public void SetPlanInfo(PlanInfo plan, PlanInfo historyPlan = null, int type = 0)
        {
            // The caller's plan becomes the shared _planInfo. panel_Yearly is emptied and its
            // height reset to 0, then each shown group's panel height is added to it. Old groups
            // are matched to current ones by Id. Only Task and YearlyTemplate groups get panels;
            // groups of the other types stay in the data without being shown.
            _planInfo = plan;


            panel_Base.Controls.Add(CreatBasePanel(plan, historyPlan, type));
            panel_Yearly.Controls.Clear();
            panel_Yearly.Height = 0;
            // A plan that is not a TestPlan shows only its header, and this.Height is not
            // recalculated for it.
            if (plan.Type != PlanType.TestPlan)
                return;
            plan.PlanGroupInfos.ForEach(g =>
            {
                PlanGroupInfo oldGroupInfo = null;
                if (historyPlan != null)
                    oldGroupInfo = historyPlan.PlanGroupInfos.FirstOrDefault(hg => hg.Id == g.Id);
                switch (g.Type)
                {
                    case PlatGroupType.Task:
                        Panel groupPanel = CreatTaskGroupBox(g, plan.Status, oldGroupInfo, type);
                        panel_Yearly.Height += groupPanel.Height;
                        panel_Yearly.Controls.Add(groupPanel);
                        break;
                    case PlatGroupType.Equipmnet:
                        break;
                    case PlatGroupType.DocmentInfo:
                        break;
                    case PlatGroupType.Param:
                        break;
                    case PlatGroupType.SoftWare:
                        break;
                    case PlatGroupType.YearlyTemplate:
                        Panel YearlyPanel = CreatYearlySpectionOfTemplateGroupBox(g, oldGroupInfo, type);
                        panel_Yearly.Height += YearlyPanel.Height;
                        panel_Yearly.Controls.Add(YearlyPanel);
                        break;
                }
            });
            // The control's height is the sum of its three stacked panels: for example two
            // template groups of three items each, 111 + 111, plus the 170 header and the 40
            // button bar give 432.
            this.Height = panel_Yearly.Height + panel_Base.Height + panel_opare.Height;
        }
        /// <summary>
        ///  新建计划是添加模板数据
        /// </summary>
        /// <param name="model"></param>
        public void AddYearlyItem(SYLERO.CarRepair.Model.YearlySpectionOfTemplateInfo model)
        {
            // Each template group becomes a new YearlyTemplate PlanGroupInfo that is appended to
            // _planInfo and shown. The item list is assigned by reference, so the plan group and
            // the template group share one list, and row edits or menu additions show up in both.
            model.YearlyInspectionGroupInfos.ForEach(g =>
            {
                PlanGroupInfo groupPlan = new PlanGroupInfo();
                groupPlan.Name = g.Name;
                groupPlan.Type = SYLERO.CarRepair.Model.Eunm.PlatGroupType.YearlyTemplate;
                groupPlan.YearlySpectionItemInfos = g.YearlySpectionItemInfos;
                _planInfo.PlanGroupInfos.Add(groupPlan);
                Panel YearlyPanel = CreatYearlySpectionOfTemplateGroupBox(groupPlan);
                panel_Yearly.Height += YearlyPanel.Height;
                panel_Yearly.Controls.Add(YearlyPanel);
            });
        }

        /// <summary>
        /// Builds a task group: a grid with name, description and file-name columns plus two
        /// unbound button columns for upload and download. Upload is shown only when the plan
        /// status is Assessment1 or Assessment2. The default status is Assessment1, so groups made
        /// by the add button have it.
        /// </summary>
        public Panel CreatTaskGroupBox(PlanGroupInfo planGroup, PlanStatus status = PlanStatus.Assessment1, PlanGroupInfo oldPlanGroup = null, int type = 0)
        {
            GroupControl groupBox = CommonControlHelper.Instance.CreateGroupBox(planGroup.Name, 0, 0, 150, DockStyle.None);
            DevExpress.XtraGrid.Views.Grid.GridView gridview = CommonControlHelper.Instance.CreatGridView();
            DevExpress.XtraGrid.GridControl gridControl = CommonControlHelper.Instance.CreatGridControl(gridview);

            GridColumn Name = CommonControlHelper.Instance.CreateGridColumn("任务名称", "Name", !IsReadOnly, 0);
            GridColumn Describe = CommonControlHelper.Instance.CreateGridColumn("任务描述", "Describe", !IsReadOnly, 0);
            GridColumn FileName = CommonControlHelper.Instance.CreateGridColumn("任务文件", "FileName", !IsReadOnly, 0);
            GridColumn upload = CommonControlHelper.Instance.CreateGridColumn("", "", true);
            GridColumn download = CommonControlHelper.Instance.CreateGridColumn("", "", true);
            var button = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("上传");
            var buttedit = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("下载");
            upload.MaxWidth = 75;
            upload.ColumnEdit = button;
            button.Click += ButtonEditEdit_up_task_Click;
            upload.Visible = false;
            download.MaxWidth = 75;
            download.ColumnEdit = buttedit;
            buttedit.Click += ButtonEditEdit_down_task_Click;
            if (status == PlanStatus.Assessment1 || status == PlanStatus.Assessment2)
            {
                upload.Visible = true;
            }
            gridview.Columns.AddRange(new GridColumn[] { Name, Describe, FileName, upload, download });
            gridview.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
            gridview.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView1_RowCellStyle);
            gridview.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(GridView1_CustomDrawColumnHeader);
          CompareInfo  info = new CompareInfo();
            info.NewObject = planGroup.PlatformEquipmentInfos;
            info.OldObject = oldPlanGroup == null ? new List<PlanTaskInfo>() : oldPlanGroup.PlanTaskInfos;
            info.Type = type;

            gridview.Tag = info;
            if (info.Type > 0)
            {
                List<PlanTaskInfo> oldInfo = info.OldObject as List<PlanTaskInfo>;
                if (oldInfo == null || !oldInfo.Any())
                {
                    gridControl.BackColor = groupBox.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    gridControl.LookAndFeel.Style = LookAndFeelStyle.Flat;
                    gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
                }
            }

            // Each task takes a 21-pixel row plus one extra row, with a floor of 150: four tasks
            // give 105, which becomes 150, and eight give 189.
            int height = (planGroup.PlanTaskInfos.Count() + 1) * 21;
            height = height < 150 ? 150 : height;
            groupBox.Height = height;


            groupBox.Controls.Add(gridControl);
            gridControl.Click += GridControl_Click;
            gridControl.DataSource = planGroup.PlanTaskInfos;
            gridControl.ContextMenuStrip = contextMenuStrip1;
            gridControl.Tag = planGroup;
            // This group box's Tag holds the group's type, not the group; the handlers that need
            // the PlanGroupInfo read gridControl.Tag instead.
            groupBox.Tag = planGroup.Type;
            Panel panel = CommonControlHelper.Instance.CreatPanel(height, DockStyle.Top);
            panel.Controls.Add(groupBox);

            return panel;
        }
        /// <summary>
        /// 项目描述文件---下载附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEditEdit_down_task_Click(object sender, EventArgs e)
        {
            // Finds the grid through the button editor's parent and takes the focused row's task.
            // A task with no FilePath only shows a message. Otherwise the stored FileIcon bytes
            // are turned into a Bitmap and handed to a download window that opens without
            // blocking.
            ButtonEdit buttonEdit = sender as ButtonEdit;
            DevExpress.XtraGrid.GridControl gridControl = buttonEdit.Parent as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            PlanTaskInfo model = gridView.GetRow(gridView.FocusedRowHandle) as PlanTaskInfo;
            if (string.IsNullOrEmpty(model.FilePath))
            {
                XtraMessageBox.Show("该项目中不存在附件!");
                return;
            }
            Bitmap bt = new Bitmap(new System.IO.MemoryStream(model.FileIcon));
            DownLoadForm form = new DownLoadForm(model.FileSize, model.FilePath, bt);

            form.Show();
        }
        /// <summary>
        /// 项目描述文件---上传附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEditEdit_up_task_Click(object sender, EventArgs e)
        {

            // GetPlanInfo runs first to get the car number currently entered in the header; as a
            // side effect it also writes all header fields into _planInfo. An empty car number
            // stops the upload before any dialog opens.
            PlanInfo planInfo = GetPlanInfo();
            if (string.IsNullOrEmpty(planInfo.CarNo))
            {
                XtraMessageBox.Show("车辆号不能为空!");
                return;
            }
            ButtonEdit buttonEdit = sender as ButtonEdit;
            DevExpress.XtraGrid.GridControl gridControl = buttonEdit.Parent as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            object dataRow = gridView.GetRow(gridView.FocusedRowHandle);

            PlanTaskInfo model = gridView.GetRow(gridView.FocusedRowHandle) as PlanTaskInfo;

            PlanGroupInfo group = gridControl.Tag as PlanGroupInfo;
            // The upload subfolder is the car number and the group type name joined with "/": car
            // "C12" in a Task group gives "C12/Task".
            string projectName = planInfo.CarNo + "/" + group.Type.ToString();
            UploadForm upload = new UploadForm("/ProjectDescription_Yearly", projectName);
            upload.dlg_filter = "所有文件|*.*;";
            upload.ShowDialog();
            // The results are read from UploadForm's static fields after the modal dialog closes.
            // A cancelled dialog leaves the task row unchanged; otherwise the row's icon, size,
            // name and path are replaced in place.
            if (upload.b_isCancel)
                return;
            model.FileIcon = UploadForm.s_icon;
            model.FileSize = UploadForm.s_fielSzie;
            model.FileName = UploadForm.s_fileName;
            model.FilePath = UploadForm.s_path;
        }
        private void ButtonEdit_add_Click(object sender, EventArgs e)
        {
            // Asks for the new group's name and type, then builds its panel. Only the Task type
            // produces a panel; for any other type panel stays null, so nothing is shown and
            // nothing is added to the plan.
            PlatFormDeviceTypeForm typeForm = new PlatFormDeviceTypeForm();
            typeForm.DisplayStyle(_planInfo.Type);
            typeForm.ShowDialog();
            Panel panel = null;
            PlanGroupInfo planGroup = new PlanGroupInfo() { Name = typeForm.Content, Type = typeForm.PlatGroupType };
            switch (typeForm.PlatGroupType)
            {
                case PlatGroupType.Task:
                    panel = CreatTaskGroupBox(planGroup);
                    break;
                case PlatGroupType.Equipmnet:
                    break;
                case PlatGroupType.DocmentInfo:
                    break;
                case PlatGroupType.Param:
                    break;
                case PlatGroupType.SoftWare:
                    break;
                case PlatGroupType.YearlyTemplate:
                    break;
            }
            if (panel != null)
            {
                // The wrapper height is added to panel_Yearly and the group is appended to
                // _planInfo, keeping the layout and the saved plan in step.
                panel_Yearly.Height += panel.Height;
                panel_Yearly.Controls.Add(panel);
                _planInfo.PlanGroupInfos.Add(planGroup);
            }
        }

        private void ButtonEdit_edite_Click(object sender, EventArgs e)
        {

        }
        private void ButtonEdit_delete_Click(object sender, EventArgs e)
        {
            // Needs a selected group and a Yes answer. It removes the selected group's wrapper
            // panel, shrinks panel_Yearly by that panel's height, and removes the PlanGroupInfo
            // taken from the grid's Tag from the plan. List.Remove matches by reference and does
            // nothing if the group is not in the list.
            if (SelectedGroupBox == null)
                return;
            if (DialogResult.No == XtraMessageBox.Show("确认进行该操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            Panel groupPanel = SelectedGroupBox.Parent as Panel;
            panel_Yearly.Controls.Remove(groupPanel);
            panel_Yearly.Height -= groupPanel.Height;
            DevExpress.XtraGrid.GridControl groupGrid = SelectedGroupBox.Controls.OfType<DevExpress.XtraGrid.GridControl>().FirstOrDefault();
            if (groupGrid != null)
                _planInfo.PlanGroupInfos.Remove(groupGrid.Tag as PlanGroupInfo);
            SelectedGroupBox = null;
        }
        /// <summary>
        /// Appends a blank item of the right kind to the list that matches the clicked grid's group
        /// type. Reassigning DataSource and calling RefreshData makes the new row appear, because a
        /// plain List does not tell the grid that it changed.
        /// </summary>
        private void 新增行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            ContextMenuStrip menu = menuItem.Owner as ContextMenuStrip;
            DevExpress.XtraGrid.GridControl gridControl = menu.SourceControl as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            PlanGroupInfo group = gridControl.Tag as PlanGroupInfo;


            switch (group.Type)
            {
                case PlatGroupType.Task:
                    group.PlanTaskInfos.Add(new PlanTaskInfo());
                    gridControl.DataSource = group.PlanTaskInfos;
                    break;
                case PlatGroupType.Equipmnet:
                    group.PlatformEquipmentInfos.Add(new PlatformEquipmentInfo());
                    gridControl.DataSource = group.PlatformEquipmentInfos;
                    break;
                case PlatGroupType.DocmentInfo:
                    group.DocmentInfos.Add(new PlatformDocmentInfo());
                    gridControl.DataSource = group.DocmentInfos;
                    break;
                case PlatGroupType.Param:
                    group.PlatformParameterInfos.Add(new PlatformParameterInfo());
                    gridControl.DataSource = group.PlatformParameterInfos;
                    break;
                case PlatGroupType.SoftWare:
                    group.SoftWareInfos.Add(new PlatformSoftWareInfo());
                    gridControl.DataSource = group.SoftWareInfos;
                    break;
                case PlatGroupType.YearlyTemplate:
                    group.YearlySpectionItemInfos.Add(new YearlySpectionItemInfo());
                    gridControl.DataSource = group.YearlySpectionItemInfos;
                    break;

            }
            gridView.RefreshData();


        }

        /// <summary>
        /// Removes the focused row's object from the group's list without asking for confirmation.
        /// If no row is focused, GetRow returns null and nothing is removed; the grid is then
        /// rebound and refreshed as in the add handler.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            ContextMenuStrip menu = menuItem.Owner as ContextMenuStrip;
            DevExpress.XtraGrid.GridControl gridControl = menu.SourceControl as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            PlanGroupInfo group = gridControl.Tag as PlanGroupInfo;

            switch (group.Type)
            {
                case PlatGroupType.Task:
                    PlanTaskInfo taskInfo = gridView.GetRow(gridView.FocusedRowHandle) as PlanTaskInfo;
                    group.PlanTaskInfos.Remove(taskInfo);
                    gridControl.DataSource = group.PlanTaskInfos;
                    break;
                case PlatGroupType.Equipmnet:
                    PlatformEquipmentInfo equipmentInfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformEquipmentInfo;
                    group.PlatformEquipmentInfos.Remove(equipmentInfo);
                    gridControl.DataSource = group.PlatformEquipmentInfos;
                    break;
                case PlatGroupType.DocmentInfo:
                    PlatformDocmentInfo docmentInfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformDocmentInfo;
                    group.DocmentInfos.Remove(docmentInfo);
                    gridControl.DataSource = group.DocmentInfos;
                    break;
                case PlatGroupType.Param:
                    PlatformParameterInfo parameterInfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformParameterInfo;
                    group.PlatformParameterInfos.Remove(parameterInfo);
                    gridControl.DataSource = group.PlatformParameterInfos;
                    break;
                case PlatGroupType.SoftWare:
                    PlatformSoftWareInfo sortwareInfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformSoftWareInfo;
                    group.SoftWareInfos.Remove(sortwareInfo);
                    gridControl.DataSource = group.SoftWareInfos;
                    break;
                case PlatGroupType.YearlyTemplate:
                    YearlySpectionItemInfo item = gridView.GetRow(gridView.FocusedRowHandle) as YearlySpectionItemInfo;
                    group.YearlySpectionItemInfos.Remove(item);
                    gridControl.DataSource = group.YearlySpectionItemInfos;
                    break;

            }

            gridView.RefreshData();

        }

        /// <summary>
        /// Passes this control's new vertical scroll position to any subscriber, such as a parent
        /// that scrolls a matching view.
        /// </summary>
        private void xtraScrollableControl1_Scroll(object sender, XtraScrollEventArgs e)
        {
            if (ScrollOverEvent != null)
                ScrollOverEvent(e.NewValue);
        }
        /// <summary>
        /// 父级页面滚动时设置滚动值
        /// </summary>
        /// <param name="value"></param>
        public void SetxtraScrollValue(int value)
        {
            // Lets a parent page move this control's vertical scroll position to match its own.
            xtraScrollableControl1.VerticalScroll.Value = value;
        }


    }
}
