/*
 * xUnit tests that drive program 3's repair and service screens as a user would, and fall back to
 * its BLLs where the logic lives there. Each test builds its own records with Unique names, opens
 * the forms, and fires their private handlers by name through the Screens helpers (Field, Call,
 * Named, Click, RightClick). Windows that a handler raises are answered or closed through Dialogs,
 * so no test waits on a modal box. Results are then read back through the BLLs. Some tests change
 * the static Session (IsLocale, LoginUser.StaffInfo) and restore it in a finally. Tests in the
 * "Server" collection share one ServerFixture and xUnit runs them one at a time, so that shared
 * state holds for a single test only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.AssginPerson;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.BLL.Deliver;
using SYLERO.CarRepair.BLL.Problem;
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarRepair.BLL.ServicePlan;
using SYLERO.CarRepair.BLL.StaticRepair;
using SYLERO.CarRepair.BLL.YearlyInspection;
using SYLERO.CarRepair.Client;
using SYLERO.CarRepair.Client.PlatformConfig;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Client.Problem;
using SYLERO.CarRepair.Client.problem;
using SYLERO.CarRepair.Client.RepairService;
using SYLERO.CarRepair.Client.RepairService.MyMission;
using SYLERO.CarRepair.Client.RepairService.Report;
using SYLERO.CarRepair.Client.RepairService.Task;
using SYLERO.CarRepair.Client.ServicePlan;
using SYLERO.CarRepair.Client.ServicePlan.YearlyInspection;
using SYLERO.CarRepair.Client.StaticOfRepair;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using Xunit;
using static SYLERO.Tests.Screens;
using Excel = Microsoft.Office.Interop.Excel;

namespace SYLERO.Tests
{
    /// <summary>
    /// Program 3 (repair and service): each job through the program's forms where its logic lives in them, else its BLLs.
    /// </summary>
    [Collection("Server")]
    public class Program3Tests
    {
        /// <summary>
        /// Shared by the whole "Server" collection. Root takes the files the tests write and the
        /// JSON data they check, and Files is the folder where uploaded files are expected to land.
        /// </summary>
        private readonly ServerFixture fixture;
        /// <summary>
        /// xUnit builds a new class instance for each test, so these BLLs are fresh per test.
        /// planBll stores and reads plans; plansBll handles teams, tasks and changed equipment.
        /// </summary>
        private readonly ServicePlanBLL planBll = new ServicePlanBLL();
        private readonly PlansBLLS plansBll = new PlansBLLS();

        /// <summary>
        /// xUnit passes in the collection's single fixture.
        /// </summary>
        public Program3Tests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// A passed car configuration with one system (of the system record given) and one device group.
        /// </summary>
        private PlatformConfigInfo PassedConfig(int systemId = 0)
        {
            // The car number, name, group name and system number all come from Unique, and lookups
            // later pick this config with Single by id or car number.
            var bll = new ConfigBLL();
            // The system carries its own SystemInfo alongside the SystemId argument. The shipment
            // test passes a stored system's id here; the other callers keep the default.
            var config = new PlatformConfigInfo
            {
                CarNo = Unique("车"), Name = Unique("平台"),
                PlatformConfigGorupInfos = new List<PlatformConfigGorup> { new PlatformConfigGorup { Name = Unique("机组"), Type = PlatGroupType.Device } },
                PlatformSystemInfos = new List<PlatformSystemInfo> { new PlatformSystemInfo { No = Unique("S"), SystemId = systemId,
                    SystemInfo = new SystemInfo { Name = Unique("产品"), No = "SYS", Model = "M1" } } }
            };
            // AddPlatformCarConfig returns the new id, which is set on the object so ChangeStatus
            // addresses the stored row.
            config.Id = bll.AddPlatformCarConfig(config);
            // Saving status 正常 through ChangeStatus is what lets GetPassedCarConfig list the
            // config, as the platform config test checks. A false return fails the helper at once.
            config.Status = ProjectStatusEnum.正常;
            Assert.True(bll.ChangeStatus(config));
            // Read back so callers get the stored ids of the group and system; the shipment test
            // uses PlatformSystemInfos[0].Id.
            return bll.GetPlatformCarConfigById(config.Id);
        }

        /// <summary>
        /// A new order's number (of the screen's CreateNo) is none that a stored order holds, also after the order
        /// numbered before that one is deleted.
        /// </summary>
        private static void NewNumberAfterADelete(Func<string> createNo)
        {
            // Two orders are numbered by createNo one after the other, and Addnew returns each new
            // id, so numbered[1] is the later order.
            var numbered = new[] { 0, 1 }.Select(i => ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { No = createNo(), Name = Unique("编号"), Status = RepairStatus.新建 })).ToList();
            // The later order's number as it was stored.
            string last = ReportRepairBLLS.Instance.QueryById(numbered[1]).No;
            // Deleting the earlier order leaves one fewer stored. For example, a numbering taken
            // from the count of stored orders would give the later order's number again after this
            // step, and the next assertion rejects that.
            Assert.True(ReportRepairBLLS.Instance.Delete(new List<RepairOrderInfo> { ReportRepairBLLS.Instance.QueryById(numbered[0]) }));
            Assert.NotEqual(last, createNo());
        }

        /// <summary>
        /// A plan of the type with one group holding one task.
        /// </summary>
        private PlanInfo Plan(PlanType type, PlanStatus status = PlanStatus.Add)
        {
            // Runs from today to five days on, with one group holding one task. The names come
            // from Unique so list lookups find this plan alone.
            var plan = new PlanInfo
            {
                No = Unique("JH"), Name = Unique("计划"), Type = type, Status = status, PlanStartTime = DateTime.Today, PlanEndTime = DateTime.Today.AddDays(5),
                PlanGroupInfos = new List<PlanGroupInfo>
                {
                    new PlanGroupInfo { Name = Unique("组"), PlanTaskInfos = new List<PlanTaskInfo> { new PlanTaskInfo { Name = Unique("任务"), Describe = "更换部件" } } }
                }
            };
            // Only the id of AddPlanInfo's result is used. The plan is reread so its group and
            // task carry their stored ids, which tests pass to QueryPlanTaskById and
            // RepairEquipmentInfo.PlanTaskId.
            return planBll.GetPlanInfoById(planBll.AddPlanInfo(plan).Id);
        }

        [Fact]
        public void MainWindowOpensEachScreen()
        {
            // The main window is shown so its menu items can be clicked and its MDI children
            // opened.
            using (var main = new MainForm())
            {
                main.Show();
                ToolStripItemCollection menu = main.MainMenuStrip.Items;
                // All nine top-level entries, in this order; the indexes below depend on it.
                Assert.Equal(new[] { "平台配置", "维修报告", "我的任务", "任务类型", "发货", "服务计划", "年检", "维修统计", "问题" },
                    menu.Cast<ToolStripItem>().Select(i => i.Text));
                // Seven entries are opened: the first three, 维修统计 and 问题, the first item under
                // 服务计划, and the third item under 年检. 任务类型 and 发货 are not clicked.
                var opened = new List<Type>();
                foreach (ToolStripItem item in new[] { menu[0], menu[1], menu[2], menu[7], menu[8],
                    ((ToolStripMenuItem)menu[5]).DropDownItems[0], ((ToolStripMenuItem)menu[6]).DropDownItems[2] })
                {
                    // Dialogs.Close takes a function, hence the return of 0. The click runs inside
                    // it so that a window it raises does not block the loop.
                    Dialogs.Close(() => { item.PerformClick(); return 0; });
                    // Each click opens an MDI child, read as the active child right after the
                    // click.
                    opened.Add(main.ActiveMdiChild.GetType());
                }
                // Form type names, in the order the seven items were clicked.
                Assert.Equal(new[] { "PlatformConfigForm", "RepairListForm", "MyTaskMainForm", "StaticRepairForm", "ProblemMainForm",
                    "ServicePlanListForm", "YearLyInspectionListForm" }, opened.Select(t => t.Name));
            }
        }

        [Fact]
        public void StartReadsTheLocalDeploymentSetting_WithItOnThePlanListShowsOnlyItsRepairOrderTab_WhereDeleteRemovesTheSelectedOrder()
        {
            // Four orders share this name as a prefix; their suffixes tell them apart.
            string name = Unique("返修");
            int kept = ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { No = Unique("FX"), Name = name + "甲", Status = RepairStatus.已提交 });
            int deleted = ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { No = Unique("FX"), Name = name + "乙", Status = RepairStatus.已提交 });
            // The one order with status Repair, which the 返修中 filter below must list.
            int repairing = ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { No = Unique("FX"), Name = name + "丙", Status = RepairStatus.Repair });
            // This name ends in the number of RepairStatus.Repair while the status is 已提交. A 返修中
            // filter that matched text instead of status would list this order and fail the
            // Assert.All below.
            ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { No = Unique("FX"), Name = name + (int)RepairStatus.Repair, Status = RepairStatus.已提交 });
            try
            {
                // Program 3 starts through program 2's start, reading the setting (on in the tests' App.config); its login is closed.
                MethodInfo run = typeof(MainForm).Assembly.GetType("SYLERO.CarProductAndRepair.Client.Program").GetMethod("Run", BindingFlags.Static | BindingFlags.NonPublic);
                Dialogs.Close(() => run.Invoke(null, new object[] { "维修服务系统登录", (Func<Form>)(() => new MainForm()) }));
                // IsLocale is static session state that the plan list reads. With it on, the list
                // keeps only its repair order tab.
                Assert.True(Session.IsLocale);
                using (var plans = new ServicePlanListForm())
                {
                    plans.Show();
                    var repairOrders = (TabPage)Field(plans, "tabNavigationPage3");
                    // The tab pane must hold exactly this one page, with the other pages gone.
                    Assert.Equal(new[] { repairOrders }, ((TabControl)Field(plans, "tabPane1")).TabPages.Cast<TabPage>());
                    Assert.True(repairOrders.Visible);
                    ((Control)Field(plans, "keyword_textBox")).Text = name;
                    // The keyword narrows the grid to the four orders made above.
                    Call(plans, "query_simpleButton_Click", null, EventArgs.Empty);
                    var rows = (GridView)Field(plans, "gridView_repair");
                    // Finds the kept order among the first two rows; Single fails unless exactly
                    // one of them is it.
                    int focus = Enumerable.Range(0, 2).Single(i => ((RepairOrderInfo)rows.GetRow(i)).Id == kept);
                    // The focus stays on one row while the other alone is selected, as after a ctrl-click.
                    rows.FocusedRowHandle = focus;
                    rows.ClearSelection();
                    // Selects the other of the two rows: focus 0 selects row 1, and focus 1
                    // selects row 0. The focused row is therefore not the selected one, and the
                    // delete has to follow the selection. The checks after the finally confirm
                    // that kept remains and deleted is gone.
                    rows.SelectRow(1 - focus);
                    Assert.Equal(new[] { 1 - focus }, rows.GetSelectedRows());
                    // The delete runs inside Dialogs.Close so any window it raises is handled.
                    Dialogs.Close(() => Call(plans, "del_simpleButton_Click", null, EventArgs.Empty));
                    // 返修中 lists the orders under repair, not those whose text holds its code.
                    ((ComboBox)Field(plans, "status_comboBoxEdit")).SelectedIndex = 2;
                    // The data source is read right after the index is set, so changing the combo
                    // alone must refresh the list.
                    var listed = (List<RepairOrderInfo>)((DevExpress.XtraGrid.GridControl)Field(plans, "gridControl1")).DataSource;
                    Assert.Contains(listed, o => o.Id == repairing);
                    Assert.All(listed, o => Assert.Equal(RepairStatus.Repair, o.Status));
                    // The plan list's own CreateNo must pass the same numbering check as the
                    // repair list.
                    NewNumberAfterADelete(() => (string)Call(plans, "CreateNo"));
                }
            }
            finally
            {
                // Session is static and other tests in the collection run with IsLocale off, so it
                // is reset even when an assertion above throws.
                Session.IsLocale = false;
            }
            // Checked against the store once the form is disposed.
            Assert.NotNull(ReportRepairBLLS.Instance.QueryById(kept));
            Assert.Null(ReportRepairBLLS.Instance.QueryById(deleted));
        }

        [Fact]
        public void PlatformConfigKeepsItsSystemAndDeviceGroup_AndIsOfferedForRepairOrdersOncePassed()
        {
            // The passed config, read back, holds exactly one group and one system.
            PlatformConfigInfo config = PassedConfig();
            Assert.Single(config.PlatformConfigGorupInfos);
            Assert.Single(config.PlatformSystemInfos);
            int total;
            // The list of passed configs must include the new one.
            Assert.Contains(new ConfigBLL().GetPassedCarConfig(1, int.MaxValue, "", 0, 0, out total), c => c.Id == config.Id);
            config.Bogie = "转向架B";
            // The edited Bogie must be saved and read back unchanged.
            Assert.True(new ConfigBLL().ModifyPlatformCarConfig(config));
            Assert.Equal("转向架B", new ConfigBLL().GetPlatformCarConfigById(config.Id).Bogie);
        }

        [Fact]
        public void RepairOrderIsAppliedFromItsFormSubmittedAndListed_DeviceLocationOffersTheCarsGroups()
        {
            PlatformConfigInfo config = PassedConfig();
            string customer = Unique("客户");
            // AddCustomerfInfo reports success as a result of 1. The customer is needed because
            // the form offers customers from the store.
            Assert.Equal(1, new SYLERO.CarManager.BLL.CutomerBLLS.CustomerFormBLL().AddCustomerfInfo(new CustomerInfo { Name = customer, Contacts = "赵六" }).result);
            string name = Unique("返修");
            // Opened in 新增 mode with the name, car and description filled in. The combos below
            // still have to be set, because their items are stored objects.
            using (var form = new RepairOrderForm(new RepairOrderInfo { Name = name, PlatCarConfigId = config.Id, Description = "不上电" }, ViewMode.新增))
            {
                form.Show();
                // The car combo's items are PlatformConfigInfo objects, so the item is matched by
                // id.
                Named<ComboBox>(form, "comboBox_carNo").SelectedItem =
                    Named<ComboBox>(form, "comboBox_carNo").Items.Cast<PlatformConfigInfo>().Single(c => c.Id == config.Id);
                var customers = Named<ComboBox>(form, "comboBox_customer");
                customers.SelectedItem = customers.Items.Cast<CustomerInfo>().Single(c => c.Name == customer);
                Click(form, "button_submit");
                // After a successful submit the form is not marked cancelled.
                Assert.False(form.IsCancel);
            }
            int total;
            // Single requires exactly one stored order with this name at this point; the name is
            // unique to this test.
            RepairOrderInfo order = ReportRepairBLLS.Instance.Query(name, RepairStatus.None, -1, 1, int.MaxValue, 0, out total).Single();
            // Submitting from the form stores the order as Submit, with the chosen car's number
            // and customer's name.
            Assert.Equal(RepairStatus.Submit, order.Status);
            Assert.Equal(config.CarNo, order.CarNo);
            Assert.Equal(customer, order.CustomerName);

            // In the list, 通过 and the menu's edit do nothing on an empty result; the details shown again
            // after the chart are those of the order clicked meanwhile.
            Assert.True(ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { Name = name + "乙", SubmitStaffId = order.SubmitStaffId, Status = RepairStatus.Submit }) > 0);
            using (var list = new RepairListForm())
            {
                list.Show();
                // The repair list's own CreateNo must pass the same numbering check.
                NewNumberAfterADelete(() => (string)Call(list, "CreateNo"));
                // The customer chosen stays chosen when the window is activated again.
                var customerBox = Named<ComboBox>(list, "comboBox_customer");
                // The Activated handler is called before and after the customer is chosen; the
                // choice must survive the second call.
                Call(list, "ReportListMainForm_Activated", null, EventArgs.Empty);
                customerBox.SelectedItem = customerBox.Items.Cast<CustomerInfo>().Single(c => c.Name == customer);
                Call(list, "ReportListMainForm_Activated", null, EventArgs.Empty);
                Assert.Equal(customer, ((CustomerInfo)customerBox.SelectedItem).Name);
                // A Unique keyword matches no order, so 通过 and the menu's edit run on an empty
                // result; reaching the next step means neither threw.
                Named<TextBox>(list, "textBox_L").Text = Unique("无");
                Call(list, "ButtonEdit_LQuery_Click", null, EventArgs.Empty);
                Call(list, "ButtonEdit_pass_Click", null, EventArgs.Empty);
                Call(list, "ToolStripMenuItem_Click", null, EventArgs.Empty);
                Named<TextBox>(list, "textBox_L").Text = name;
                Call(list, "ButtonEdit_LQuery_Click", null, EventArgs.Empty);
                var view = (GridView)Field(list, "gridView_L");
                // One set of click args, for handle 0, is reused for every click below. Only
                // FocusedRowHandle changes, so the details shown must follow the focused row.
                var click = new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0);
                view.FocusedRowHandle = 0;
                Call(list, "gridView_L_RowClick", null, click);
                // Two switches: the panels present after them are kept, so the next check can
                // prove they were replaced.
                Click(list, "button_Switch");
                Click(list, "button_Switch");
                var panels = ((Control)Field(list, "xtraScrollableControl1")).Controls.Cast<Control>().ToList();
                view.FocusedRowHandle = 1;
                Call(list, "gridView_L_RowClick", null, click);
                Click(list, "button_Switch");
                // After clicking row 1 and switching, the details panel shows row 1's name and not
                // row 0's.
                var shown = Within((Control)Field(list, "xtraScrollableControl1")).Select(c => c.Text).ToList();
                Assert.Contains(((RepairOrderInfo)view.GetRow(1)).Name, shown);
                Assert.DoesNotContain(((RepairOrderInfo)view.GetRow(0)).Name, shown);
                // Panels from the earlier details must have been disposed, not just removed.
                Assert.All(panels, p => Assert.True(p.IsDisposed));

                // Of several rows selected, 删除 takes the saved order only.
                int saved = ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { Name = name + "丁", SubmitStaffId = order.SubmitStaffId, Status = RepairStatus.Add });
                Call(list, "ButtonEdit_LQuery_Click", null, EventArgs.Empty);
                // The saved order's row is found by id, focused and clicked, so it is the current
                // order.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((RepairOrderInfo)view.GetRow(i)).Id == saved);
                Call(list, "gridView_L_RowClick", null, click);
                // Every row is selected, including the submitted order.
                foreach (int i in Enumerable.Range(0, view.RowCount))
                    view.SelectRow(i);
                Click(list, "button_delete");
                // Only the saved order goes, and the submitted order stays.
                Assert.Null(ReportRepairBLLS.Instance.QueryById(saved));
                Assert.NotNull(ReportRepairBLLS.Instance.QueryById(order.Id));
            }
            // The plan list's 维修报告 tab holds the same list, where the same holds.
            using (var host = new Form { Controls = { new ReportListUserControl() } })
            {
                var twin = (ReportListUserControl)host.Controls[0];
                host.Show();
                NewNumberAfterADelete(() => (string)Call(twin, "CreateNo"));
                var customerBox = Named<ComboBox>(twin, "comboBox_customer");
                // On the control the Activated handler is public and is called directly.
                twin.ReportListUserControl_Activated();
                customerBox.SelectedItem = customerBox.Items.Cast<CustomerInfo>().Single(c => c.Name == customer);
                twin.ReportListUserControl_Activated();
                Assert.Equal(customer, ((CustomerInfo)customerBox.SelectedItem).Name);
                int saved = ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { Name = name + "戊", SubmitStaffId = order.SubmitStaffId, Status = RepairStatus.Add });
                Named<TextBox>(twin, "textBox_L").Text = name;
                Call(twin, "ButtonEdit_LQuery_Click", null, EventArgs.Empty);
                var rows = (GridView)Field(twin, "gridView_L");
                var click = new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0);
                // The row index of an order id; Single throws if the order isn't listed.
                Func<int, int> rowOf = id => Enumerable.Range(0, rows.RowCount).Single(i => ((RepairOrderInfo)rows.GetRow(i)).Id == id);
                rows.FocusedRowHandle = rowOf(order.Id);
                Call(twin, "gridView_L_RowClick", null, click);
                // The list starts on the chart: the switch shows the order's details, then the chart again, and another row is
                // clicked while the chart shows.
                Call(twin, "ButtonEdit_Switch_Click", null, EventArgs.Empty);
                var panels = ((Control)Field(twin, "xtraScrollableControl1")).Controls.Cast<Control>().ToList();
                Call(twin, "ButtonEdit_Switch_Click", null, EventArgs.Empty);
                // The other row is clicked while the chart shows.
                rows.FocusedRowHandle = rowOf(saved);
                Call(twin, "gridView_L_RowClick", null, click);
                // Without this check, Assert.All on an empty list would pass on its own.
                Assert.NotEmpty(panels);
                Assert.All(panels, p => Assert.True(p.IsDisposed));
                foreach (int i in Enumerable.Range(0, rows.RowCount))
                    rows.SelectRow(i);
                Click(twin, "button_delete");
                Assert.Null(ReportRepairBLLS.Instance.QueryById(saved));
                Assert.NotNull(ReportRepairBLLS.Instance.QueryById(order.Id));
            }

            // 派工 names the handler; 提交处理 keeps him and the assignment, and stores 处理信息 and 处理结果.
            string handler = Unique("维修员");
            // A staff record to serve as the handler picked in 派工.
            Assert.Equal(1, new SYLERO.CarManager.BLL.UserBLLS.StaffListFormBLL().AddStaffInfo(new StaffInfo { No = Unique("S"), Name = handler }).result);
            // In Edit mode the submit assigns the order to the chosen handler.
            using (var form = new RepairOrderForm(order, ViewMode.Edit))
            {
                form.Show();
                var deal = Named<ComboBox>(form, "comboBox_dealPerson");
                deal.SelectedItem = deal.Items.Cast<StaffInfo>().Single(p => p.Name == handler);
                Click(form, "button_submit");
            }
            RepairOrderInfo assigned = ReportRepairBLLS.Instance.QueryById(order.Id);
            // Status and handler name are compared as one array, so a failure shows both.
            Assert.Equal(new object[] { RepairStatus.Assgined, handler }, new object[] { assigned.Status, assigned.DealStaffName });
            // The admin's 紧急撤回, offered on the assigned order, is gone from the menu of an empty list.
            using (var list = new RepairListForm())
            using (var host = new Form { Controls = { new ReportListUserControl() } })
            {
                list.Show();
                host.Show();
                // The same checks run on the list form and on the user control, each read through
                // its own fields.
                foreach (Control screen in new[] { list, host.Controls[0] })
                {
                    var urgentRecall = (ToolStripItem)Field(screen, "ToolStripMenuItem_rewrite");
                    var rows = (GridView)Field(screen, "gridView_L");
                    // The first pass lists the assigned order; the second uses a Unique keyword
                    // and gets an empty list.
                    foreach (string keyword in new[] { name, Unique("无") })
                    {
                        Named<TextBox>(screen, "textBox_L").Text = keyword;
                        Call(screen, "ButtonEdit_LQuery_Click", null, EventArgs.Empty);
                        // FirstOrDefault gives 0 when the order isn't listed, so with the empty
                        // result row 0 is focused and points at no order.
                        rows.FocusedRowHandle = Enumerable.Range(0, rows.RowCount).FirstOrDefault(i => ((RepairOrderInfo)rows.GetRow(i)).Id == order.Id);
                        // The menu's Opening handler is called directly with fresh args; it
                        // decides which items are available.
                        Call(screen, "contextMenuStrip_L_Opening", null, new System.ComponentModel.CancelEventArgs());
                        // 紧急撤回 is available only when the assigned order is listed.
                        Assert.Equal(keyword == name, urgentRecall.Available);
                    }
                }
            }
            // The handler's list holds the orders given to him.
            Assert.Equal(order.Id, ReportRepairBLLS.Instance.Query(name, RepairStatus.None, -1, 1, int.MaxValue, assigned.DealStaffId, out total).Single().Id);
            // Add mode on the detail form is the handler's processing step; the solution box is
            // reached through its field.
            using (var form = new RepairListDetailForm(assigned, ViewMode.Add))
            {
                form.Show();
                Named<RichTextBox>(form, "textBox_dealremark").Text = "更换刹车片";
                ((RichTextBox)Field(form, "richTextBox_solution")).Text = "试车正常";
                Click(form, "button_submit");
            }
            RepairOrderInfo solved = ReportRepairBLLS.Instance.QueryById(order.Id);
            // Besides the new status and both texts, the assignment must be unchanged: the same
            // handler and the same assignment date.
            Assert.Equal(new object[] { RepairStatus.Solved, "更换刹车片", "试车正常", assigned.DealStaffId, assigned.AssignorDate },
                new object[] { solved.Status, solved.DealRemrk, solved.SolutionRemark, solved.DealStaffId, solved.AssignorDate });
            // 确认完成 finishes the order; opened again (返修单's 修改), it offers no step back, and 保存 keeps it finished.
            using (var form = new RepairListDetailForm(solved, ViewMode.修改))
            {
                form.Show();
                Click(form, "button_submit");
            }
            // Reopened from the store, so the form sees the finished status.
            using (var form = new RepairListDetailForm(ReportRepairBLLS.Instance.QueryById(order.Id), ViewMode.修改))
            {
                form.Show();
                // A finished order offers no submit, so it has no step back.
                Assert.False(Named<Button>(form, "button_submit").Visible);
                // Saving must leave the status at Complete, as the next assertion checks.
                Click(form, "button_save");
            }
            Assert.Equal(RepairStatus.Complete, ReportRepairBLLS.Instance.QueryById(order.Id).Status);

            // The form is never shown; its e_nodes field is already filled with the config's
            // groups.
            using (var location = new SetDeviceLocationForm(config))
            {
                var nodes = (IEnumerable<SYLERO.CarManager.Model.TreeNode>)Field(location, "e_nodes");
                // The device group made by PassedConfig is offered as a location.
                Assert.Contains(nodes, n => n.Name == config.PlatformConfigGorupInfos[0].Name);
            }
        }

        [Fact]
        public void TaskIsAssignedToATeamMemberFromTheTaskForm_AndListedAndExportedInMyTasks()
        {
            // An Agreed installation plan whose team the login user leads (IsCharger), so that
            // user's task list includes its task.
            PlanInfo plan = Plan(PlanType.安装计划, PlanStatus.Agreed);
            StaffInfo me = Session.LoginUser.StaffInfo;
            Assert.True(plansBll.Add(new PlanTeamInfo { PlanId = plan.Id, Name = plan.Name,
                ProjectMenbers = new List<ProjectMenber> { new ProjectMenber { StaffId = me.Id, StaffName = me.Name, IsCharger = true } } }));
            // The task from the reread plan, which carries its stored id.
            PlanTaskInfo task = plan.PlanGroupInfos[0].PlanTaskInfos[0];
            // A worker's save puts the plan in progress.
            using (var form = new TaskTypeMainForm(plan, task, false))
            {
                form.Show();
                Click(form, "button_save");
            }
            Assert.Equal(PlanStatus.InProgress, planBll.GetPlanInfoById(plan.Id).Status);
            // Opened with true, the form's submit reads 分配; clicking it closes and disposes the
            // form without marking it cancelled.
            using (var form = new TaskTypeMainForm(plan, task, true))
            {
                form.Show();
                Assert.Equal("分配", Named<Button>(form, "button_submit").Text);
                Click(form, "button_submit");
                Assert.True(form.IsDisposed);
                Assert.False(form.FormCancel);
            }
            // The assigned task is stored as Senter.
            Assert.Equal(ProductStatusEnum.Senter, plansBll.QueryPlanTaskById(task.Id).Status);

            using (var myTasks = new MyTaskMainForm())
            {
                // The Activated handler loads the grid without the form being shown.
                Call(myTasks, "MyTaskMainForm_Activated", null, EventArgs.Empty);
                var rows = (IEnumerable<PlanTaskInfo>)((DevExpress.XtraGrid.GridControl)Field(myTasks, "gridControl_R")).DataSource;
                Assert.Contains(rows, t => t.Id == task.Id);

                // The export reads the chosen plan from this private field, set here in place of a
                // user's pick.
                myTasks.GetType().GetField("m_selected_planInfo", Hidden).SetValue(myTasks, plan);
                string file = Path.Combine(fixture.Root, "任务书.xls");
                // Excel is driven through COM interop; a new workbook supplies the active sheet
                // the export writes to.
                var excel = new Excel.Application();
                excel.Workbooks.Add(true);
                Call(myTasks, "Excel_InstallPlan", excel, (Excel.Worksheet)excel.ActiveSheet, null, 8, 1, file);
                // A non-empty file at the path means the export wrote the workbook out.
                Assert.True(new FileInfo(file).Length > 0);
            }
        }

        [Fact]
        public void DeliveryOfARepairOrderIsSavedFromItsForm()
        {
            // The order is stored as Finished before its delivery is entered.
            int orderId = ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { No = Unique("FX"), Name = "返修", Status = RepairStatus.Finished });
            string courierNo = Unique("SF");
            using (var form = new DeliveryForm("FX1", "SN1", orderId, ViewMode.新增))
            {
                form.Show();
                Named<Control>(form, "ReceivePerson_textEdit").Text = "王五";
                Named<Control>(form, "Express_comboBoxEdit").Text = "顺丰";
                Named<Control>(form, "ExpressNum_textEdit").Text = courierNo;
                // With radioButton1 checked, the stored delivery's Type is 1, as asserted below.
                Named<RadioButton>(form, "radioButton1").Checked = true;
                Click(form, "ok_simpleButton");
            }
            // Single requires exactly one delivery for the order.
            RepairDeliveryInfo delivery = new DeliverBLL().GetResRepairDeliveryInfoByRepairId(orderId).Single();
            Assert.Equal(courierNo, delivery.CourierNo);
            Assert.Equal("王五", delivery.Receiver);
            Assert.Equal(1, delivery.Type);
        }

        [Fact]
        public void RepairOrderAwaitingDeliveryIsShippedInOneStep_ARepairShipmentTakingTheOrdersSystem()
        {
            // A product as program 2's screens save it: no device of its own.
            var system = new SystemInfo { No = Unique("SYS"), Name = "制动系统", Model = "BCU-1" };
            // AddSystemInfo returns the new record's id in data; it becomes the SystemId of the
            // config's one system.
            PlatformConfigInfo config = PassedConfig(Convert.ToInt32(new SYLERO.CarProductAndRepair.BLL.SystemBlls.SystemBll().AddSystemInfo(system).data));
            string name = Unique("返修");
            // The order is tied to the config and to its stored platform system, and waits for
            // delivery (待发货).
            int orderId = ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { No = Unique("FX"), Name = name, PlatCarConfigId = config.Id,
                PlatformSystemId = config.PlatformSystemInfos[0].Id, CustomerName = "客户", Status = RepairStatus.待发货 });
            // Program 3 deployed on site (IsLocale) lists repair orders in the plan list.
            Exception thrown = null;
            // Records any exception raised on the UI thread during the layout below; with a
            // handler attached, Windows Forms hands the exception to it instead of showing its own
            // dialog.
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown = e.Exception;
            // With IsLocale on, the plan list lists repair orders.
            Session.IsLocale = true;
            Application.ThreadException += caught;
            try
            {
                using (var plans = new ServicePlanListForm())
                {
                    plans.Show();
                    ((Control)Field(plans, "keyword_textBox")).Text = name;
                    Call(plans, "query_simpleButton_Click", null, EventArgs.Empty);
                    // Its row clicked shows its preview, with no error in the layout.
                    Call(plans, "gridView1_RowClick", null, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0));
                    // Lets the pending layout and painting run while the handler is attached.
                    Application.DoEvents();
                    // The 一键发货 menu raises DeliverManagerDetailForm, which is answered by clicking
                    // its 提交 button.
                    Dialogs.Answer<DeliverManagerDetailForm>(() => Call(plans, "一键发货ToolStripMenuItem_Click", null, EventArgs.Empty),
                        form => form.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "提交").PerformClick());
                }
            }
            finally
            {
                // Both are undone even if the steps above throw, so no later test sees IsLocale or
                // the handler.
                Session.IsLocale = false;
                Application.ThreadException -= caught;
            }
            // Checked after the finally, so a layout error fails the test.
            Assert.Null(thrown);
            // Program 2's 发货管理 lists the task (its list's query), with the product and the order it ships.
            int total;
            // Searches by the order's name over the widest date range; Single requires one
            // shipping task for it.
            var deliveries = SYLERO.CarProductAndRepair.BLL.DeliveBlls.DeliveBLL.GetDeliverManagerInfosByPage(1, int.MaxValue, name, DateTime.MinValue, DateTime.MaxValue, out total);
            // Reread by id to get the task with its outgoing materials, repair links and product
            // records.
            DeliverManagerInfo task = SYLERO.CarProductAndRepair.BLL.DeliveBlls.DeliveBLL.GetDeliverManagerInfoById(deliveries.Single().Id);
            Assert.Equal(1, task.DeliverType);
            // The shipped material's device number is the product's number.
            Assert.Equal(system.No, task.OutStorageInfos.Single().OutMaterials.Single().DeviceNo);
            Assert.Equal(orderId, task.DeliverManagerRepairInfos.Single().RepairId);
            Assert.Equal(orderId, task.ProductionSystemRecodes.Single().RepairId);
            // Program 2 saves the task back at each step; the repaired product stays one row.
            Assert.True(SYLERO.CarProductAndRepair.BLL.DeliveBlls.DeliveBLL.ChangeStatueDeliverManagerInfo(task));
            task = SYLERO.CarProductAndRepair.BLL.DeliveBlls.DeliveBLL.GetDeliverManagerInfoById(task.Id);
            // After the save the product record is still a single row, tied to the same order.
            Assert.Equal(orderId, task.ProductionSystemRecodes.Single().RepairId);
            // The product has no device (0): 审核出库 finds no position and no stock of it.
            var inventory = new SYLERO.CarManager.BLL.InventoryBLLS.InventoryQueryBLL();
            // The device id carried by the shipped material.
            int device = task.OutStorageInfos.Single().OutMaterials.Single().DeviceId;
            Assert.Empty(inventory.GetPositionOfDeviceStoreInfosByDeviceId(device));
            // The asserted -1 is what the margin query gives for this device.
            Assert.Equal(-1, inventory.SearchStorageMargin(device));
        }

        [Fact]
        public void PlanTypeIsChosen_ChangeKeepsTheOldVersion_TeamIsAssigned_ChangedEquipmentIsSaved()
        {
            using (var typeForm = new PlanTypeForm())
            {
                typeForm.Show();
                // Choosing the maintenance option and confirming sets the form's PlanType to 检修计划.
                Named<RadioButton>(typeForm, "radioButton_Maintenance").Checked = true;
                Click(typeForm, "button_sure");
                Assert.Equal(PlanType.检修计划, typeForm.PlanType);
            }

            PlanInfo plan = Plan(PlanType.检修计划);
            string oldName = plan.Name;
            plan.Name = Unique("变更");
            // Modifying a plan keeps the version from before the change.
            Assert.True(planBll.ModifyPlanInfo(plan));
            // The nearest history entry holds the old name.
            Assert.Equal(oldName, planBll.GetNearrestHistoryPlanInfoById(plan.Id).Name);

            StaffInfo me = Session.LoginUser.StaffInfo;
            using (var main = new MainForm())
            using (var assign = (Form)Call(main, "AssignPersonForm", plan))
            {
                assign.Show();
                var control = assign.Controls.OfType<SYLERO.CarRepair.Client.Public.AssginPersonControl>().Single();
                // A one-member team whose member is the leader; the next test shows that a team
                // without one is refused.
                control.TeamMenbers = new List<ProjectMenber> { new ProjectMenber { StaffId = me.Id, StaffName = "组长", IsCharger = true } };
                Click(assign, "button_OK");
            }
            // The stored team holds the member under the name given.
            Assert.Equal("组长", plansBll.QueryPlanTemByPlanId(plan.Id).ProjectMenbers.Single().StaffName);

            var equipment = new RepairEquipmentInfo { PlanTaskId = plan.PlanGroupInfos[0].PlanTaskInfos[0].Id, NewName = "新电源", Operation = OperationType.新增 };
            Assert.True(plansBll.SavePlanChangeEquipMent(equipment));
            // The change is written to data/repairequipment.json under the fixture's Root, and the
            // file must hold the new name.
            Assert.Contains("新电源", File.ReadAllText(Path.Combine(fixture.Root, "data", "repairequipment.json")));
        }

        [Fact]
        public void YearlyTemplateIsSavedAndRead_SubmittedPlanIsApprovedOrSentBackWithAReason()
        {
            var templates = new YearlyInspcetionBLL();
            string name = Unique("年检模板");
            // A template with one group; Save returns its id.
            int id = templates.Save(new YearlySpectionOfTemplateInfo { No = Unique("MB"), Name = name,
                YearlyInspectionGroupInfos = new List<YearlyInspectionGroupInfo> { new YearlyInspectionGroupInfo { Name = "电气" } } });
            Assert.Equal("电气", templates.Query(id).YearlyInspectionGroupInfos.Single().Name);
            int total;
            // The paged query by the Unique name must also list the template.
            Assert.Contains(templates.Query(1, int.MaxValue, 0, name, out total), t => t.Id == id);

            // Two rounds, each on a fresh submitted plan: first a sendback, then an approval.
            foreach (bool agree in new[] { false, true })
            {
                PlanInfo plan = Plan(PlanType.年检, PlanStatus.Submit);
                using (var approve = new YearlyInspectionApproveForm())
                {
                    approve.SetPlanInfo(plan);
                    approve.Show();
                    Named<RadioButton>(approve, agree ? "radioButton_Agree" : "radioButton_reback").Checked = true;
                    if (!agree)
                    {
                        // A sendback without a reason is refused, and the plan stays Submit.
                        Click(approve, "button_sure");
                        Assert.Equal(PlanStatus.Submit, planBll.GetPlanInfoById(plan.Id).Status);
                        Named<RichTextBox>(approve, "richTextBox_reason").Text = "缺少检查项";
                    }
                    // The second press (the only one on approval) stores the decision.
                    Click(approve, "button_sure");
                }
                PlanInfo after = planBll.GetPlanInfoById(plan.Id);
                // Approval gives Agreed; a sendback gives Reback with the reason kept.
                Assert.Equal(agree ? PlanStatus.Agreed : PlanStatus.Reback, after.Status);
                if (!agree)
                    Assert.Equal("缺少检查项", after.RebackReason);
            }
        }

        [Fact]
        public void StaffMemberIsListedThePlansOfTheProjectsHeIsInChargeOfAndThoseHeAppliedFor()
        {
            var staffBll = new SYLERO.CarManager.BLL.UserBLLS.StaffListFormBLL();
            string staffName = Unique("员工");
            // AddStaffInfo reports success as a result of 1.
            Assert.Equal(1, staffBll.AddStaffInfo(new StaffInfo { No = Unique("S"), Name = staffName }).result);
            int total;
            StaffInfo staff = staffBll.QueryByKeyWord(1, 25, staffName, out total).Single();
            var projects = new SYLERO.CarManager.BLL.ProjManagementBLLS.ProjectManagementBLL();
            string projectNo = Unique("XM");
            // PersonInChargeId is a comma-separated list of staff ids with the new staff second,
            // after 1, so the match must look past the first id.
            Assert.Equal(1, projects.AddNewProj(new ProjectManagementInfo { ProjectNo = projectNo, ProjectName = Unique("项目"), PersonInChargeId = "1," + staff.Id }).result);
            int projectId = projects.QueryByKeyword(1, 25, projectNo, out total).Single().Id;
            // This plan belongs to the staff member through his project, the next one through
            // AplicationId, and the third has neither.
            PlanInfo ofHisProject = planBll.AddPlanInfo(new PlanInfo { Name = Unique("计划"), ProjectId = projectId });
            PlanInfo his = planBll.AddPlanInfo(new PlanInfo { Name = Unique("计划"), AplicationId = staff.Id });
            PlanInfo other = planBll.AddPlanInfo(new PlanInfo { Name = Unique("计划") });
            // The login user's staff record is kept so the finally can restore it.
            StaffInfo admin = Session.LoginUser.StaffInfo;
            try
            {
                // The account linked to the staff record, as 账号管理 links it.
                Session.LoginUser.StaffInfo = staff;
                using (var main = new MainForm())
                {
                    // Plans is a private method of MainForm that returns the plans the current
                    // staff member sees.
                    var listed = ((List<PlanInfo>)Call(main, "Plans")).Select(p => p.Id).ToList();
                    Assert.Contains(ofHisProject.Id, listed);
                    Assert.Contains(his.Id, listed);
                    Assert.DoesNotContain(other.Id, listed);
                }
            }
            finally
            {
                // Restored even when an assertion fails, since Session is shared by the
                // collection.
                Session.LoginUser.StaffInfo = admin;
            }
        }

        [Fact]
        public void NewYearlyPlanSavedAndThenSubmittedIsStoredOnceWithItsCarNumber()
        {
            PlatformConfigInfo config = PassedConfig();
            var projects = new SYLERO.CarManager.BLL.ProjManagementBLLS.ProjectManagementBLL();
            string projectNo = Unique("XM"), name = Unique("年检计划");
            // A project with no one in charge, used only to be picked in the form.
            Assert.Equal(1, projects.AddNewProj(new ProjectManagementInfo { ProjectNo = projectNo, ProjectName = Unique("项目"), PersonInChargeId = "" }).result);
            int total;
            int projectId = projects.QueryByKeyword(1, 25, projectNo, out total).Single().Id;
            using (var form = new SYLERO.CarRepair.Client.YearlyInspection.YearlyInspectionDetailForm())
            {
                // An empty PlanInfo starts the form on a new plan.
                form.SetPlanInfo(new PlanInfo());
                form.Show();
                Named<Control>(form, "textBox_Name").Text = name;
                var project = Named<ComboBox>(form, "textBox_ProjectName");
                // The combos hold stored objects, so the project is matched by id and the car
                // below by config id.
                project.SelectedItem = project.Items.Cast<ProjectManagementInfo>().Single(p => p.Id == projectId);
                var car = Named<ComboBox>(form, "textBox_carNo");
                car.SelectedItem = car.Items.Cast<PlatformConfigInfo>().Single(c => c.Id == config.Id);
                // A task group takes two rows through its grid's menu and gives back the one right-clicked.
                var plan = (YearlyInspectionControl)Field(form, "yearlyInspectionControl1");
                // button_add raises PlatFormDeviceTypeForm, which is answered by choosing the task
                // type, naming it and confirming.
                Dialogs.Answer<PlatFormDeviceTypeForm>(() => Named<Button>(plan, "button_add").PerformClick(), type =>
                {
                    Named<RadioButton>(type, "radioButton_Task").Checked = true;
                    Named<Control>(type, "textBox1").Text = "任务";
                    Named<Button>(type, "button_sure").PerformClick();
                });
                // After the group is added, the control holds one grid, its task list.
                var tasks = Within(plan).OfType<DevExpress.XtraGrid.GridControl>().Single();
                RightClick(tasks, "新增");
                RightClick(tasks, "新增");
                var rows = (GridView)tasks.MainView;
                object first = rows.GetRow(0);
                // Two rows are added, then 删除 is used on row 1; row 0 must be the same object as
                // before and only it remains.
                RightClick(tasks, "删除", 1);
                Assert.Same(first, rows.GetRow(0));
                Assert.Equal(1, rows.RowCount);
                // Saving then submitting must store one plan, not two; Single below checks that.
                Click(form, "button_save");
                Click(form, "button_submint");
            }
            PlanInfo stored = planBll.GetPlanInfosByPage(1, int.MaxValue, name, out total).Single();
            // A submitted yearly plan is stored as Approving, with the chosen car's number and the
            // single task that remained.
            Assert.Equal(PlanStatus.Approving, stored.Status);
            Assert.Equal(config.CarNo, stored.CarNo);
            Assert.Single(stored.PlanGroupInfos.Single().PlanTaskInfos);
        }

        [Fact]
        public void RepairStatisticsCountTheProjectsOrdersInTheFormsGridAndRecordReport()
        {
            // Next(99999) gives 0 to 99998, so the id falls between 800000 and 899998 (for example
            // 834567).
            int projectId = 800000 + new Random().Next(99999);
            string projectName = Unique("项目");
            var nos = new[] { Unique("FX"), Unique("FX") };
            foreach (string no in nos)
                ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { No = no, ProjectId = projectId, ProjectName = projectName, SubmitDate = DateTime.Now });
            using (var form = new StaticRepairForm())
            {
                // Fills the project grid for the period from yesterday to tomorrow for this
                // project.
                Call(form, "RefreshProject", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), projectId);
                var rows = (IEnumerable<StaticRepairInfo>)((DevExpress.XtraGrid.GridControl)Field(form, "gridControl_Project")).DataSource;
                // Summing num over this project's rows gives 2, one for each order.
                Assert.Equal(2, rows.Where(r => r.ProjectName == projectName).Sum(r => r.num));
            }
            // The record report for the current year and month, given as strings, for this
            // project.
            List<StaticReportModel> report = new StaticRepairBll().RepairRecordStatic(DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString(), projectId, null, new List<int>());
            // Among the report's codes, exactly the two order numbers appear; both sides are
            // sorted so order doesn't matter.
            Assert.Equal(nos.OrderBy(n => n), report.Select(r => r.Code).Where(nos.Contains).OrderBy(n => n));
        }

        [Fact]
        public void InstallPlanShowsItsDetailInThePlanList()
        {
            PlanInfo plan = Plan(PlanType.安装计划);
            using (var list = new ServicePlanListForm())
            {
                // Called on a form that was never shown; the detail panel is filled anyway.
                Call(list, "ShowInstallPlanDetail", plan);
                var detail = (Control)Field(list, "xtraScrollableControl_planDetail");
                // Find searches all depths (true), and one textBox_No must show the plan's number.
                Assert.Contains(detail.Controls.Find("textBox_No", true), box => box.Text == plan.No);
                // Shown again, the plan's detail takes the place of the panels before, which are disposed.
                var panels = detail.Controls.Cast<Control>().ToList();
                Call(list, "ShowInstallPlanDetail", plan);
                Assert.All(panels, p => Assert.True(p.IsDisposed));
            }
        }

        /// <summary>
        /// The problem list's row of the title, clicked and its detail unfolded as a user would.
        /// </summary>
        private static void SelectProblem(SYLERO.CarRepair.Client.problem.ProblemMainForm list, string title)
        {
            ((Control)Field(list, "textBox_title")).Text = title;
            Call(list, "ButtonEdit_search_Click", null, EventArgs.Empty);
            ((GridView)Field(list, "gridView")).FocusedRowHandle = 0;
            Call(list, "gridView_RowClick", null, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0));
            Call(list, "labelControl_fold_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void SubmittedProblemAwaitsApprovalAndGetsARepairOrder_ItsCreatorMayWithdrawIt_DeletingTheOrderReturnsItToSubmitted()
        {
            PlatformConfigInfo config = PassedConfig();
            string customer = Unique("客户");
            Assert.Equal(1, new SYLERO.CarManager.BLL.CutomerBLLS.CustomerFormBLL().AddCustomerfInfo(new CustomerInfo { Name = customer, Contacts = "赵六" }).result);
            var problems = new ProblemBLLS();
            string title = Unique("问题");
            int total;
            // A new problem of type Problem, saved with a title and car but not submitted.
            using (var form = new ProblemDetailForm(new DispatchInfo { Type = DispatchType.Problem }))
            {
                form.Show();
                Named<Control>(form, "textEdit_title").Text = title;
                var cars = Named<ComboBox>(form, "comboBox_carConfig");
                cars.SelectedItem = cars.Items.Cast<PlatformConfigInfo>().Single(c => c.Id == config.Id);
                Click(form, "button_save");
            }
            // Reread from the store and reopened, so 提交 works on the saved record.
            using (var form = new ProblemDetailForm(problems.GetProblem(1, int.MaxValue, title, out total).Single()))
            {
                form.Show();
                Click(form, "button_submit");
            }
            Assert.Equal(RepairProblemStatus.Submit, problems.GetProblem(1, int.MaxValue, title, out total).Single().RepairProblemStatus);

            using (var list = new SYLERO.CarRepair.Client.problem.ProblemMainForm())
            {
                list.Show();
                SelectProblem(list, title);
                // The status is shown in words on a LineTextBox, through its inner text box.
                Assert.Equal("已提交，待审批", ((SYLERO.CarRepair.Client.Public.LineTextBox)Field(list, "lineTextBox_status")).txtBox.Text);
                Assert.True(((Control)Field(list, "button_createOrder")).Visible);
                // 生成返修单 raises RepairOrderForm, which is filled in and submitted in the answer.
                Dialogs.Answer<RepairOrderForm>(() => Call(list, "ButtonEdit_createOrder_Click", null, EventArgs.Empty), order =>
                {
                    var cars = Named<ComboBox>(order, "comboBox_carNo");
                    cars.SelectedItem = cars.Items.Cast<PlatformConfigInfo>().Single(c => c.Id == config.Id);
                    var customers = Named<ComboBox>(order, "comboBox_customer");
                    customers.SelectedItem = customers.Items.Cast<CustomerInfo>().Single(c => c.Name == customer);
                    Named<Control>(order, "textBox_applyName").Text = "售后维修";
                    Named<Button>(order, "button_submit").PerformClick();
                });
                // Creating the order moves the problem to CreateOder.
                Assert.Equal(RepairProblemStatus.CreateOder, problems.GetProblem(1, int.MaxValue, title, out total).Single().RepairProblemStatus);

                // Selected again so the menu sees the new status.
                SelectProblem(list, title);
                Call(list, "contextMenuStrip_Opening", null, new System.ComponentModel.CancelEventArgs());
                // The withdraw (reback) item is available to the problem's creator.
                Assert.True(((ToolStripItem)Field(list, "toolStripMenuItem_reback")).Available);
            }

            int problemId = problems.GetProblem(1, int.MaxValue, title, out total).Single().Id;
            // An empty keyword lists all orders, and the order made from the problem is found by
            // its DispatchInfoId.
            RepairOrderInfo repairOrder = ReportRepairBLLS.Instance.Query(string.Empty, RepairStatus.None, -1, 1, int.MaxValue, 0, out total).Single(o => o.DispatchInfoId == problemId);
            using (var orders = new RepairListForm())
            {
                orders.Show();
                // The order's number as keyword narrows the list to it, at row 0.
                Named<TextBox>(orders, "textBox_L").Text = repairOrder.No;
                Call(orders, "ButtonEdit_LQuery_Click", null, EventArgs.Empty);
                var clickRow = new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0);
                ((GridView)Field(orders, "gridView_L")).FocusedRowHandle = 0;
                // The menu's re item runs inside Dialogs.Close so any window it raises is closed.
                Dialogs.Close(() => Call(orders, "toolStripMenuItem_re_Click", null, EventArgs.Empty));
                Call(orders, "gridView_L_RowClick", null, clickRow);
                // Deleting the order must return the problem to Submit, as checked below.
                Click(orders, "button_delete");
            }
            Assert.Null(ReportRepairBLLS.Instance.QueryById(repairOrder.Id));
            Assert.Equal(RepairProblemStatus.Submit, problems.GetProblem(1, int.MaxValue, title, out total).Single().RepairProblemStatus);
        }

        [Fact]
        public void ProblemWaitingForConfirmationHasItsOwnRowColour_FinishingItKeepsItsDescriptionAndStoresTheSolution()
        {
            var problems = new ProblemBLLS();
            string title = Unique("问题");
            var problem = new DispatchInfo { Title = title, Type = DispatchType.Problem, Difficult = "柜门无法关闭" };
            // AddProblem returns the id, which ChangeStatus needs to move the problem to Dealed
            // (waiting for confirmation).
            problem.Id = problems.AddProblem(problem);
            problem.RepairProblemStatus = RepairProblemStatus.Dealed;
            Assert.True(problems.ChangeStatus(problem));
            using (var list = new SYLERO.CarRepair.Client.problem.ProblemMainForm())
            {
                list.Show();
                SelectProblem(list, title);
                // The style args are for row 0, with no column and a fresh appearance whose back
                // colour the handler sets.
                var style = new RowCellStyleEventArgs(0, null, new AppearanceObject());
                Call(list, "gridView_RowCellStyle", null, style);
                // A problem waiting for confirmation gets its own colour, RGB 128, 227, 232.
                Assert.Equal(System.Drawing.Color.FromArgb(128, 227, 232), style.Appearance.BackColor);
                ((RichTextBox)Field(list, "richTextBox_method")).Text = "更换门锁";
                // Finishing may raise a window, so it runs inside Dialogs.Close.
                Dialogs.Close(() => Call(list, "ButtonEdit_Dealed_Click", null, EventArgs.Empty));
            }
            int total;
            DispatchInfo finished = problems.GetProblem(1, int.MaxValue, title, out total).Single();
            // The status becomes Finish, the description stays, and the method typed is stored as
            // SolveOpinion.
            Assert.Equal(new object[] { RepairProblemStatus.Finish, "柜门无法关闭", "更换门锁" },
                new object[] { finished.RepairProblemStatus, finished.Difficult, finished.SolveOpinion });
        }

        [Fact]
        public void ProblemAwaitingTheManagerShowsItsTypeAndStatusInWordsAndOpensFromTheHandlingListToRecordItsSolution()
        {
            var problems = new ProblemBLLS();
            // An installation problem at the department manager stage, under a staff id of 999999.
            var problem = new DispatchInfo { Title = Unique("问题"), Type = DispatchType.Install, StaffId = 999999, Status = DispatchStatus.Manager };
            problem.Id = problems.AddProblem(problem);
            using (var list = new SYLERO.CarRepair.Client.problem.ProblemMainForm())
            {
                list.Show();
                // The refresh menu fills the handling grid (gridView1).
                Call(list, "Refresh_toolStripMenuItem_Click", null, EventArgs.Empty);
                var handling = (GridView)Field(list, "gridView1");
                handling.FocusedRowHandle = Enumerable.Range(0, handling.RowCount).Single(i => ((DispatchInfo)handling.GetRow(i)).Id == problem.Id);
                // The grid shows Type and Status as words, not enum names.
                Assert.Equal("安装计划", handling.GetRowCellDisplayText(handling.FocusedRowHandle, "Type"));
                Assert.Equal("待部门经理处理", handling.GetRowCellDisplayText(handling.FocusedRowHandle, "Status"));
                // A double-click, with null args, opens the detail form, which is then found among
                // the open forms.
                Call(list, "gridControl1_MouseDoubleClick", null, null);
            }
            using (ProblemDetailForm detail = Application.OpenForms.OfType<ProblemDetailForm>().Single())
            {
                Named<RichTextBox>(detail, "Solution_richTextBox").Text = "更换板卡";
                // Recording the solution sets the status to Dealed and stores the text as
                // SolveOpinion.
                Click(detail, "Solution_button");
            }
            int total;
            DispatchInfo solved = problems.GetProblem(1, int.MaxValue, problem.Title, out total).Single();
            Assert.Equal(DispatchStatus.Dealed, solved.Status);
            Assert.Equal("更换板卡", solved.SolveOpinion);
        }

        [Fact]
        public void GroupTypeWindowStartsWithNoTypeChosen_SoClosingItAddsNoGroupToTheYearlyPlan()
        {
            using (var form = new SYLERO.CarRepair.Client.YearlyInspection.YearlyInspectionDetailForm())
            {
                form.SetPlanInfo(new PlanInfo());
                form.Show();
                var plan = (YearlyInspectionControl)Field(form, "yearlyInspectionControl1");
                // The type window is closed without a choice.
                Dialogs.Answer<PlatFormDeviceTypeForm>(() => Named<Button>(plan, "button_add").PerformClick(), typeForm => typeForm.Close());
                // Closing the window without a choice adds no group.
                Assert.Empty(plan.GetPlanInfo().PlanGroupInfos);
            }
        }

        [Fact]
        public void ProblemIsAddedFoundChangedAndItsOpinionsKept()
        {
            var bll = new ProblemBLLS();
            string title = Unique("问题");
            // AddProblem returns the new id, and the title search must find it under that id.
            int id = bll.AddProblem(new DispatchInfo { Title = title, Type = DispatchType.Repair });
            int total;
            DispatchInfo problem = bll.GetProblem(1, int.MaxValue, title, out total).Single();
            Assert.Equal(id, problem.Id);
            problem.SolveOpinion = "更换板卡";
            // A changed solution opinion is saved.
            Assert.True(bll.ModifyProblemInfo(problem));
            Assert.True(bll.AddMessage(new DispatchOpinionInfo { DispatchInfoId = id, OpinionContent = "已到现场" }));
            // Opinions are stored per problem, and GetMessage returns the one added.
            Assert.Equal("已到现场", bll.GetMessage(id).Single().OpinionContent);
        }

        [Fact]
        public void SubmittedNewProblemIsListedByTheOpenProblemList()
        {
            string title = Unique("问题");
            using (var list = new ProblemMainForm())
            using (var detail = new ProblemDetailForm(new DispatchInfo { Type = DispatchType.Problem }))
            {
                // The list is open while the detail form submits.
                list.Show();
                detail.Show();
                Named<Control>(detail, "textEdit_title").Text = title;
                Click(detail, "button_submit");
                // The open list's data source must then include the new problem without a manual
                // refresh.
                Assert.Contains((IEnumerable<DispatchInfo>)((DevExpress.XtraGrid.GridControl)Field(list, "gridControl")).DataSource, p => p.Title == title);
            }
        }

        /// <summary>
        /// Runs the call and answers its windows until the form is closed (the transfers run on worker tasks).
        /// </summary>
        private static void UntilClosed(Form form, Action call)
        {
            // Runs inside Dialogs.Close, which takes a function, hence the return of 0 below.
            Dialogs.Close(() =>
            {
                call();
                // Pumps messages for at most 300 rounds of 50 ms, about 15 seconds, so the
                // workers' results reach the form and it can close itself.
                for (int i = 0; i < 300 && !form.IsDisposed; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                return 0;
            });
            // A form still open after the wait fails the test.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void FileIsUploadedByTheUploadWindowIntoItsFolderAndDownloadedByTheDownloadWindow()
        {
            string local = Path.Combine(fixture.Root, "问题附件.txt");
            // A local file with known text, so the downloaded copy can be compared.
            File.WriteAllText(local, "现场照片说明");
            string folder = Unique("标题");
            // The first argument is the section and the second the subfolder, which together make
            // up the remote folder checked below.
            var upload = new SYLERO.CarRepair.Client.Public.UploadForm("/Problem", "测试员/" + folder);
            upload.Show();
            UntilClosed(upload, () => upload.Upload(local));
            // s_path is static and holds the path of the file just uploaded.
            string ftpPath = SYLERO.CarRepair.Client.Public.UploadForm.s_path;
            // For example, the upload ends up at the FTP directory + "/Upload/Problem/测试员/" +
            // folder + "/问题附件.txt".
            Assert.Equal(Session.FTPHostInfo.Directory + "/Upload/Problem/测试员/" + folder + "/问题附件.txt", ftpPath);
            // The same file has to exist under the fixture's Files folder.
            Assert.True(File.Exists(Path.Combine(fixture.Files, "Upload", "Problem", "测试员", folder, "问题附件.txt")));

            string saveDir = Path.Combine(fixture.Root, Unique("下载"));
            Directory.CreateDirectory(saveDir);
            // Given the file's length, its remote path and a 16×16 bitmap.
            var download = new SYLERO.CarRepair.Client.Public.DownLoadForm(new FileInfo(local).Length, ftpPath, new System.Drawing.Bitmap(16, 16));
            download.Show();
            // The binder is null and the parameter types are given exactly, so this picks the
            // DownLoad overload that takes two strings.
            MethodInfo run = typeof(SYLERO.CarRepair.Client.Public.DownLoadForm).GetMethod("DownLoad", Hidden, null, new[] { typeof(string), typeof(string) }, null);
            UntilClosed(download, () => run.Invoke(download, new object[] { saveDir, ftpPath }));
            // The copy saved in the new folder holds the uploaded text.
            Assert.Equal("现场照片说明", File.ReadAllText(Path.Combine(saveDir, "问题附件.txt")));
        }

        /// <summary>
        /// Clicks a grid cell as the mouse does: the cell becomes current, then the grid reports the click.
        /// </summary>
        private static void ClickCell(DevExpress.XtraGrid.GridControl grid, int row, string text)
        {
            // The grid hosts a single DataGridView child, where the button cells live.
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            // The cell is found by the text it shows (上传 or 下载) in the given row; Single fails if
            // no cell or several match.
            DataGridViewCell cell = cells.Rows[row].Cells.Cast<DataGridViewCell>().Single(c => Equals(c.FormattedValue, text));
            // The cell is made current first, as a mouse click would.
            cells.CurrentCell = cell;
            // OnCellMouseClick is protected on DataGridView, so it is invoked by reflection with a
            // left click at 1,1 inside the cell.
            typeof(DataGridView).GetMethod("OnCellMouseClick", Hidden).Invoke(cells, new object[]
                { new DataGridViewCellMouseEventArgs(cell.ColumnIndex, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        }

        /// <summary>
        /// The controls within the parent, at any depth.
        /// </summary>
        private static IEnumerable<Control> Within(Control parent)
        {
            // Depth first: each child is followed by its own descendants. The sequence is lazy, so
            // controls added later are seen when it is enumerated.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Within(c)));
        }

        [Fact]
        public void PlatformConfigMakesACarUnderThePlatformChosen_ADocumentRowTakesAFileUpAndBackThroughItsGridButtons()
        {
            string platformName = Unique("平台"), carNo = Unique("车");
            // A new platform, so the form's platform combo has one to choose.
            Assert.True(SYLERO.CarProductAndRepair.BLL.PlatformBlls.PlatformListFormBLL.AddPlatform(new PlatformCarInfo { Name = platformName, Model = "P1" }));
            int total;
            // A car under no platform, so the list holds cars besides the one made and the 删除
            // check can show that only one goes.
            Assert.True(new ConfigBLL().AddPlatformCarConfig(new PlatformConfigInfo { CarNo = Unique("车") }) > 0);
            // Ids of all cars, in the order the query returns them.
            Func<List<int>> cars = () => new ConfigBLL().GetPlatformCarConfigsByPage(1, int.MaxValue, "", 0, 0, out total).Select(c => c.Id).ToList();
            using (var form = new PlatformConfigForm())
            {
                form.Show();
                var platforms = (ComboBox)Field(form, "comboBox_platform");
                var platform = platforms.Items.Cast<PlatformCarInfo>().Single(p => p.Name == platformName);
                platforms.SelectedItem = platform;
                // Buttons are found by their text anywhere inside the form.
                Within(form).OfType<Button>().Single(b => b.Text == "新增").PerformClick();
                Named<Control>(form, "textBox_CarNo").Text = carNo;
                // The save may raise a window, so it runs inside Dialogs.Close.
                Dialogs.Close(() => { Within(form).OfType<Button>().Single(b => b.Text == "保存").PerformClick(); return 0; });
                // Both car trees list a platform's cars through this query.
                PlatformConfigInfo made = new ConfigBLL().GetPlatformCarConfigsByPage(1, int.MaxValue, "", platform.Id, 0, out total).Single(c => c.CarNo == carNo);
                Assert.Equal(platformName, made.Name);

                // 删除 removes the car shown, and only that one.
                List<int> before = cars();
                // The confirm window's Yes is found with the & mnemonic stripped from the button
                // text.
                Dialogs.Answer<Form>(() => Within(form).OfType<Button>().Single(b => b.Text == "删除").PerformClick(),
                    box => Within(box).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Yes").PerformClick());
                // The ids after the delete equal those before minus the deleted car, in the same
                // order.
                Assert.Equal(before.Where(id => id != made.Id), cars());
            }

            string local = Path.Combine(fixture.Root, "配置说明.txt");
            File.WriteAllText(local, "车辆配置文档");
            // The row the upload fills in; the test keeps a reference to check it later.
            var row = new PlatformDocmentInfo { Name = "说明" };
            var config = new PlatformConfigInfo { CarNo = Unique("车"), Name = Unique("平台"),
                PlatformConfigGorupInfos = new List<PlatformConfigGorup> { new PlatformConfigGorup { Name = "文档", Type = PlatGroupType.Document, DocmentInfos = new List<PlatformDocmentInfo> { row } } } };
            using (var form = new PlatformConfigForm())
            {
                var control = (PlatformConfigControl)Field(form, "platformConfigControl");
                form.Show();
                // The form shows this config directly, so its group grid is built from these
                // objects.
                control.SetInstallPlanInfo(config, null, false);
                // The grid whose Tag is the group object itself, compared by reference.
                var grid = Within(control).OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.Tag == config.PlatformConfigGorupInfos[0]);

                // The upload window is given the file and started; the windows it raises are closed.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    // The list is copied first because closing a form changes OpenForms while it
                    // is walked.
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        var upload = modal as UploadForm;
                        // Every modal window other than the upload window is closed.
                        if (upload == null) modal.Close();
                        else if (upload.Enabled && Named<Button>(upload, "button_upload").Enabled)
                        {
                            // The private path field is set in place of the file dialog, and the
                            // upload is started only while the window and its button are enabled.
                            typeof(UploadForm).GetField("m_locationPath", Hidden).SetValue(upload, local);
                            Named<Button>(upload, "button_upload").PerformClick();
                        }
                    }
                };
                timer.Start();
                try
                {
                    ClickCell(grid, 0, "上传");
                }
                finally
                {
                    // Disposed even if the click throws, so no tick outlives the click.
                    timer.Dispose();
                }
                // The folder is the car number plus the group type's enum name.
                string folder = config.CarNo + "/" + PlatGroupType.Document;
                // The upload writes the remote path back onto the row object the grid holds.
                Assert.Equal(Session.FTPHostInfo.Directory + "/Upload/ConfigDocument/" + folder + "/配置说明.txt", row.FTPPath);
                Assert.Equal("车辆配置文档", File.ReadAllText(Path.Combine(fixture.Files, "Upload", "ConfigDocument", folder, "配置说明.txt")));

                string saveDir = Path.Combine(fixture.Root, Unique("下载"));
                Directory.CreateDirectory(saveDir);
                ClickCell(grid, 0, "下载");
                // The download window is left open after the click, and is found among the open
                // forms.
                DownLoadForm download = Application.OpenForms.OfType<DownLoadForm>().Single();
                MethodInfo run = typeof(DownLoadForm).GetMethod("DownLoad", Hidden, null, new[] { typeof(string), typeof(string) }, null);
                UntilClosed(download, () => run.Invoke(download, new object[] { saveDir, row.FTPPath }));
                Assert.Equal("车辆配置文档", File.ReadAllText(Path.Combine(saveDir, "配置说明.txt")));

                // The group's menu adds rows and removes the one right-clicked.
                RightClick(grid, "新增");
                RightClick(grid, "新增");
                RightClick(grid, "删除", 2);
                Assert.Equal(2, config.PlatformConfigGorupInfos[0].DocmentInfos.Count);
                Assert.Same(row, config.PlatformConfigGorupInfos[0].DocmentInfos[0]);
            }
        }

        [Fact]
        public void IncompleteInputIsRefusedAndNothingSaved_RepairOrderWithoutCustomer_TeamWithoutLeader_DeliveryWithoutType_ApprovalWithoutChoice()
        {
            PlatformConfigInfo config = PassedConfig();
            string name = Unique("返修");
            // The order has a car but no customer.
            using (var form = new RepairOrderForm(new RepairOrderInfo { Name = name, PlatCarConfigId = config.Id }, ViewMode.新增))
            {
                form.Show();
                // Index -1 clears any customer the form chose itself.
                Named<ComboBox>(form, "comboBox_customer").SelectedIndex = -1;
                Click(form, "button_submit");
                // A refused submit leaves the form open, and no order under the name is stored.
                Assert.True(form.Visible);
            }
            int total;
            Assert.Empty(ReportRepairBLLS.Instance.Query(name, RepairStatus.None, -1, 1, int.MaxValue, 0, out total));

            PlanInfo plan = Plan(PlanType.检修计划, PlanStatus.Submit);
            using (var main = new MainForm())
            using (var assign = (Form)Call(main, "AssignPersonForm", plan))
            {
                assign.Show();
                // The one member has no IsCharger set, so the team has no leader.
                assign.Controls.OfType<SYLERO.CarRepair.Client.Public.AssginPersonControl>().Single().TeamMenbers =
                    new List<ProjectMenber> { new ProjectMenber { StaffId = 5, StaffName = "组员" } };
                Click(assign, "button_OK");
            }
            // With no leader, no team is stored for the plan.
            Assert.Null(plansBll.QueryPlanTemByPlanId(plan.Id));

            int orderId = ReportRepairBLLS.Instance.Addnew(new RepairOrderInfo { No = Unique("FX") });
            using (var delivery = new DeliveryForm("FX2", "SN2", orderId, ViewMode.新增))
            {
                delivery.Show();
                // No delivery type was chosen, so the form stays open.
                Click(delivery, "ok_simpleButton");
                Assert.True(delivery.Visible);
            }
            // The lookup may return null, which is treated as an empty list.
            Assert.Empty(new DeliverBLL().GetResRepairDeliveryInfoByRepairId(orderId) ?? new List<RepairDeliveryInfo>());

            using (var approve = new YearlyInspectionApproveForm())
            {
                approve.SetPlanInfo(plan);
                approve.Show();
                // Neither agree nor sendback was chosen, so the form stays open and the plan stays
                // Submit.
                Click(approve, "button_sure");
                Assert.True(approve.Visible);
            }
            Assert.Equal(PlanStatus.Submit, planBll.GetPlanInfoById(plan.Id).Status);
        }

        [Fact]
        public void TaskFormActionsFollowTheTasksStatus_ManagerConfirmsASubmittedTask_CompletedTaskIsOnlyShown()
        {
            PlanInfo plan = Plan(PlanType.安装计划, PlanStatus.Running);
            PlanTaskInfo task = plan.PlanGroupInfos[0].PlanTaskInfos[0];
            // The task is stored as Confirmed (submitted by the worker) before the manager's form
            // opens.
            task.Status = ProductStatusEnum.Confirmed;
            Assert.True(plansBll.ChangeStatus(task));
            // Opened with true and the reread task, so the form sees the stored status.
            using (var form = new TaskTypeMainForm(plan, plansBll.QueryPlanTaskById(task.Id), true))
            {
                form.Show();
                // For a submitted task the manager's buttons read 确认完成 and 打回修改.
                Assert.Equal("确认完成", Named<Button>(form, "button_submit").Text);
                Assert.Equal("打回修改", Named<Button>(form, "button_save").Text);
                // Confirming moves the task to Completed.
                Click(form, "button_submit");
            }
            PlanTaskInfo completed = plansBll.QueryPlanTaskById(task.Id);
            Assert.Equal(ProductStatusEnum.Completed, completed.Status);
            using (var form = new TaskTypeMainForm(plan, completed, false))
            {
                form.Show();
                // On a completed task the worker's form hides both action buttons, so it can only
                // be viewed.
                Assert.False(Named<Button>(form, "button_submit").Visible);
                Assert.False(Named<Button>(form, "button_save").Visible);
            }
        }
    }
}
