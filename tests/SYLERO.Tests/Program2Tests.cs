/*
 * Drives the production program's business-logic classes and WinForms forms against the live
 * application server shared through the "Server" collection fixture. Each test creates its own
 * records with Unique names and works with them through BLL calls or forms. It then reads them
 * back to check status changes, history, file uploads and links between records. Forms are driven
 * through the Screens helpers, which reach private fields and methods by reflection and handle the
 * dialogs the forms open, so renaming those members breaks these tests. Unreachable points the
 * session at a dead local port for the length of one call, so failure paths can run without
 * stopping the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.CutomerBLLS;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.CheckBlls;
using SYLERO.CarProductAndRepair.BLL.DeliveBlls;
using SYLERO.CarProductAndRepair.BLL.DocmentBlls;
using SYLERO.CarProductAndRepair.BLL.PlatformBlls;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.BLL.ProductionKnotBlls;
using SYLERO.CarProductAndRepair.BLL.ProductTicketBlls;
using SYLERO.CarProductAndRepair.BLL.SoftwareBlls;
using SYLERO.CarProductAndRepair.BLL.SotfwareBlls;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Client;
using SYLERO.CarProductAndRepair.Client.DeliverManager;
using SYLERO.CarProductAndRepair.Client.ProductTicketForm;
using SYLERO.CarProductAndRepair.Client.ProductionProjectForm;
using SYLERO.CarProductAndRepair.Client.SystemForm;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using Xunit;
using static SYLERO.Tests.Screens;

namespace SYLERO.Tests
{
    /// <summary>
    /// Program 2 (production): each job through the program's BLLs, and its forms where the job's logic lives in them.
    /// </summary>
    [Collection("Server")]
    public class Program2Tests
    {
        /// <summary>
        /// Shared server fixture; its Root directory holds the local files that the upload tests
        /// write and then pick.
        /// </summary>
        private readonly ServerFixture fixture;

        /// <summary>
        /// xUnit injects the one ServerFixture instance created for the "Server" collection, and
        /// tests in that collection do not run in parallel, so they can share the server's data and
        /// the static Session.
        /// </summary>
        public Program2Tests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>Runs the call with the application server out of reach.</summary>
        private static void Unreachable(Action call)
        {
            // The current address is saved before the swap so the finally block can put it back
            // even when the call throws; without that, every later test would talk to the dead
            // port.
            string address = Session.ServiceInfo.ServiceAddress;
            // Points the service address at a local port from ServerFixture.FreePort, where the
            // tests expect nothing to answer.
            Session.ServiceInfo.ServiceAddress = string.Format("http://127.0.0.1:{0}/", ServerFixture.FreePort());
            try
            {
                call();
            }
            finally
            {
                Session.ServiceInfo.ServiceAddress = address;
            }
        }

        /// <summary>
        /// Covers a rejected login, an accepted login, and the remembered name and password being
        /// filled into a new login window.
        /// </summary>
        [Fact]
        public void LoginWindowLogsInAndRemembersThePassword_WrongPasswordStaysOnTheWindow()
        {
            using (var login = new LoginForm())
            {
                login.Show();
                login.Controls.OfType<ComboBox>().Single().Text = ServerFixture.AdminName;
                var password = login.Controls.OfType<TextBox>().Single();
                login.Controls.OfType<CheckBox>().Single().Checked = true;
                var button = login.Controls.OfType<SimpleButton>().Single(b => b.Text == "登录");
                password.Text = "wrong";
                // The wrong password shows a message box, which the Dialogs.Close wrapper deals
                // with. The window must stay open (DialogResult None) and the password box must be
                // emptied.
                Dialogs.Close(() => { button.PerformClick(); return 0; });
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.Equal("", password.Text);
                password.Text = ServerFixture.AdminPassword;
                button.PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // A new window is built only after the successful login with the remember box checked.
            // Its constructor must fill in the saved name and password, so the order of the two
            // using blocks matters.
            using (var again = new LoginForm())
            {
                Assert.Equal(ServerFixture.AdminName, again.Controls.OfType<ComboBox>().Single().Text);
                Assert.Equal(ServerFixture.AdminPassword, again.Controls.OfType<TextBox>().Single().Text);
            }
        }

        [Fact]
        public void ProductIsAddedUnderItsTypeSubmittedApprovedThenConfirmed_AndKeepsHistory()
        {
            // The new type's id comes back boxed in .data and is parsed from its text. A failed
            // add makes int.Parse throw, which stops the test before anything else runs.
            int typeId = int.Parse(new SystemTypeBLL().AddSystemType(new DeviceType { TypeName = Unique("类型") }).data.ToString());
            var bll = new SystemBll();
            var system = new SystemInfo { No = Unique("S"), Name = Unique("产品"), Model = "M-1", TypeId = typeId };
            system.Id = int.Parse(bll.AddSystemInfo(system).data.ToString());
            // The product is submitted for approval by setting the pending status; the approval
            // form below starts from this state.
            system.Status = ProjectStatusEnum.待审批;
            Assert.True(bll.ChangSystemStatus(system));
            Assert.Equal(system.Id, new SystemTypeBLL().GetSystemInfosByTypeId(typeId).Single().Id);

            // A fresh approval form is loaded from the stored record on each pass, so the outcome
            // of the same button press depends on the status left by the pass before: 待审批 becomes
            // 正常, then 正常 becomes 打回修改研制.
            foreach (var expected in new[] { ProjectStatusEnum.正常, ProjectStatusEnum.打回修改研制 })
                using (var approve = new SystemApproveForm())
                {
                    // The record is re-read from the server here rather than reusing the local
                    // object, because the local object still holds 待审批.
                    approve.SetSystemInfo(bll.GetSystemInfoById(system.Id));
                    approve.Show();
                    Click(approve, "button_sure");
                    Assert.Equal(expected, bll.GetSystemInfoById(system.Id).Status);
                }

            int total;
            // The status changes above must have left at least one history row for the product;
            // the empty string is passed as the keyword filter.
            Assert.NotEmpty(bll.GetHistorySystemInfosBySystemId(1, 10, "", system.Id, out total));

            // With the server out of reach, the editor's save of a new product shows the failure and closes its wait form.
            using (var edit = new SystemEidtForm(new DeviceType { Id = typeId, TypeName = "类型" }))
            {
                // The editor is opened for the type created above; only its Id is meaningful, and
                // the name given here is just for display.
                edit.Show();
                ((Control)Field(Field(edit, "systemInerTypeControl1"), "textEdit_Name")).Text = Unique("产品");
                // The first press saves while the server is reachable. The second press, inside
                // Unreachable, must fail and report the failure in a message box.
                Click(edit, "button_Save");
                var captions = new List<string>();
                Unreachable(() => Dialogs.Close(() => { Named<Button>(edit, "button_Save").PerformClick(); return 0; }, captions));
                Assert.Contains("异常", captions);
                // If the failure path left its wait form open, it would still be listed in
                // Application.OpenForms and this check would fail.
                Assert.Empty(Application.OpenForms.OfType<DevExpress.XtraWaitForm.WaitForm>());
            }
        }

        [Fact]
        public void SoftwareIsAddedUnderItsTypeReadByIdAndAChangeKeepsTheOldVersion()
        {
            // SoftwareTypeBLL is called statically, unlike the instance BLLs around it.
            int typeId = int.Parse(SoftwareTypeBLL.AddSoftwareType(new DeviceType { TypeName = Unique("软件类型") }).data.ToString());
            var bll = new SoftwareListFormBLL();
            string name = Unique("软件");
            Assert.True(bll.AddNewData(new SoftWareInfo { Name = name, Version = "1.0", TypeId = typeId }));
            int total;
            // Searching by the unique name within the new type must match exactly one row; Single
            // fails on zero or on duplicates.
            SoftWareInfo added = bll.QueryByKeyword(1, 10, name, typeId, out total).Single();
            added = bll.QueryById(added.Id);
            added.Version = "2.0";
            // ModifyData overwrites the current version and keeps the replaced one. The current
            // record then reads "2.0", and the history holds exactly one entry, "1.0".
            Assert.True(bll.ModifyData(added));
            Assert.Equal("2.0", bll.QueryById(added.Id).Version);
            Assert.Equal("1.0", bll.GetHistorySoftWareInfosBysoftId(1, 10, added.Id, out total).Single().Version);
        }

        [Fact]
        public void DocumentIsAddedUnderItsTypeAndFoundByIt()
        {
            var bll = new DocumentBll();
            int typeId = int.Parse(bll.AddDocmentType(new DeviceType { TypeName = Unique("文档类型") }).data.ToString());
            string name = Unique("文档");
            Assert.True(bll.AddDocmentInfo(new DocumentInfo { Name = name, TypeId = typeId }));
            // A page size of int.MaxValue puts every match on page 1. The filter object carries
            // only TypeId, and the new type holds just this one document.
            Assert.Equal(name, bll.GetDocmentInfosByPage(1, int.MaxValue, new DocumentInfo { TypeId = typeId }).Single().Name);
            Assert.Contains(bll.GetAllDocmentTypes(), t => t.Id == typeId);
        }

        [Fact]
        public void PlatformIsAddedUnderItsTypeAndChanged()
        {
            int typeId = int.Parse(PlatformListFormBLL.AddPlatformType(new DeviceType { TypeName = Unique("平台类型") }).data.ToString());
            Assert.True(PlatformListFormBLL.AddPlatform(new PlatformCarInfo { No = Unique("P"), Name = Unique("平台"), Model = "A", TypeId = typeId }));
            // The type was created moments ago, so the platform just added is its only member.
            PlatformCarInfo added = PlatformListFormBLL.GetPlatformCarInfoByTypeId(typeId).Single();
            added.Model = "B";
            Assert.True(PlatformListFormBLL.ModifyPlatform(added));
            Assert.Equal("B", PlatformListFormBLL.GetPlatformById(added.Id).Model);
        }

        /// <summary>
        /// A production record moves through submission (待审批) and approval (正常), then must appear
        /// with that status in the manager's paged list.
        /// </summary>
        [Fact]
        public void ProductionIsCommittedThenApprovedAndListedForTheManager()
        {
            string name = Unique("生产项目");
            // GetProductionNo supplies the number. AddProducInfomation returns the stored record,
            // whose Id the later reads use.
            ProductionInfo production = ProductBLL.AddProducInfomation(new ProductionInfo { No = ProductBLL.GetProductionNo(), Name = name, ApplicatDate = DateTime.Now });
            production.Status = ProjectStatusEnum.待审批;
            Assert.True(ProductBLL.ChangeProductInfomationStatus(production));
            production.Status = ProjectStatusEnum.正常;
            Assert.True(ProductBLL.ChangeProductInfomationStatus(production));
            int total;
            // The manager's list is searched by the unique name, so Single proves that exactly
            // this record matched.
            ProductionInfo listed = ProductBLL.GetProductionsOfManagerByPage(1, 10, name, out total).Single();
            Assert.Equal(ProjectStatusEnum.正常, listed.Status);
            Assert.Equal(name, ProductBLL.GetProductById(production.Id).Name);
        }

        [Fact]
        public void GanttOfAnApprovedProductionShowsTheApprovalBar()
        {
            // Builds a throwaway main form per call, sets its private selection as a row click
            // would, runs the private InitGantChart, and returns the names of the Gantt tasks it
            // built.
            Func<ProductionInfo, IEnumerable<string>> bars = production =>
            {
                using (var form = new ProductionProjectMainForm())
                {
                    // as a click on the production's row does
                    typeof(ProductionProjectMainForm).GetField("_selectedProduction", Hidden).SetValue(form, production);
                    typeof(ProductionProjectMainForm).GetMethod("InitGantChart", Hidden).Invoke(form, new object[] { production });
                    object project = typeof(ProductionProjectMainForm).GetField("_mProject", Hidden).GetValue(form);
                    var tasks = (IEnumerable)project.GetType().GetProperty("Tasks", Hidden).GetValue(project);
                    // ToList turns the names into a list before the using block disposes the form
                    // that owns the tasks.
                    return tasks.Cast<GanttChart.Task>().Select(t => t.Name).ToList();
                }
            };
            // Applied three days ago and approved today, with status 正常. The chart must hold
            // exactly two bars, in this order: the name plus "计划", then "项目任务审批".
            ProductionInfo approved = ProductBLL.AddProducInfomation(new ProductionInfo
            {
                Name = Unique("甘特"), Status = ProjectStatusEnum.正常, ApplicatDate = DateTime.Today.AddDays(-3), ApprovalDate = DateTime.Today
            });
            Assert.Equal(new[] { approved.Name + "计划", "项目任务审批" }, bars(approved));

            // A closing request of a project with no in-storage order still gets its closing-approval bar.
            ProductionInfo closing = ProductBLL.AddProducInfomation(new ProductionInfo
            {
                Name = Unique("结题"), Status = ProjectStatusEnum.被打回, ApplicatDate = DateTime.Today.AddDays(-3), ApprovalDate = DateTime.Today.AddDays(-2), AllSureTime = DateTime.Today.AddDays(-1)
            });
            // A closing request is filed for the sent-back project, with creation and approval
            // dates of today. No in-storage order is created, and the chart must still contain the
            // "结题审批" bar.
            Assert.True(new ProductionKnotBLL().AplicationKnotProduction(new ProductionKnotInfo { ProductionId = closing.Id, CreatDate = DateTime.Today, ApprovedDate = DateTime.Today }));
            Assert.Contains("结题审批", bars(closing));
        }

        [Fact]
        public void TaskTicketIsSavedFoundByKeywordIssuedAndDeleted()
        {
            var bll = new ProductTicketBLL();
            string no = Unique("RW");
            var ticket = new ProductTicketInfo { TicketNo = no, ProjectName = "Coastal", Require = "two units" };
            ticket.Id = int.Parse(bll.AddProductTicketInfo(ticket).data.ToString());
            int total;
            // The ticket is searched by its unique number, with the other filters passed as 0, 0
            // and an empty list. The one hit must be the id the add returned.
            Assert.Equal(ticket.Id, bll.GetProductTicketInfoBypage(1, int.MaxValue, no, 0, 0, new List<int>(), out total).Single().Id);
            // Completion status 2 is the issued state: it must read back as "下发" through
            // CompletionStatusStr.
            ticket.CompletionStatus = 2;
            // A result of 1 is what these calls return on success, as asserted here and after the
            // delete.
            Assert.Equal(1, bll.ChangeStatus(ticket).result);
            Assert.Equal("下发", bll.GetProductTicketInfoById(ticket.Id).CompletionStatusStr);
            Assert.Equal(1, bll.DeleteProductTicketInfos(new List<ProductTicketInfo> { ticket }).result);
            // After the delete, the same search must return nothing.
            Assert.Empty(bll.GetProductTicketInfoBypage(1, int.MaxValue, no, 0, 0, new List<int>(), out total));
        }

        [Fact]
        public void TicketWithItsChosenFilesIsIssuedAtTheFirstPressAndTheFilesGoUp()
        {
            // A real project and customer are created first so the ticket refers to existing ids.
            // Each is found back by its unique keyword.
            var projects = new ProjectManagementBLL();
            string projectNo = Unique("XM"), customerName = Unique("客户");
            projects.AddNewProj(new ProjectManagementInfo { ProjectNo = projectNo, ProjectName = Unique("项目"), PersonInChargeId = "" });
            new CustomerFormBLL().AddCustomerfInfo(new CustomerInfo { No = Unique("C"), Name = customerName });
            int total;
            var ticket = new ProductTicketInfo
            {
                TicketNo = Unique("RW"),
                ProjectId = projects.QueryByKeyword(1, 25, projectNo, out total).Single().Id,
                CustomerId = new CustomerFormBLL().QueryByKeyWord(1, 25, customerName, out total).Single().ID
            };
            ticket.ProductTicketTaskInfos.Add(new ProductTicketTaskInfo { TaskContent = "装配" });
            ticket.ProductTicketSystemInfos.Add(new ProductTicketSystemInfo { SystemName = "雷达", Num = 1 });
            // Local files written under the fixture's Root. The assertions below expect their file
            // names unchanged in the stored paths.
            string signed = Path.Combine(fixture.Root, "签字.txt"), required = Path.Combine(fixture.Root, "要求.txt");
            File.WriteAllText(signed, "签字");
            File.WriteAllText(required, "要求");
            using (var form = new ProductTicketDetailForm())
            {
                form.SetProductTicketInfo(ticket);
                form.Show();
                // as the control's two file choosers keep the chosen files
                var control = Named<ProductTicktekControl>(form, "productTicktekControl1");
                // The properties are set by reflection as the two file choosers would set them, so
                // no file dialog opens.
                typeof(ProductTicktekControl).GetProperty("TicketFileInfo").SetValue(control, new FileInfo(signed));
                typeof(ProductTicktekControl).GetProperty("SpecificationFileInfo").SetValue(control, new FileInfo(required));
                // One press of submit must both issue the ticket and upload its files.
                Click(form, "button_Subimit");
            }
            // The test never set ticket.Id itself. It relies on the submit writing the new id back
            // into the instance passed to SetProductTicketInfo.
            ProductTicketInfo issued = new ProductTicketBLL().GetProductTicketInfoById(ticket.Id);
            Assert.Equal(2, issued.CompletionStatus);
            // Stored paths have the form /ProductTicketOrder/{ticket id}/{file name}. For example,
            // id 15 gives a path ending "/ProductTicketOrder/15/签字.txt".
            Assert.EndsWith("/ProductTicketOrder/" + ticket.Id + "/签字.txt", issued.TicketFile);
            Assert.EndsWith("/ProductTicketOrder/" + ticket.Id + "/要求.txt", issued.SpecificationFile);
            // The stored path is checked against the FTP server, not just in the database.
            Assert.True(FTPClientHelper.Instance.ftpIsExistsFile(issued.SpecificationFile));
        }

        [Fact]
        public void ScheduleFindsAProductRecordsChecksAndTheProductionsInStorage_ANewAcceptanceUploadsOnlyTheFilesLeftInItsList()
        {
            var checks = new CheckBll();
            int checkId = checks.AddCheckInfo(new CheckInfo { ChargerName = "Zhang", Customer = "HarborQA" });
            // Record id from 900000 to 999998, since Next(99999) returns 0 to 99998. A high random
            // id lowers the chance of clashing with records from other runs.
            int recordId = 900000 + new Random().Next(99999);
            // Links the record to the check, so the lookup by record id below must find it.
            Assert.True(checks.AddRecordAndCheckInfo(new List<ProductionSystemRecode> { new ProductionSystemRecode { Id = recordId } }, checkId));
            Assert.Equal("HarborQA", checks.GetResCheckInfos(recordId).Single().Customer);

            // A new acceptance with two files picked: the one removed from its list is not uploaded.
            string kept = Path.Combine(fixture.Root, "验收单.txt"), dropped = Path.Combine(fixture.Root, "草稿.txt");
            File.WriteAllText(kept, "验收");
            File.WriteAllText(dropped, "草稿");
            string charger = Unique("验收员");
            // A staff member with a unique name is added so the charger combo can be searched for
            // exactly one match.
            Assert.Equal(1, new SYLERO.CarManager.BLL.UserBLLS.StaffListFormBLL().AddStaffInfo(new StaffInfo { No = Unique("S"), Name = charger }).result);
            using (var form = new SYLERO.CarProductAndRepair.Client.ScheduleForm.CheckForm(new ProductionSystemInfo { Id = recordId }) { UIFunction = SYLERO.CarManager.Model.Enums.BtnFunctionType.add })
            {
                form.Show();
                // The private fileNames array is filled as if the user had picked both files,
                // dropped one first. SaveSelectedFileInfo then loads them into the list in that
                // order, so item 0 is the draft.
                typeof(FileDialog).GetField("fileNames", Hidden).SetValue(Field(form, "openFileDialog"), new[] { dropped, kept });
                Call(form, "SaveSelectedFileInfo");
                var list = (ListView)Field(form, "listView");
                list.Items[0].Selected = true;
                // Removing the selected item goes through Dialogs.Close in case the handler asks
                // for confirmation. Afterwards only 验收单.txt may remain.
                Dialogs.Close(() => Call(form, "ToolStripMenuItem_remove_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { "验收单.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Confirm asks for the acceptance type, then for the charger, before any upload starts.
                var progress = (Control)Field(form, "progressBar1");
                // Confirming with no acceptance type chosen must stop before the upload, so the
                // progress bar stays hidden.
                Click(form, "button_sure");
                Assert.False(progress.Visible);
                ((ComboBox)Field(form, "comboBox_type")).SelectedIndex = 0;
                // With a type but still no charger, confirm must again stop before any upload.
                Click(form, "button_sure");
                Assert.False(progress.Visible);
                var chargers = (ComboBox)Field(form, "comboBox_chager");
                // The charger is taken from the combo's own StaffInfo items, so the selection is
                // an object the form loaded.
                chargers.SelectedItem = chargers.Items.Cast<StaffInfo>().Single(s => s.Name == charger);
                Dialogs.Close(() =>
                {
                    Named<Button>(form, "button_sure").PerformClick();
                    // The upload runs while the message loop is pumped. The test waits up to 30
                    // seconds for the form to hide itself, which marks a finished save.
                    for (DateTime until = DateTime.Now.AddSeconds(30); form.Visible && DateTime.Now < until;)
                        Application.DoEvents();
                    return 0;
                });
                // Only the file left in the list was saved. Combo index 0 is expected to map to
                // CheckType 1.
                Assert.Equal("验收单.txt", form.CkInfo.CheckFileInfos.Single().Name);
                Assert.Equal(1, form.CkInfo.CheckType);
            }
            // With the server out of reach, the failed save after the upload is shown.
            using (var form = new SYLERO.CarProductAndRepair.Client.ScheduleForm.CheckForm(new ProductionSystemInfo { Id = recordId }) { UIFunction = SYLERO.CarManager.Model.Enums.BtnFunctionType.add })
            {
                form.Show();
                // Same set-up as above with only the kept file. No draft is picked, so no removal
                // step is needed.
                typeof(FileDialog).GetField("fileNames", Hidden).SetValue(Field(form, "openFileDialog"), new[] { kept });
                Call(form, "SaveSelectedFileInfo");
                ((ComboBox)Field(form, "comboBox_type")).SelectedIndex = 0;
                var chargers = (ComboBox)Field(form, "comboBox_chager");
                chargers.SelectedItem = chargers.Items.Cast<StaffInfo>().Single(s => s.Name == charger);
                var captions = new List<string>();
                Unreachable(() => Dialogs.Close(() =>
                {
                    Named<Button>(form, "button_sure").PerformClick();
                    // This time the test waits up to 10 seconds for a message box caption instead
                    // of the form closing. It expects exactly one, "异常".
                    for (DateTime until = DateTime.Now.AddSeconds(10); captions.Count == 0 && DateTime.Now < until;)
                        Application.DoEvents();
                    return 0;
                }, captions));
                Assert.Equal(new[] { "异常" }, captions);
            }

            // Saving an in-storage entry for a new production must make it findable by that
            // production's id, with the person's name kept.
            ProductionInfo production = ProductBLL.AddProducInfomation(new ProductionInfo { Name = Unique("入库") });
            var inStorageBll = new InStorageBLL();
            Assert.Equal(1, inStorageBll.SaveInStorage(new InStorageInfo { ProductionId = production.Id, InPersonName = "Zhang" }).result);
            Assert.Equal("Zhang", inStorageBll.GetInStorageInfoByProductionId(production.Id).Single().InPersonName);
        }

        [Fact]
        public void DeliveryTaskDetailHoldsItsShipmentsSignOffsAndRepairLink()
        {
            // The task carries one production record, id 41. The repair link below refers to it.
            int id = DeliveBLL.AddDeliverManagerInfo(new DeliverManagerInfo
            {
                No = Unique("FH"), DeliverType = 1, Statue = DeliverStatus.InStore,
                ProductionSystemRecodes = new List<ProductionSystemRecode> { new ProductionSystemRecode { Id = 41, SystemName = "Radar" } }
            });
            Assert.True(DeliveBLL.AddSendInfomation(new DeliverInfo { DeliverManagerId = id, OrderNo = "SF1" }) > 0);
            Assert.True(new CheckBll().AddCheckInfo(new CheckInfo { DeliverManagerId = id, ChargerName = "Li" }) > 0);
            // Links record 41 of this task to repair 77. The detail read must show the link both
            // in the repair list and on the record itself.
            Assert.True(DeliveBLL.AddDeliverManagerRepairInfo(id, 41, 77));

            DeliverManagerInfo detail = DeliveBLL.GetDeliverManagerInfoById(id);
            Assert.Equal("SF1", detail.DeliverInfos.Single().OrderNo);
            Assert.Equal("Li", detail.CheckInfos.Single().ChargerName);
            Assert.Equal(77, detail.DeliverManagerRepairInfos.Single().RepairId);
            Assert.Equal(77, detail.ProductionSystemRecodes.Single().RepairId);
        }

        [Fact]
        public void NewDeliveryTaskShowsItsContract_AShipmentLeavesItAwaitingSignOff()
        {
            // Declared first as null so the lambda can call itself. It yields every descendant
            // control, each parent before its children.
            Func<Control, IEnumerable<Control>> all = null;
            all = control => control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
            int added = DeliveBLL.AddDeliverManagerInfo(new DeliverManagerInfo { No = Unique("FH"), ContractInfoNo = "HT-1" });
            int outStored = DeliveBLL.AddDeliverManagerInfo(new DeliverManagerInfo { No = Unique("FH"), ContractInfoNo = "HT-2", Statue = DeliverStatus.OutStore });
            using (var host = new Form())
            {
                var control = new DeliverManagerControl { Dock = DockStyle.Fill };
                host.Controls.Add(control);
                host.Show();
                // A newly added task, with the default status, must show the "合同号:" label and
                // neither of the old or new contract labels.
                control.SetDeliverManager(DeliveBLL.GetDeliverManagerInfoById(added));
                Assert.Contains(all(control), c => c.Text == "合同号:");
                Assert.DoesNotContain(all(control), c => c.Text == "旧合同号" || c.Text == "新合同号:");

                control.SetDeliverManager(DeliveBLL.GetDeliverManagerInfoById(outStored));
                // The ship button is found by name among all nested controls of the task that is
                // already out of store.
                Button ship = all(control).OfType<Button>().Single(b => b.Name == "AddDeliverInfoButton");
                // Dialogs.Answer deals with the DeliverForm that the click opens: it enters order
                // number SF9 and presses OK.
                Dialogs.Answer<DeliverForm>(() => ship.PerformClick(), form =>
                {
                    ((Control)Field(form, "textEdit_OrderNo")).Text = "SF9";
                    ((Button)Field(form, "simpleButton_ok")).PerformClick();
                });
            }
            DeliverManagerInfo shipped = DeliveBLL.GetDeliverManagerInfoById(outStored);
            Assert.Equal("SF9", shipped.DeliverInfos.Single().OrderNo);
            // After one shipment the task must read as "待签收".
            Assert.Equal("待签收", shipped.StrStatue);
        }

        [Fact]
        public void VoidApplicationNeedsAReasonAndKeepsTheStatusItLeaves_SendBackRestoresIt_ApprovalVoids()
        {
            int id = DeliveBLL.AddDeliverManagerInfo(new DeliverManagerInfo { No = Unique("FH"), Statue = DeliverStatus.Checked });
            using (var apply = new VoidAplicationForm(new DeliverManagerInfo { Id = id }))
            {
                apply.Show();
                // Pressing confirm with no reason must leave the status as it was.
                Click(apply, "button_sure");
                Assert.Equal(DeliverStatus.Checked, DeliveBLL.GetDeliverManagerInfoById(id).Statue);
                Named<RichTextBox>(apply, "richTextBox_reason").Text = "客户取消";
                Click(apply, "button_sure");
                // With a reason given, the form saves and disposes itself.
                Assert.True(apply.IsDisposed);
            }
            DeliverManagerInfo applied = DeliveBLL.GetDeliverManagerInfoById(id);
            Assert.Equal(DeliverStatus.作废申请, applied.Statue);
            // TempStatues holds the status the task had before the application (Checked), so a
            // send-back can restore it.
            Assert.Equal(DeliverStatus.Checked, applied.TempStatues);
            Assert.Equal("客户取消", applied.VoidReason);

            // Approving with the stored TempStatues sends the application back, and the task
            // returns to Checked. A second application approved with 已作废 voids it.
            Assert.True(DeliveBLL.ApproveTovoid(id, applied.TempStatues, "继续发货"));
            Assert.Equal(DeliverStatus.Checked, DeliveBLL.GetDeliverManagerInfoById(id).Statue);
            Assert.True(DeliveBLL.ApplicantionToVoid(id, "再次申请"));
            Assert.True(DeliveBLL.ApproveTovoid(id, DeliverStatus.已作废, ""));
            Assert.Equal(DeliverStatus.已作废, DeliveBLL.GetDeliverManagerInfoById(id).Statue);
        }

        [Fact]
        public void ConclusionRequestIsConfirmedWithItsRemarks_ApprovalWaitsForAChoice()
        {
            var task = new DeliverManagerInfo();
            // In request mode (ShowApproe false), confirm copies the remarks into the task's
            // ConclusionMark and sets result.
            using (var request = new ConclusionForm { DeliverManager = task, ShowApproe = false })
            {
                request.Show();
                Named<RichTextBox>(request, "richTextBox_reason").Text = "全部签收";
                Click(request, "button_sure");
                Assert.True(request.result);
                Assert.Equal("全部签收", task.ConclusionMark);
            }
            using (var approval = new ConclusionForm { DeliverManager = task, ShowApproe = true })
            {
                approval.Show();
                // In approval mode, confirm with no choice made leaves result false. Only after 同意
                // is checked does it succeed with IsAgree set.
                Click(approval, "button_sure");
                Assert.False(approval.result);
                Named<RadioButton>(approval, "radioButton_Agree").Checked = true;
                Click(approval, "button_sure");
                Assert.True(approval.result);
                Assert.True(approval.IsAgree);
            }
        }

        [Fact]
        public void NewProductionProjectTakesAProductAndFollowsItsSoftwareFlag()
        {
            // 新建生产项目 → 下一步, then a product double-clicked in the product tree: it is added with no exception and
            // the new project is a software project as its product is (the schedule's closing bar reads IsSoftware).
            var bll = new SystemBll();
            // The product is marked as software; the new project must take over that flag.
            var system = new SystemInfo { No = Unique("S"), Name = Unique("软件产品"), Model = "M-1", IsSoftware = true };
            system.Id = int.Parse(bll.AddSystemInfo(system).data.ToString());
            ProductionInfo project = null;
            using (var guide = new CarProductAndRepair.Client.ProductForm.NewProductGuide.ProductionCarTypeForm())
            {
                guide.Show();
                // Pressing 下一步 opens the detail form, which the Dialogs.Answer callback works with
                // while it is open.
                Dialogs.Answer<CarProductAndRepair.Client.ProductForm.ProductionDetailForm>(() => ((Button)Field(guide, "simpleButton_next")).PerformClick(), detail =>
                {
                    // The private double-click handler is called directly, with a SystemInfo
                    // holding only the product's Id and a second argument of 0.
                    Call(detail, "treeControl_system_TreeNodeDoubleClick", new SystemInfo { Id = system.Id }, 0);
                    // The project is read from the form's info control while the detail form is
                    // still open, and checked after the guide is disposed.
                    project = ((CarProductAndRepair.Client.ProductForm.productionInfoControl)Field(detail, "productionInfoControl1")).GetProductionInfo();
                });
            }
            Assert.Equal(system.Id, project.ProductionSystemInfos.Single().SystemId);
            Assert.True(project.IsSoftware);
        }
    }
}
