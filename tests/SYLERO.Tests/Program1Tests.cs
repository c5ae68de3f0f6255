/*
 * Exercises program 1's business classes and WinForms screens against the shared server fixture,
 * one test per job, asserting on what the business classes read back afterwards. Private helpers
 * build the data in the order the workflow needs: NewDevice makes a device of a new type, InStore
 * saves and submits an in-storage order, Stocked or InStock carry it to 生效, and OutStore then
 * Reviewed move an out-storage order to 已通过出库. Screens are driven through members of the
 * statically imported Screens class, and modal windows they open are answered or closed through
 * Dialogs. Lookups by Unique values use Single, so each such value must match just one record in
 * the shared data. Tests that change Session.LoginUser.StaffInfo.Position put the old value back,
 * since that login is shared by every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using NPOI.XSSF.UserModel;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.BLL.BorrowBLLs;
using SYLERO.CarManager.BLL.ContractBLLS;
using SYLERO.CarManager.BLL.CutomerBLLS;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.BLL.InvalidOperationBLLS;
using SYLERO.CarManager.BLL.InventoryBLLS;
using SYLERO.CarManager.BLL.MaterialStorageBLLS;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.BLL.PurchasePlanBLLS;
using SYLERO.CarManager.BLL.StatisticsBLLS;
using SYLERO.CarManager.BLL.UnqualifiedInfoBLLs;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.DeliveBlls;
using Xunit;
using static SYLERO.Tests.Screens;
using Client = global::SYLERO.CarManager.Client;
using DeliverStatus = SYLERO.CarProductAndRepair.Model.Enum.DeliverStatus;

namespace SYLERO.Tests
{
    /// <summary>
    /// Program 1 (equipment stock): one short test a job, through the program's own
    /// classes (its business classes and screens) against the server stand-in.
    /// </summary>
    [Collection("Server")]
    public class Program1Tests
    {
        /// <summary>
        /// The collection fixture is shared by every class in the "Server" collection; here only
        /// its Root folder is used, as the place for Excel and PDF files.
        /// </summary>
        private readonly ServerFixture fixture;

        /// <summary>
        /// xUnit injects the one fixture instance of the "Server" collection, and tests in the same
        /// collection don't run in parallel, which the shared login and static lists depend on.
        /// </summary>
        public Program1Tests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Fails the test on a null result, then turns result.data back into its text and parses
        /// that as JSON of T. For example, the CustomResult of SaveInStorage parses into an
        /// InStorageInfo carrying the Id and No the server gave it.
        /// </summary>
        private static T Data<T>(CustomResult result)
        {
            Assert.NotNull(result);
            return JsonConvert.DeserializeObject<T>(result.data.ToString());
        }

        /// <summary>A device of a new type, as the device screens add them (with the TypeId, no TypeName).</summary>
        private static DeviceInfo NewDevice()
        {
            // Each call adds a fresh type, so the device's TypeId is new and queries by type
            // return this device alone.
            var bll = new DeviceTypBll();
            string type = Unique("类型");
            Assert.Equal(1, bll.AddDeviceType(new DeviceType { TypeName = type }).result);
            // Single fails unless exactly one type has the Unique name, so a name clash in the
            // shared data shows up here.
            DeviceType added = bll.GetDeviceTypes().Single(t => t.TypeName == type);
            string no = Unique("D");
            // Only TypeId is sent, as the screens do; TypeName is left for the read to fill.
            Assert.Equal(1, bll.AddDeviceInfo(new DeviceInfo { No = no, Name = "电阻", Model = "R-1", TypeId = added.Id, Unit = "个" }).result);
            // The device is read back by number so that the returned copy carries the Id the
            // server gave it and the type's name, as DeviceIsReadWithTheNameOfItsType checks.
            return bll.GetDeviceInfoByNo(no);
        }

        /// <summary>
        /// Builds one order line that copies the device's ids, names, model, type and unit, so the
        /// server can match the line to the device by DeviceId and DeviceNo; num is the ordered
        /// quantity.
        /// </summary>
        private static Material Line(DeviceInfo device, int num)
        {
            return new Material { DeviceId = device.Id, DeviceNo = device.No, DeviceName = device.Name, ModelName = device.Model, TypeId = device.TypeId, TypeName = device.TypeName, Unit = device.Unit, Num = num };
        }

        /// <summary>A submitted in-storage order of <paramref name="num"/> of the device.</summary>
        private static InStorageInfo InStore(DeviceInfo device, int num)
        {
            // Returns the order as re-read after Submit, so its No (RK…) and Statue Submit are the
            // server's, as the in-storage numbering test asserts.
            var bll = new InStorageBLL();
            var order = new InStorageInfo { OrderNo = Unique("PO"), InPersonName = "张三", DateTime = DateTime.Now, Materials = { Line(device, num) } };
            InStorageInfo saved = Data<InStorageInfo>(bll.SaveInStorage(order));
            // Submit is sent with Statue Commit; the order read back afterwards reports
            // StatueType.Submit.
            saved.Statue = StatueType.Commit;
            Assert.True(bll.Submit(saved));
            return bll.GetInStorageInfoById(saved.Id);
        }

        /// <summary>
        /// An in-storage order taken into stock as MaterialStorageDetailForm does: the quality check
        /// passes <paramref name="qualified"/> of <paramref name="num"/> (待调整), the storekeeper's pass makes it 生效.
        /// </summary>
        private static InStorageInfo InStock(DeviceInfo device, int num, int qualified)
        {
            // InStore then Stocked: the order is created and submitted first, because Stocked
            // takes an order that already has an Id and lines.
            return Stocked(InStore(device, num), qualified);
        }

        private static InStorageInfo Stocked(InStorageInfo order, int qualified)
        {
            // Only the first line is set, which is enough because every order made here has one
            // line. Example: Num 22 with qualified 20 gives BackNum 2.
            order.Materials[0].QualifiedNum = qualified;
            order.Materials[0].BackNum = order.Materials[0].Num - qualified;
            // Two separate ModifyInStorage calls in this order: 待调整 records the quality check,
            // then 生效 puts the qualified count into stock.
            // StockCountsWhatTheWorkflowPutInAndTookOut shows that a submitted order not carried
            // to 生效 counts nothing.
            foreach (StatueType step in new[] { StatueType.待调整, StatueType.生效 })
            {
                order.Statue = step;
                Assert.True(new MaterialStorageBLL().ModifyInStorage(order));
            }
            return order;
        }

        /// <summary>
        /// Saves a one-line out-storage order without submitting it. Type 0 is a plain order
        /// numbered CK…, type 1 a borrow numbered JL…, as the tests assert; taskNo goes into
        /// ProductionNo and contractNo into ContractNo, which the statistics queries later group
        /// by.
        /// </summary>
        private static OutStorageInfo OutStore(DeviceInfo device, int num, int type, string taskNo, string contractNo = "")
        {
            var order = new OutStorageInfo { Type = type, ProductionNo = taskNo, ContractNo = contractNo, FactoryName = "演示厂丙", MoveType = "其他领料", OutPersonName = "李四" };
            // OutMaterials is filled after construction, so it must already hold a list when the
            // order is created.
            order.OutMaterials.Add(new OutMaterialInfo { DeviceId = device.Id, DeviceNo = device.No, DeviceName = device.Name, ModelName = device.Model, TypeId = device.TypeId, TypeName = device.TypeName, Num = num, Unit = device.Unit });
            // The returned order is the server's copy, with Id, No and line ids, which Submit and
            // later calls need.
            return Data<OutStorageInfo>(new OutStorageBLL().SaveOutStorage(order));
        }

        /// <summary>An out-storage order submitted and passed by 审核出库 (ApprovalDetailForm): 已通过出库.</summary>
        private static void Reviewed(OutStorageInfo order)
        {
            // Submit takes Commit, as InStore does; the review then sends 已通过出库 through
            // ApproveBLL, the step that takes the quantity out of stock.
            order.Statue = StatueType.Commit;
            Assert.True(new OutStorageBLL().Submit(new List<OutStorageInfo> { order }));
            order.Statue = StatueType.已通过出库;
            Assert.True(new ApproveBLL().ChangeOutStorageStaue(new List<OutStorageInfo> { order }));
        }

        /// <summary>
        /// The list's add button opens its reused detail form twice: first cancelled, then filled by
        /// <paramref name="fill"/> and saved.
        /// </summary>
        private static void AddedAfterACancelledAdd<T>(Form list, string addButton, Action<T> fill) where T : Form
        {
            // The click runs inside Answer, so the detail form's modal loop is answered by
            // Answer's timer; the first answer presses Cancel and leaves the list's reused detail
            // form for the second opening.
            Dialogs.Answer<T>(() => Named<Button>(list, addButton).PerformClick(), detail => Named<Button>(detail, "simpleButton_Cancel").PerformClick());
            // The second opening of the same reused form is filled and saved; tests then check
            // that the new record shows both in the server's data and in the list's grid at once.
            Dialogs.Answer<T>(() => Named<Button>(list, addButton).PerformClick(), detail =>
            {
                fill(detail);
                Named<Button>(detail, "simpleButton_Save").PerformClick();
            });
        }

        [Fact]
        public void LogInRemembersTheUser()
        {
            var bll = new UserLoginBLL();
            // Longin returns 1 when the login succeeds; with both flags set, the user then appears
            // among the stored login users.
            Assert.Equal(1, bll.Longin(ServerFixture.AdminName, ServerFixture.AdminPassword, true, true));
            Assert.Contains(bll.GetLoginUserInfos(), u => u.UserName == ServerFixture.AdminName);
        }

        [Fact]
        public void ChangingThePasswordAndAddingAUserStopAtTheHiddenKeys()
        {
            // Reset is reached by reflection with the Hidden binding flags. MethodInfo.Invoke
            // wraps whatever the method throws in a TargetInvocationException, so the exception
            // the test cares about is its InnerException.
            var reset = typeof(Client.ResetPasswordForm).GetMethod("Reset", Hidden);
            using (var form = new Client.ResetPasswordForm())
            {
                var e = Assert.Throws<TargetInvocationException>(() => reset.Invoke(form, new object[] { "new-pass" }));
                // DES takes an 8-byte key: the placeholder is refused.
                Assert.IsAssignableFrom<ArgumentException>(e.InnerException);
            }
            // ThrowsAny accepts ArgumentException or any subclass, thrown straight from
            // AddUserInfo without reflection.
            Assert.ThrowsAny<ArgumentException>(() => new UserListFormBLL().AddUserInfo(new UserInfo { UserName = "u", PassWord = "p" }));
        }

        [Fact]
        public void UserIsFoundAndChanged()
        {
            var bll = new UserListFormBLL();
            int total;
            // Page 1 of 25 rows filtered by the admin's name; Single picks the exact name in case
            // the keyword matches others.
            UserInfo admin = bll.QueryByKeyWord(1, 25, ServerFixture.AdminName, out total).Single(u => u.UserName == ServerFixture.AdminName);
            string old = admin.Phone;
            admin.Phone = "010-123";
            Assert.Equal(1, bll.ModifyUserInfo(admin).result);
            Assert.Equal("010-123", bll.QueryByKeyWord(1, 25, ServerFixture.AdminName, out total).Single(u => u.UserName == ServerFixture.AdminName).Phone);
            // The phone number is put back at the end so that the shared admin record is as it was
            // for other tests.
            admin.Phone = old;
            bll.ModifyUserInfo(admin);
        }

        [Fact]
        public void StaffIsAddedFoundChangedAndDeleted_OneAddedFromTheListShowsThereAtOnce()
        {
            var bll = new StaffListFormBLL();
            string name = Unique("员工");
            // The business calls report success as result 1; Position 1 is a plain number here,
            // later changed to 6 and read back.
            Assert.Equal(1, bll.AddStaffInfo(new StaffInfo { No = Unique("S"), Name = name, Department = "生产中心", Position = 1 }).result);
            int total;
            StaffInfo added = bll.QueryByKeyWord(1, 25, name, out total).Single();
            added.Position = 6;
            Assert.Equal(1, bll.ModifyStaffInfo(added).result);
            Assert.Equal(6, bll.GetStaffInfoById(added.Id).Position);
            Assert.Equal(1, bll.DeleteStaffInfo(new List<StaffInfo> { added }).result);
            // After the delete the same keyword finds nothing, so the record is gone from the
            // query, not just marked.
            Assert.Empty(bll.QueryByKeyWord(1, 25, name, out total));

            // The list reuses its detail form: a cancelled add comes first, then a saved one.
            string typed = Unique("员工");
            using (var list = new Client.StaffForm.StaffListForm())
            {
                // Show creates the list's controls and runs its load code, which Named and the add
                // button need.
                list.Show();
                // SelectedIndex 1 on the position box picks its second entry; the phone is typed
                // into the composite phone control as a whole.
                AddedAfterACancelledAdd<Client.StaffForm.StaffDetailForm>(list, "simpleButton_AddNew", detail =>
                {
                    Named<TextEdit>(detail, "textEdit_No").Text = Unique("S");
                    Named<TextEdit>(detail, "textEdit_Name").Text = typed;
                    Named<Control>(detail, "phoneFormat_CellPhone").Text = "13800000000";
                    Named<ComboBox>(detail, "comboBoxEdit_Department").Text = "生产中心";
                    Named<ComboBox>(detail, "comboBoxEdit_Position").SelectedIndex = 1;
                });
                // Exactly one staff member with the typed name exists, so the cancelled first
                // opening saved nothing.
                Assert.Single(bll.QueryByKeyWord(1, 25, typed, out total));
                // The list's grid already holds the new staff member without any refresh click.
                Assert.Contains((IEnumerable<StaffInfo>)Named<DevExpress.XtraGrid.GridControl>(list, "gridControl_StaffManager").DataSource, s => s.Name == typed);
            }
        }

        [Fact]
        public void FactoryAddedFromTheListAfterACancelledAddShowsThereAtOnce()
        {
            string typed = Unique("厂商");
            using (var list = new Client.FactoryForm.FactoryListForm())
            {
                list.Show();
                // The factory list follows the same cancelled-then-saved pattern; index 0 picks
                // the first factory type.
                AddedAfterACancelledAdd<Client.FactoryForm.FactoryDetailForm>(list, "simpleButton_AddFactory", detail =>
                {
                    Named<TextEdit>(detail, "textEdit_FactoryNo").Text = Unique("F");
                    Named<TextEdit>(detail, "textEdit_FactoryName").Text = typed;
                    Named<ComboBox>(detail, "comboBoxEdit_FactoryType").SelectedIndex = 0;
                });
                // The grid's DataSource is read as FactoryInfo items, so the list binds the
                // records themselves.
                Assert.Contains((IEnumerable<FactoryInfo>)Named<DevExpress.XtraGrid.GridControl>(list, "gridControl_Factory").DataSource, f => f.FactoryName == typed);
            }
        }

        [Fact]
        public void StaffDetailShowsEveryFieldOfTheStaffMemberChosen()
        {
            var bll = new StaffListFormBLL();
            string name = Unique("员工");
            var birthday = new DateTime(1990, 5, 6);
            // Gender 0 and Position 5 are stored as numbers; the asserts below show the screen
            // displays them as 女 and 采购员.
            Assert.Equal(1, bll.AddStaffInfo(new StaffInfo { No = Unique("S"), Name = name, Gender = 0, Branch = "示例企业甲", Department = "财务部", Position = 5, BirthDay = birthday }).result);
            int total;
            StaffInfo staff = bll.QueryByKeyWord(1, 25, name, out total).Single();
            // With BtnFunction Modify and StaffInfo set before Show, the form's load fills every
            // control from that staff member.
            using (var form = new Client.StaffForm.StaffDetailForm { BtnFunction = BtnFunctionType.Modify, StaffInfo = staff })
            {
                form.Show();
                Assert.Equal(birthday, Named<DateTimePicker>(form, "dateEdit_Birthday").Value);
                Assert.Equal("女", Named<ComboBox>(form, "comboBoxEdit_Gender").Text);
                Assert.Equal("财务部", Named<ComboBox>(form, "comboBoxEdit_Department").Text);
                Assert.Equal("采购员", Named<ComboBox>(form, "comboBoxEdit_Position").Text);
            }
        }

        [Fact]
        public void CustomerIsAddedFoundChangedAndDeleted()
        {
            var bll = new CustomerFormBLL();
            string name = Unique("客户");
            Assert.Equal(1, bll.AddCustomerfInfo(new CustomerInfo { No = Unique("C"), Name = name, Contacts = "李四", MobilePhone = "13800000000" }).result);
            int total;
            CustomerInfo added = bll.QueryByKeyWord(1, 25, name, out total).Single();
            Assert.Equal("李四", added.Contacts);

            // The list's 编辑 opens the customer loaded; its 编辑 and 保存 store the change.
            using (var form = new Client.CustomerForm.CustomerDetailForm { BtnFunction = BtnFunctionType.编辑, CustomerInfomation = added })
            {
                form.Show();
                Assert.Equal(name, Named<Control>(form, "textEdit_Name").Text);
                // The Edit button is pressed first; the contact is typed only after it, then Save
                // stores the change that the query below reads back.
                Click(form, "simpleButton_Edit");
                Named<Control>(form, "textEdit_Contacts").Text = "王五";
                Click(form, "simpleButton_Save");
            }
            Assert.Equal("王五", bll.QueryByKeyWord(1, 25, name, out total).Single().Contacts);
            Assert.Equal(1, bll.DeleteCustomerInfo(new List<CustomerInfo> { added }).result);
            Assert.Empty(bll.QueryByKeyWord(1, 25, name, out total));
        }

        [Fact]
        public void DeviceTypeAndDeviceAreAddedFoundChangedAndDeleted()
        {
            var bll = new DeviceTypBll();
            DeviceInfo device = NewDevice();
            int total;
            // The keyword query with type 0 finds the device by number.
            Assert.Single(bll.QueryByKeyWord(1, 25, device.No, 0, out total));
            Assert.Single(bll.GetDeviceInfoByTypeId(device.TypeId));
            device.Model = "R-2";
            Assert.Equal(1, bll.ModifyDeviceInfo(device).result);
            Assert.Equal("R-2", bll.GetDeviceInfoByNo(device.No).Model);
            // After the delete the same number query is empty.
            Assert.Equal(1, bll.DeleteDeviceInfo(new List<DeviceInfo> { device }).result);
            Assert.Empty(bll.QueryByKeyWord(1, 25, device.No, 0, out total));

            // With a type chosen, 刷新 lists every type: a device opened there (by 采购, position 5) and saved keeps its own type.
            NewDevice();
            int chosen = NewDevice().TypeId;
            int ownPosition = Session.LoginUser.StaffInfo.Position;
            // Position 5 is the 采购 position named above; it is put back after the screen is
            // closed.
            Session.LoginUser.StaffInfo.Position = 5;
            using (var list = new Client.DeviceForm.DeviceInfoListForm())
            {
                list.Show();
                // The Activated handler is called by hand to build the type tree, since showing
                // the form in a test doesn't guarantee activation.
                Call(list, "DeviceInfoListForm_Activated", null, EventArgs.Empty);
                var tree = (DevExpress.XtraTreeList.TreeList)Field(list, "treeList1");
                // The node is found by an ID equal to the chosen type's index in _nodes, so the
                // tree's node ids follow the order of that list.
                tree.SetFocusedNode(tree.FindNodeByID(((List<SYLERO.CarManager.Model.TreeNode>)Field(list, "_nodes")).FindIndex(n => ((DeviceType)n.DataContent).Id == chosen)));
                Call(list, "ToolStripMenuItem_Refresh_Click", null, EventArgs.Empty);
                var rows = (GridView)Field(list, "gridView1");
                // First needs a row of another type; if 刷新 listed only the chosen type it would
                // throw, which is the behaviour under test.
                rows.FocusedRowHandle = Enumerable.Range(0, rows.RowCount).First(i => ((DeviceInfo)rows.GetRow(i)).TypeId != chosen);
                DeviceInfo opened = (DeviceInfo)rows.GetRow(rows.FocusedRowHandle);
                // The double-click handler opens the detail form modally; Answer presses 确定 on it,
                // saving the device unchanged.
                Dialogs.Answer<Client.DeviceForm.DeviceDetailForm>(() => Call(list, "gridControl_Device_MouseDoubleClick", null, null),
                    detail => Named<Button>(detail, "simpleButton_sure").PerformClick());
                // The saved device keeps its own TypeId rather than taking the type focused in the
                // tree.
                Assert.Equal(opened.TypeId, bll.GetDeviceInfoById(opened.Id).TypeId);
            }
            Session.LoginUser.StaffInfo.Position = ownPosition;
        }

        [Fact]
        public void DeviceIsReadWithTheNameOfItsType()
        {
            // Stored with its TypeId only, a device is read by number, by id and in lists with its type's name.
            var bll = new DeviceTypBll();
            DeviceInfo device = NewDevice();
            DeviceType type = bll.GetDeviceTypes().Single(t => t.Id == device.TypeId);
            Assert.Equal(type.TypeName, device.TypeName);
            // The type is renamed after the device was stored; reads by id and by type then show
            // the new name, so the name is looked up at read time, not kept with the device.
            type.TypeName = Unique("类型");
            Assert.Equal(1, bll.ModifyDeviceType(type).result);
            Assert.Equal(type.TypeName, bll.GetDeviceInfoById(device.Id).TypeName);
            Assert.Equal(type.TypeName, bll.GetDeviceInfoByTypeId(device.TypeId).Single().TypeName);
        }

        [Fact]
        public void ContractIsAddedFoundAndChanged()
        {
            string no = Unique("HT");
            // ContractBLL is used through static methods and reports success as a bool rather than
            // a CustomResult.
            Assert.True(ContractBLL.AddContractInfomation(new ContractInfo { No = no, Name = "合同甲", Type = "销售合同" }));
            int total;
            ContractInfo added = ContractBLL.GetContractInfosByPage(1, 25, no, out total).Single();
            added.Name = "合同乙";
            Assert.True(ContractBLL.ModifyContractInfomation(added));
            Assert.Equal("合同乙", ContractBLL.GetContractInfosByNo(no).Name);
        }

        [Fact]
        public void ProjectIsAddedFoundChangedAndDeleted()
        {
            var bll = new ProjectManagementBLL();
            string no = Unique("XM");
            Assert.Equal(1, bll.AddNewProj(new ProjectManagementInfo { ProjectNo = no, ProjectName = "项目甲" }).result);
            int total;
            // Queried by the Unique project number; Single needs exactly one match.
            ProjectManagementInfo added = bll.QueryByKeyword(1, 25, no, out total).Single();
            added.ProjectName = "项目乙";
            Assert.Equal(1, bll.ModifyProj(added).result);
            Assert.Equal("项目乙", bll.QueryByKeyword(1, 25, no, out total).Single().ProjectName);
            Assert.Equal(1, bll.DeleteProj(new List<ProjectManagementInfo> { added }).result);
            Assert.Empty(bll.QueryByKeyword(1, 25, no, out total));
        }

        [Fact]
        public void ProjectScreenTakesItsPersonsInChargeFromTheStaffAndSavesTheirIds_ANameOfNoStaffIsRefused()
        {
            var staffBll = new StaffListFormBLL();
            string first = Unique("员工"), second = Unique("员工");
            // Two staff members with Unique names; their ids are joined with commas in the same
            // order as the names, the form the project stores them in.
            foreach (string name in new[] { first, second })
                Assert.Equal(1, staffBll.AddStaffInfo(new StaffInfo { No = Unique("S"), Name = name }).result);
            int total;
            string ids = string.Join(",", new[] { first, second }.Select(n => staffBll.QueryByKeyWord(1, 25, n, out total).Single().Id));
            var bll = new ProjectManagementBLL();
            string no = Unique("XM");
            using (var form = new Client.ProjManagementForm.ProjectDetailForm(new ProjectManagementInfo()))
            {
                form.Show();
                // The form's first TextEdit takes the project number and its only ComboBoxEdit
                // takes the persons in charge.
                form.Controls.OfType<TextEdit>().First().Text = no;
                var persons = form.Controls.OfType<ComboBoxEdit>().Single();
                // 外人 matches no staff member, so OK saves nothing, as the empty query shows.
                persons.Text = first + ",外人";
                Click(form, "simpleButton_OK");
                Assert.Empty(bll.QueryByKeyword(1, 25, no, out total));
                persons.SelectedItem = first;
                // The second name follows a full-width comma (，); the saved PersonInCharge uses a
                // plain comma, so both separators are read and the stored text is rebuilt.
                persons.Text += "，" + second;
                Click(form, "simpleButton_OK");
                // IsOk is set by the successful OK, after which the saved project holds both names
                // and both ids in order.
                Assert.True(form.IsOk);
            }
            ProjectManagementInfo saved = bll.QueryByKeyword(1, 25, no, out total).Single();
            Assert.Equal(first + "," + second, saved.PersonInCharge);
            Assert.Equal(ids, saved.PersonInChargeId);
        }

        [Fact]
        public void InStorageOrderIsNumberedSubmittedAndConfirmed_TheNextAfterADeleteTakesANewNumber()
        {
            DeviceInfo device = NewDevice();
            InStorageInfo order = InStore(device, 10);
            // The in-storage number starts RK and is given by the server on save.
            Assert.StartsWith("RK", order.No);
            Assert.Equal(StatueType.Submit, order.Statue);
            int total;
            // A query filtered by the order's number finds just that order.
            Assert.Single(new InStorageBLL().QueryInStorages(new StorageQueryParam { pageIndex = 1, pageSize = 25, Data = new InStorageInfo { No = order.No } }, out total));

            // 审核入库: the confirm of the material storage screen.
            order.IsInput = true;
            // Setting IsInput and sending ChangeIsInput stores the confirmation, which a fresh
            // read shows.
            Assert.True(new InStorageBLL().ChangeIsInput(order));
            Assert.True(new InStorageBLL().GetInStorageInfoById(order.Id).IsInput);

            // A number stays with its order: the next order after a delete takes a new one.
            InStorageInfo second = InStore(device, 1);
            Assert.Equal(1, new InStorageBLL().DeleteInStorage(new List<InStorageInfo> { order }).result);
            // If numbers were counted from the orders left, deleting the first could hand the
            // third the second's number; the two differ.
            Assert.NotEqual(second.No, InStore(device, 1).No);
        }

        [Fact]
        public void InStorageLinesAreImportedFromExcel()
        {
            DeviceInfo device = NewDevice();
            // The sheet is written into the fixture's folder and overwritten later by the
            // two-column sheet.
            string path = Path.Combine(fixture.Root, "入库.xlsx");
            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            // A number the system doesn't hold comes first: it is listed as not in the system, the rows after it are kept.
            string unknown = Unique("NONE");
            // The first row holds the column headers the import looks for; 含税总价 of the known
            // device, 45.2, becomes its TaxAmount.
            string[][] rows =
            {
                new[] { "物料编码", "实际收货数量", "物料描述", "计量单位", "不含税总价", "含税总价" },
                new[] { unknown, "1", "描述", "个", "10", "11.3" },
                new[] { device.No, "4", "描述", "个", "40", "45.2" }
            };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var f = File.Create(path)) book.Write(f);

            // NotInSystems is a static list kept between reads, so it is emptied first for the
            // Single check below.
            Client.StorageListForm.InStorage.ImportInStorage.NotInSystems.Clear();
            // The import may show message boxes; Dialogs.Close closes them so the read doesn't
            // wait for a user.
            List<Material> lines = Dialogs.Close(() => Client.StorageListForm.InStorage.ImportInStorage.ReadExcelOfMaterials(path));
            // The row of the unknown number is left out of the lines, while the row after it is
            // still read.
            Material line = lines.Single();
            Assert.Equal(device.Id, line.DeviceId);
            Assert.Equal(4, line.Num);
            Assert.Equal(45.2m, line.TaxAmount);
            Assert.Equal(unknown, Client.StorageListForm.InStorage.ImportInStorage.NotInSystems.Single().DeviceNo);

            // A sheet with only the code and quantity columns is imported too.
            book = new XSSFWorkbook();
            var bare = book.CreateSheet("Sheet1");
            bare.CreateRow(0).CreateCell(0).SetCellValue("物料编码");
            bare.GetRow(0).CreateCell(1).SetCellValue("实际收货数量");
            bare.CreateRow(1).CreateCell(0).SetCellValue(device.No);
            bare.GetRow(1).CreateCell(1).SetCellValue("2");
            using (var f = File.Create(path)) book.Write(f);
            // Only 物料编码 and 实际收货数量 are present; the line is still built, with Num 2.
            Assert.Equal(2, Dialogs.Close(() => Client.StorageListForm.InStorage.ImportInStorage.ReadExcelOfMaterials(path)).Single().Num);
        }

        [Fact]
        public void OutStorageOrderIsReviewedAndApproved()
        {
            DeviceInfo device = NewDevice();
            // Five items are put into stock first so that the out-storage order has something to
            // take.
            InStock(device, 5, 5);
            OutStorageInfo order = OutStore(device, 2, 0, Unique("T"));
            Assert.StartsWith("CK", order.No);
            order.Statue = StatueType.Commit;
            // The day's hundredth number is followed by the 101st.
            string day = "CK" + DateTime.Now.ToString("yyyyMMdd");
            // The number is set by hand to the day's hundredth before Submit, so the next one the
            // server makes must be day + "101": the count follows the highest number of the day
            // that was submitted.
            order.No = day + "100";
            Assert.True(new OutStorageBLL().Submit(new List<OutStorageInfo> { order }));
            // CreateOutnStoragNo is static and gives the next number without saving an order.
            Assert.Equal(day + "101", OutStorageBLL.CreateOutnStoragNo());
            Assert.Equal(StatueType.Submit, new OutStorageBLL().GetOutStorageInfoById(order.Id).Statue);

            // 审核出库 lists submitted orders; its pass makes them 已通过出库.
            int total;
            // 审核出库 queries submitted orders only, through the QuerStatyps filter.
            var review = new StorageQueryParam { pageIndex = 1, pageSize = 25, Data = new OutStorageInfo { No = order.No }, QuerStatyps = new List<StatueType> { StatueType.Submit } };
            OutStorageInfo listed = new ApprovalBLL().QueryByDatebase(review, out total).Single();
            listed.Statue = StatueType.已通过出库;
            // ApprovalBLL.ChangeStatus stores the pass on the order found by the review list.
            Assert.True(new ApprovalBLL().ChangeStatus(listed));

            // 出库单审批 lists them and approves.
            var approve = new StorageQueryParam { pageIndex = 1, pageSize = 25, Data = new OutStorageInfo { No = order.No }, QuerStatyps = new List<StatueType> { StatueType.Agree } };
            OutStorageInfo toApprove = new ApproveBLL().QueryByDatebase(approve, out total).Single();
            toApprove.Statue = StatueType.Approved;
            Assert.True(new ApproveBLL().ChangeOutStorageStaue(new List<OutStorageInfo> { toApprove }));
            Assert.Equal(StatueType.Approved, new OutStorageBLL().GetOutStorageInfoById(order.Id).Statue);
            // Five in stock less the two taken: the margin is 3 once the order is approved.
            Assert.Equal(3, new InventoryQueryBLL().SearchStorageMargin(device.Id));
        }

        [Fact]
        public void StockCountsWhatTheWorkflowPutInAndTookOut()
        {
            // In: what passed the quality check of orders in stock; an order still to be checked counts nothing.
            DeviceInfo a = NewDevice(), b = NewDevice();
            // Device a: 22 received, 20 pass the check; device b: all 11 pass. The third order of
            // a is only submitted, so the margin of a stays 20.
            InStock(a, 22, 20);
            InStock(b, 11, 11);
            InStore(a, 5);
            var inventory = new InventoryQueryBLL();
            // Adds one position per device holding its whole current margin and returns the new
            // position's id, which the out-storage allotments below point at.
            Func<DeviceInfo, int> position = device => inventory.AddPostionOfStockInfo(new PositionOfDeviceStoreInfo { DeviceId = device.Id, DeviceStockId = device.Id, Position = "A-01", Num = inventory.SearchStorageMargin(device.Id) });
            int positionA = position(a), positionB = position(b);
            Assert.Equal(20, inventory.SearchStorageMargin(a.Id));

            // Out: orders under review take nothing yet; a review allots positions and takes from them.
            OutStorageInfo first = OutStore(a, 7, 0, Unique("T")), second = OutStore(b, 2, 0, Unique("T"));
            // Each allotment names the position, the quantity it held (Num) and the quantity taken
            // from it (OutNum).
            first.OutMaterials[0].出库明细.Add(new PositionOfOutMateriaInfo { PositionOfDeviceStoreId = positionA, Num = 20, OutNum = 7 });
            second.OutMaterials[0].出库明细.Add(new PositionOfOutMateriaInfo { PositionOfDeviceStoreId = positionB, Num = 11, OutNum = 2 });
            var orders = new List<OutStorageInfo> { first, second };
            orders.ForEach(o => o.Statue = StatueType.Commit);
            Assert.True(new OutStorageBLL().Submit(orders));
            // After Submit the margin of a is still 20: submitted orders take nothing.
            Assert.Equal(20, inventory.SearchStorageMargin(a.Id));
            orders.ForEach(o => o.Statue = StatueType.已通过出库);
            Assert.True(new ApproveBLL().ChangeOutStorageStaue(orders));
            // The review takes from the allotted positions: b's position goes from 11 to 9.
            Assert.Equal(9, inventory.GetPositionOfDeviceStoreInfosByDeviceId(b.Id).Single().Num);

            // 出库单审批 approves the first and rejects the second, which gives back what it took.
            first.Statue = StatueType.Approved;
            second.Statue = StatueType.Reject;
            // One call carries both decisions: approving the first keeps its 7 taken (20 − 7 =
            // 13), rejecting the second puts its 2 back (9 + 2 = 11).
            Assert.True(new ApproveBLL().ChangeOutStorageStaue(orders));
            Assert.Equal(13, inventory.SearchStorageMargin(a.Id));
            Assert.Equal(11, inventory.SearchStorageMargin(b.Id));
            Assert.Equal(13, inventory.GetPositionOfDeviceStoreInfosByDeviceId(a.Id).Single().Num);
            Assert.Equal(11, inventory.GetPositionOfDeviceStoreInfosByDeviceId(b.Id).Single().Num);
        }

        [Fact]
        public void StockPositionIsAddedAndStoreComparedWithACountSheet()
        {
            DeviceInfo device = NewDevice();
            InStock(device, 7, 7);
            var inventory = new InventoryQueryBLL();
            int total;
            // QueryStockByPage with type 0 and the device number gives the stock row whose Id the
            // position record links to.
            StockInfo stock = inventory.QueryStockByPage(1, 25, 0, device.No, out total).Single();
            Assert.True(inventory.AddPostionOfStockInfo(new PositionOfDeviceStoreInfo { DeviceId = device.Id, DeviceCode = device.No, DeviceName = device.Name, DeviceStockId = stock.Id, Position = "A-01", Num = 7 }) > 0);
            Assert.Equal("A-01", inventory.GetPositionOfDeviceStoreInfosByDeviceId(device.Id).Single().Position);

            string path = Path.Combine(fixture.Root, "盘点.xlsx");
            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            // The count sheet holds 6 where the stock holds 7, so the device differs.
            sheet.CreateRow(0).CreateCell(0).SetCellValue("物料编码");
            sheet.GetRow(0).CreateCell(1).SetCellValue("数量");
            sheet.CreateRow(1).CreateCell(0).SetCellValue(device.No);
            sheet.GetRow(1).CreateCell(1).SetCellValue("6");
            using (var f = File.Create(path)) book.Write(f);

            using (var form = new Client.InventoryQueryListForm.InventoryListForm())
            {
                var compare = typeof(Client.InventoryQueryListForm.InventoryListForm).GetMethod("ImProExcel", Hidden);
                // ImProExcel is a non-public method reached by reflection; any message box it
                // opens is closed by Dialogs.Close.
                var differing = Dialogs.Close(() => (List<StockInfoEx>)compare.Invoke(form, new object[] { path }));
                // The one differing row carries the sheet's count in ExcelNum and the stock's in
                // Num.
                StockInfoEx row = differing.Single();
                Assert.Equal(6, row.ExcelNum);
                Assert.Equal(7, row.Num);
            }
            // 30 of the 60 differing rows match the search: page 2 holds its last 5; page 0 typed in the box is page 1.
            var rows = Enumerable.Range(0, 60).Select(i => new StockInfoEx { DeviceCode = (i % 2 == 0 ? "A" : "B") + i, DeviceName = "", ModelName = "" }).ToList();
            using (var form = new Client.InventoryQueryListForm.CompareStoresForm { AllErrorStockes = rows })
            {
                form.Show();
                Named<TextEdit>(form, "textEdit_Search").Text = "A";
                Click(form, "simpleButton_Query");
                var pages = Named<Client.PublicCtl.PageCtrl>(form, "pageCtrl1");
                // Typing into the page box is enough to change the page; the grid is read right
                // after.
                Named<Control>(pages, "text_PageIndex").Text = "2";
                var shown = ((IEnumerable<StockInfoEx>)Named<DevExpress.XtraGrid.GridControl>(form, "gridControl_Stores").DataSource).ToList();
                Assert.Equal(5, shown.Count);
                Assert.All(shown, s => Assert.StartsWith("A", s.DeviceCode));
                // Page 0 is not a page; the control shows page 1 instead.
                Named<Control>(pages, "text_PageIndex").Text = "0";
                Assert.Equal(1, pages.PageIndex);
            }
        }

        [Fact]
        public void BorrowAndReturnWithNotifyDays()
        {
            var outBll = new OutStorageBLL();
            // SetNotifyDays stores the number of days, which GetNotifyDays then returns.
            Assert.True(outBll.SetNotifyDays(5));
            Assert.Equal(5, outBll.GetNotifyDays());

            DeviceInfo device = NewDevice();
            // Three items are only submitted for the device, not put into stock; none of the
            // asserts below depend on the stock level.
            InStore(device, 3);
            OutStorageInfo plain = OutStore(device, 1, 0, Unique("T"));
            OutStorageInfo borrow = OutStore(device, 1, 1, Unique("T"));
            Assert.StartsWith("JL", borrow.No);
            // A passed borrow is overdue after its return date, not seven days after its approval.
            var slip = new OutStorageInfo { Type = 1, Statue = StatueType.已通过出库, ApprovalDate = DateTime.Today.AddDays(-10), RebackDate = DateTime.Today };
            Assert.NotEqual("已逾期", slip.StrState);
            slip.RebackDate = DateTime.Today.AddDays(-1);
            Assert.Equal("已逾期", slip.StrState);
            int total;
            // The borrow list holds type-1 orders: the borrow is in it, the plain order is not.
            List<OutStorageInfo> borrows = new BorrowBll().GetAllBorrowOrderInfos(1, 100, "", out total);
            Assert.Contains(borrows, o => o.Id == borrow.Id);
            Assert.DoesNotContain(borrows, o => o.Id == plain.Id);

            Material line = Line(device, 1);
            // OutMaterialId links the return line to the borrow's line, and OutStorageId links the
            // slip to the borrow.
            line.OutMaterialId = borrow.OutMaterials[0].Id;
            var back = new InStorageInfo { Type = 1, OutStorageId = borrow.Id, Materials = { line } };
            // Type 1 makes the in-storage order a return slip, numbered HL…
            InStorageInfo saved = Data<InStorageInfo>(new InStorageBLL().SaveInStorage(back));
            Assert.StartsWith("HL", saved.No);
            // The borrow's return orders hold just this slip.
            Assert.Equal(saved.Id, new BorrowBll().GetReturnOrdersInfo(1, 25, "", borrow.Id, out total).Single().Id);

            // 还料 opens the borrow's slip not yet in stock, else a new one; its lines are checked against what came back into stock (已归还数量).
            Func<Func<Client.StorageListForm.Return.ReturnMainForm, bool>, bool> returnScreen = check =>
            {
                bool passed = false;
                using (var list = new Client.BorrowDeviceForm.BorrowDeviceListForm())
                {
                    list.Show();
                    Named<TextEdit>(list, "textEdit_Search").Text = borrow.No;
                    Click(list, "simpleButton_Search");
                    Dialogs.Answer<Client.StorageListForm.Return.ReturnMainForm>(() => Click(list, "simpleButton_Return"), form => passed = check(form));
                }
                return passed;
            };
            // Checked is a non-public member of the form's return control, called with the form's
            // OutStorageInfo; true means the lines fit within what is still out.
            Func<Client.StorageListForm.Return.ReturnMainForm, bool> checkedLines = form => (bool)Call(Field(form, "returnInfoControl1"), "Checked", form.OutStorageInfo);
            saved.Statue = StatueType.待入库;
            // Submitted as 待入库 but not yet in stock, the slip is the one 还料 reopens.
            Assert.True(new InStorageBLL().Submit(saved));
            Assert.True(returnScreen(form => form.InStorageInfo.Id == saved.Id && checkedLines(form)));
            // Putting the slip into stock with one qualified item raises the borrow line's
            // ReturnNum to 1.
            Stocked(new InStorageBLL().GetInStorageInfoById(saved.Id), 1);
            Assert.Equal(1, outBll.GetOutStorageInfoById(borrow.Id).OutMaterials.Single().ReturnNum);
            // With no slip left to reopen, InStorageInfo is null; adding the same line again fails
            // Checked, since the one item borrowed is already back.
            Assert.True(returnScreen(form => form.InStorageInfo == null
                && ((Client.BorrowDeviceForm.Return.ReturnInfoControl)Field(form, "returnInfoControl1")).AddDevice(line) && !checkedLines(form)));
        }

        /// <summary>
        /// 审核入库 as the logged-in staff's position does it: the order's screen, what <paramref name="fill"/>
        /// enters on it, then the pass.
        /// </summary>
        private static void PassOnTheCheckScreen(InStorageInfo order, Action<Client.StorageListForm.InStorage.InStorageDetailControl> fill)
        {
            // The order is given to the form before Show; what the screen allows depends on
            // Session.LoginUser.StaffInfo.Position, which the caller sets.
            using (var form = new Client.MaterialStorageForm.MaterialStorageDetailForm { StrorageInfo = order })
            {
                form.Show();
                // The detail control is a private field, read by reflection, so fill can work on
                // its grid and buttons.
                fill((Client.StorageListForm.InStorage.InStorageDetailControl)Field(form, "inStorageDetailControl"));
                // The pass radio button and OK store the check with the values fill entered.
                Named<RadioButton>(form, "radioButton_Pass").Checked = true;
                Click(form, "simpleButton_OK");
            }
        }

        [Fact]
        public void SubmittedBorrowKeepsItsNumber()
        {
            // BorrowMainForm keeps only the Id of the saved borrow: its submit sends no number.
            OutStorageInfo borrow = OutStore(NewDevice(), 1, 1, Unique("T"));
            string no = borrow.No;
            // The number is cleared and the status set to 提交 as BorrowMainForm sends it; the
            // server keeps the number it gave at save.
            borrow.No = "";
            borrow.Statue = StatueType.提交;
            Assert.True(new OutStorageBLL().Submit(new List<OutStorageInfo> { borrow }));
            Assert.Equal(no, new OutStorageBLL().GetOutStorageInfoById(borrow.Id).No);
        }

        [Fact]
        public void QualityCheckOfASubmittedOrderSendsItemsBackAsUnqualified_TheStorekeeperPlacesTheRest()
        {
            DeviceInfo device = NewDevice();
            InStorageInfo order = InStore(device, 10);
            var inBll = new InStorageBLL();
            // The logged-in staff member's position decides which columns are editable; the
            // try/finally puts it back whatever the asserts do.
            StaffInfo staff = Session.LoginUser.StaffInfo;
            int ownPosition = staff.Position;
            try
            {
                // 质检员: the submitted order's 合格数 and 退回数 take input; the 退回数 follows the 合格数.
                staff.Position = 6;
                PassOnTheCheckScreen(order, control =>
                {
                    var qualified = (DevExpress.XtraGrid.Columns.GridColumn)Field(control, "gridColumn_QualifiedNum");
                    Assert.True(qualified.OptionsColumn.AllowEdit);
                    Assert.True(((DevExpress.XtraGrid.Columns.GridColumn)Field(control, "gridColumn_BackNum")).OptionsColumn.AllowEdit);
                    ((DevExpress.XtraGrid.Views.Grid.GridView)Field(control, "gridView")).SetRowCellValue(0, qualified, 8);
                });
                InStorageInfo checkedOrder = inBll.GetInStorageInfoById(order.Id);
                Assert.Equal(StatueType.待调整, checkedOrder.Statue);
                Assert.Equal(2, checkedOrder.Materials[0].BackNum);

                // 库房人员: a position for the qualified items (加库位), then into stock.
                staff.Position = 1;
                PassOnTheCheckScreen(checkedOrder, control =>
                {
                    // The button handler adds one 入库明细 row to the line of checkedOrder, which the
                    // test then fills with a position and the 8 qualified items.
                    Call(control, "RepositoryItemButtonEdit3_Click", null, EventArgs.Empty);
                    PositionOfInMaterialInfo position = checkedOrder.Materials[0].入库明细.Single();
                    position.Position = "A-01";
                    position.Num = 8;
                });
                InStorageInfo stored = inBll.GetInStorageInfoById(order.Id);
                // The storekeeper's pass makes the order 生效 with the position stored.
                Assert.Equal(StatueType.生效, stored.Statue);
                Assert.Equal("A-01", stored.Materials[0].入库明细.Single().Position);
            }
            finally
            {
                staff.Position = ownPosition;
            }

            var bll = new UnqualifiedInfoBLL();
            int total;
            // The 2 items sent back show as one unqualified record for the device, with source
            // InStorage.
            UnqualifiedInfo item = bll.GetUnqualifiedInfosByPage(1, 25, device.No, out total).Single();
            Assert.Equal(2, item.Num);
            Assert.Equal(UnqualifiedSource.InStorage, item.Source);
            // Status 1 with a disposal text is stored by ChangeUnqualifiedInfoStatus and read
            // back.
            item.Status = 1;
            item.DelContent = "退货";
            Assert.True(bll.ChangeUnqualifiedInfoStatus(item));
            Assert.Equal("退货", bll.GetUnqualifiedInfoById(item.Id).DelContent);
        }

        [Fact]
        public void PurchasePlanIsSavedSubmittedAndExported()
        {
            var bll = new PurchasePlanBll();
            string no = Unique("BDCG");
            var device = new PurchasePlanDeviceInfo { DeviceNo = Unique("D"), DeviceName = "电阻", Model = "R-1", FactoryName = "ACME", Unit = "个", Num = 2, Price = 3, ArrivalAddress = "库房", DateOfArrival = DateTime.Today };
            var plan = new PurchasePlanInfo { No = no, Name = "月度采购计划", Department = "采购部", Status = StatueType.UnApproved, PurchasePlanDeviceInfos = new List<PurchasePlanDeviceInfo> { device } };
            // AddPurchasePlanInfo returns the saved plan with its Id; UnApproved reads back as 新增.
            PurchasePlanInfo saved = bll.AddPurchasePlanInfo(plan);
            Assert.Equal("新增", bll.GetPurchasePlanInfosbyPlanId(saved.Id).StatusStr);
            // HaveApproved reads back as 待审批.
            saved.Status = StatueType.HaveApproved;
            Assert.True(bll.ChangePurchasePlanInfoStatus(saved));
            int total;
            Assert.Equal("待审批", bll.GetPurchasePlanInfosByPage(1, 25, no, out total).Single().StatusStr);

            string xlsx = Path.Combine(fixture.Root, "plan.xlsx");
            // The export is static and takes a file path and the lines; the workbook is then
            // opened with NPOI to find the device number in some cell.
            Client.PurchasePlanForm.PurchasePlanListForm.ExportCurPageToDest(xlsx, new List<PurchasePlanDeviceInfo> { device });
            using (var f = File.OpenRead(xlsx))
            {
                var sheet = new XSSFWorkbook(f).GetSheetAt(0);
                // GetRow returns null for rows never written, so those are skipped before the
                // cells are read.
                Assert.Contains(Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells), c => c.ToString() == device.DeviceNo);
            }
            // The PDF export returns the written path; the file must start with the PDF header
            // "%PDF".
            string pdf = (string)Client.PurchasePlanForm.PurchasePlanListForm.ExportCurPageToPdf(Path.Combine(fixture.Root, "plan"), new List<PurchasePlanDeviceInfo> { device });
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
        }

        [Fact]
        public void ReopenedPurchasePlanShowsItsTypedName()
        {
            using (var control = new Client.PurchasePlanForm.PurchaseUserControl())
            {
                // SetPurchasePlanInfo fills the control; GetPurchasePlanInfo reads the name back
                // as it was typed.
                control.SetPurchasePlanInfo(new PurchasePlanInfo { No = Unique("BDCG"), Name = "三季度试制采购", Department = "采购部" });
                Assert.Equal("三季度试制采购", control.GetPurchasePlanInfo().Name);
            }
        }

        [Fact]
        public void PersonSupplierAndCustomerPickedFromTheListsAreStoredByName()
        {
            // The cells' ParseEditValue handlers store what the picked item shows: 申请人 and 供应商 of a
            // purchase plan line, 领料单位 of an out-storage line.
            var picks = new Dictionary<object, string> { { new StaffInfo { Name = "张三" }, "张三" }, { new FactoryInfo { FactoryName = "演示厂甲" }, "演示厂甲" } };
            using (var control = new Client.PurchasePlanForm.PurchaseUserControl())
                foreach (var pick in picks)
                {
                    var e = new DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs { Value = pick.Key };
                    // The handler is private, so it is called by reflection with the event args;
                    // it replaces e.Value, the picked object, with its name.
                    Call(control, "repositoryItemComboBox4_ParseEditValue", null, e);
                    Assert.Equal(pick.Value, e.Value);
                }
            using (var control = new Client.StorageListForm.OutStorage.OutStorageDetailControl())
            {
                var e = new DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs { Value = new CustomerInfo { Name = "演示路局" } };
                Call(control, "repositoryItemComboBox1_ParseEditValue", null, e);
                Assert.Equal("演示路局", e.Value);
            }
            // 领料单位 picked in an out-storage line's cell shows at once.
            string customer = Unique("路局");
            // The customer is added first so the 领料单位 box lists it; Single by its Unique name
            // needs one match.
            Assert.Equal(1, new CustomerFormBLL().AddCustomerfInfo(new CustomerInfo { Name = customer }).result);
            using (var form = new Form())
            {
                // The control is hosted in a shown form so its grid and editors have handles and
                // can begin editing.
                var control = new Client.StorageListForm.OutStorage.OutStorageDetailControl();
                form.Controls.Add(control);
                form.Show();
                control.Inint();
                // SetSelecteRowDeviceInfo adds one line of the device with quantity 1, so row 0
                // exists.
                control.SetSelecteRowDeviceInfo(NewDevice(), 1);
                var gridControl = (Control)Field(control, "gridControl");
                // The grid view's Grid field is a DataGridView; the cell is found by its column
                // header text.
                var grid = (DataGridView)Field(Field(control, "gridView"), "Grid");
                DataGridViewCell cell = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == "领料单位");
                grid.CurrentCell = cell;
                grid.BeginEdit(true);
                // Beginning the edit shows a ComboBoxEdit over the grid; the visible one is the
                // cell's editor.
                ComboBoxEdit combo = gridControl.Controls.OfType<ComboBoxEdit>().Single(c => c.Visible);
                combo.SelectedItem = combo.Items.Cast<CustomerInfo>().Single(c => c.Name == customer);
                // OnSelectionChangeCommitted is raised by hand, as a user's pick would; the cell
                // then holds the customer's name at once.
                Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
                Assert.Equal(customer, cell.Value);
            }
        }

        [Fact]
        public void StatisticsCountInAndOutByDeviceContractProjectAndTaskNumber()
        {
            DeviceInfo device = NewDevice();
            // Six in, four taken by a reviewed order: the device's row shows InNum 6, OutNum 4 and
            // StorNum 6 − 4 = 2.
            InStock(device, 6, 6);
            string task = Unique("T"), contract = Unique("HT");
            Reviewed(OutStore(device, 4, 0, task, contract));
            var bll = new DeviceInOutStatisticsBll();
            int total;
            // The window from yesterday to tomorrow takes in everything done today.
            DeviceStatistic row = bll.GetDeviceStatisticByTime(1, 25, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), device.No, out total).Single();
            Assert.Equal(6, row.InNum);
            Assert.Equal(4, row.OutNum);
            Assert.Equal(2, row.StorNum);
            // The out quantities are grouped by contract number (type 0), by task number and by
            // project; the task number also appears among the project task numbers.
            Assert.Equal(4, bll.GetOutDeviceStatisticByOrderNo(1, 25, contract, 0, out total).Single().Num);
            Assert.Equal(4, bll.GetOutDebicesStatisticByProductionNo(1, 25, task, out total).Single().Num);
            Assert.Contains(task, bll.GetProjectTaskNos());
            Assert.Contains(bll.GetOutDeviceStatisticByProject(1, 1000, "", out total), s => s.DeviceCode == device.No);
        }

        [Fact]
        public void InOutHistoryDrawsTheYearlyTrendOfTheStockAtOnce()
        {
            DeviceInfo device = NewDevice();
            InStock(device, 6, 6);
            using (var form = new Client.StatisticsForm.DeviceInOutStatisticForm())
            {
                form.Show();
                Named<TextEdit>(form, "textEdit_keyword").Text = device.No;
                Click(form, "simpleButton_Query");
                // The inflow chart has one series with one point after the query; its Value is a
                // non-public property read by reflection.
                var point = Named<ChartControl>(form, "chartControl_RK").Series.Single().Points.Single();
                Assert.Equal(6.0, typeof(SeriesPoint).GetProperty("Value", Hidden).GetValue(point));
                // From a day after today's date last year: the yearly trend has this year's point too.
                Named<DateEdit>(form, "dateEdit_Start").DateTime = DateTime.Today.AddYears(-1).AddDays(1);
                Click(form, "simpleButton_Query");
                point = Named<ChartControl>(form, "chartControl_RK").Series.Single().Points.Last();
                Assert.Equal(6.0, typeof(SeriesPoint).GetProperty("Value", Hidden).GetValue(point));
            }
        }

        [Fact]
        public void HistoryOfADeviceListsOnlyItsRows()
        {
            // 物料出入库历史: the in and out history of the chosen device, within the dates.
            DeviceInfo chosen = NewDevice(), other = NewDevice();
            // Two devices with different in and out quantities, so rows of the other device would
            // show in a wrong count.
            InStock(chosen, 3, 3);
            InStock(other, 4, 4);
            Reviewed(OutStore(chosen, 1, 0, Unique("T")));
            Reviewed(OutStore(other, 2, 0, Unique("T")));
            var bll = new DeviceInOutStatisticsBll();
            int total;
            DateTime start = DateTime.Today.AddDays(-1), end = DateTime.Today.AddDays(1);
            // The in history holds one row of 3 put in by 张三, the InPersonName set in InStore.
            DeviceHistory put = bll.DeviceInStorageHistory(1, 25, start, end, chosen.Id, out total).Single();
            Assert.Equal(3, put.Num);
            Assert.Equal("张三", put.PersonName);
            // The trend chart counts by the day an order went out: the day it passed review.
            DeviceHistory taken = bll.DeviceOutStorageHistory(1, 25, start, end, chosen.Id, out total).Single();
            Assert.Equal(1, taken.Num);
            Assert.Equal("李四", taken.PersonName);
            Assert.Equal(DateTime.Today, taken.OperTime.Date);
            // A window starting tomorrow holds no out row, so the date filter applies.
            Assert.Empty(bll.DeviceOutStorageHistory(1, 25, end, end.AddDays(1), chosen.Id, out total));
        }

        [Fact]
        public void InvalidOperationIsAppliedFoundAndApproved()
        {
            var bll = new InvalidOperationBLL();
            string no = Unique("CK");
            Assert.True(bll.ApplicationInvalid(new InvalidOperationMode { No = no, Type = 1, Reason = "重复开单", Status = VoidOrderStatus.Aplication }));
            int total;
            // Type -1 and VoidOrderStatus.All are passed as the search's filters; the Unique
            // number finds the one request.
            InvalidOperationMode found = bll.SearchByCondition(new InvalidOperationMode { No = no, Type = -1, Status = VoidOrderStatus.All }, 25, 1, out total).Single();
            Assert.Equal("重复开单", found.Reason);
            // The request is set to 通过 and reads back as Agreed.
            found.Status = VoidOrderStatus.通过;
            Assert.True(bll.ChangedOrderStatus(found));
            Assert.Equal(VoidOrderStatus.Agreed, bll.GetByID(found.Id).Status);
        }

        [Fact]
        public void VoidRefusalAsksForAReasonAndStoresIt_TheListShowsTheStatusInWords()
        {
            var bll = new InvalidOperationBLL();
            string no = Unique("CK");
            Assert.True(bll.ApplicationInvalid(new InvalidOperationMode { No = no, Type = 1, Reason = "重复开单", Status = VoidOrderStatus.Aplication }));
            int total;
            InvalidOperationMode request = bll.SearchByCondition(new InvalidOperationMode { No = no, Type = -1, Status = VoidOrderStatus.All }, 25, 1, out total).Single();
            using (var form = new Client.InvalidOperationForm.InvalidOperationApproveForm(request))
            {
                form.Show();
                // Without a reason the refusal changes nothing: the request stays Aplication.
                Click(form, "simpleButton_Reback");
                Assert.Equal(VoidOrderStatus.Aplication, bll.GetByID(request.Id).Status);
                Named<MemoEdit>(form, "memoEdit_Reason").Text = "单据无误";
                // With a reason the refusal is stored and the form closes itself.
                Click(form, "simpleButton_Reback");
                Assert.True(form.IsDisposed);
            }
            InvalidOperationMode refused = bll.GetByID(request.Id);
            Assert.Equal(VoidOrderStatus.Rejust, refused.Status);
            Assert.Equal("单据无误", refused.RebackeReson);
            using (var list = new Client.InvalidOperationForm.InvalidOperationListForm())
            {
                list.Show();
                Named<TextEdit>(list, "textEdit_Search").Text = no;
                Click(list, "simpleButton_Search");
                // The list's Status column shows the refusal in words, 拒绝作废.
                Assert.Equal("拒绝作废", ((GridView)Field(list, "gridView")).GetRowCellDisplayText(0, "Status"));
            }
        }

        [Fact]
        public void VoidRequestAndItsDecisionApplyToTheOrder()
        {
            // 作废审批: a request makes the order wait as 待作废出库; approved it is voided, refused it is as it was.
            var bll = new InvalidOperationBLL();
            var outBll = new OutStorageBLL();
            DeviceInfo device = NewDevice();
            InStock(device, 5, 5);
            OutStorageInfo approved = OutStore(device, 1, 0, Unique("T")), refused = OutStore(device, 1, 0, Unique("T"));
            // Both orders are carried to 已通过出库 before the void requests.
            Reviewed(approved);
            Reviewed(refused);
            foreach (OutStorageInfo order in new[] { approved, refused })
            {
                Assert.True(bll.ApplicationInvalid(new InvalidOperationMode { No = order.No, Type = 1, Reason = "重复开单", Status = VoidOrderStatus.Aplication }));
                // The request alone moves the order to 待作废出库.
                Assert.Equal(StatueType.待作废出库, outBll.GetOutStorageInfoById(order.Id).Statue);
                int total;
                InvalidOperationMode request = bll.SearchByCondition(new InvalidOperationMode { No = order.No, Type = -1, Status = VoidOrderStatus.All }, 25, 1, out total).Single();
                // The first order's request is approved and the second's refused.
                request.Status = order == approved ? VoidOrderStatus.通过 : VoidOrderStatus.拒绝;
                Assert.True(bll.ChangedOrderStatus(request));
            }
            Assert.Equal(StatueType.已作废出库, outBll.GetOutStorageInfoById(approved.Id).Statue);
            OutStorageInfo kept = outBll.GetOutStorageInfoById(refused.Id);
            Assert.Equal(StatueType.已通过出库, kept.Statue);
            // The refused order returns to 已通过出库 and keeps the refusal in IsToTovoid as its
            // number.
            Assert.Equal((int)VoidOrderStatus.拒绝, kept.IsToTovoid);
        }

        [Fact]
        public void InStorageAttachmentRecordIsKept()
        {
            DeviceInfo device = NewDevice();
            InStorageInfo order = InStore(device, 1);
            var bll = new InStorageBLL();
            // AddInStorageFile returns a positive id for the stored record; the file itself is not
            // uploaded here.
            Assert.True(bll.AddInStorageFile(new InStorageFileInfo { InStorageId = order.Id, FileName = "质检报告.pdf", FilePath = "/Upload/InStorage/质检报告.pdf" }) > 0);
            Assert.Equal("质检报告.pdf", bll.GetInStorageFileInfoByInstorageId(order.Id).Single().FileName);
        }

        [Fact]
        public void PositionsAllottedAtTheInStorageReviewBecomeStockPositions_AnOutStorageReviewTakesFromThem()
        {
            DeviceInfo device = NewDevice();
            InStorageInfo order = InStore(device, 6);
            order.Materials[0].QualifiedNum = 6;
            // The position is allotted on the line itself, and the order goes straight to 生效
            // without the 待调整 step.
            order.Materials[0].入库明细.Add(new PositionOfInMaterialInfo { DeviceId = device.Id, DeviceNo = device.No, Position = "B-02", Num = 6 });
            order.Statue = StatueType.生效;
            Assert.True(new MaterialStorageBLL().ModifyInStorage(order));
            var inventory = new InventoryQueryBLL();
            // The allotment became one stock position, B-02 holding 6.
            PositionOfDeviceStoreInfo position = inventory.GetPositionOfDeviceStoreInfosByDeviceId(device.Id).Single();
            Assert.Equal("B-02", position.Position);
            Assert.Equal(6, position.Num);

            OutStorageInfo taken = OutStore(device, 4, 0, Unique("T"));
            // The first allotment takes 4 of the 6; the second, 2 more, is the row the screen
            // deletes.
            taken.OutMaterials[0].出库明细.Add(new PositionOfOutMateriaInfo { PositionOfDeviceStoreId = position.Id, Num = 6, OutNum = 4 });
            // 审核出库: a second allotment row is deleted (删除) on the line's position grid before the review passes.
            taken.OutMaterials[0].出库明细.Add(new PositionOfOutMateriaInfo { PositionOfDeviceStoreId = position.Id, Num = 6, OutNum = 2 });
            using (var form = new Form())
            {
                var control = new Client.StorageListForm.OutStorage.OutStorageDetailControl();
                form.Controls.Add(control);
                form.Show();
                // SetTextEditValue loads the order into the control, including its lines and their
                // allotments.
                control.SetTextEditValue(taken);
                var positions = (GridView)Field(control, "gridView1");
                ((DevExpress.XtraGrid.GridControl)Field(control, "gridControl")).FocusedView = positions;
                // Row handle 1 is the second allotment, the one taking 2.
                positions.FocusedRowHandle = 1;
                // The 删除 button's handler removes the focused row from the order's own 出库明细 list.
                Call(control, "RepositoryItemButtonEdit2_Click", null, EventArgs.Empty);
            }
            // One allotment is left, taking 4, so the review below takes 6 − 4 = 2 from the
            // position.
            Assert.Equal(4, taken.OutMaterials[0].出库明细.Single().OutNum);
            Reviewed(taken);
            Assert.Equal(2, inventory.GetPositionOfDeviceStoreInfosByDeviceId(device.Id).Single().Num);
        }

        [Fact]
        public void DeliveryTaskFollowsItsOutStorageOrder_ApprovedItIsOutOfStore()
        {
            DeviceInfo device = NewDevice();
            InStock(device, 3, 3);
            // A task as program 3's 一键发货 adds it, with an out-storage order of the device.
            var task = new SYLERO.CarProductAndRepair.Model.DeliverManagerInfo { DeliverType = 1, ContractInfoNo = "维修预发货", PurchaseNo = Unique("返修") };
            task.OutStorageInfos.Add(new OutStorageInfo { ContractNo = "维修预发货", CreatDate = DateTime.Now });
            task.OutStorageInfos[0].OutMaterials.Add(new OutMaterialInfo { DeviceId = device.Id, DeviceNo = device.No, DeviceName = device.Name, Num = 1 });
            // AddDeliverManagerInfo stores the task with its out-storage order and returns the
            // task's id.
            int id = DeliveBLL.AddDeliverManagerInfo(task);
            // Re-reads the task each time, so every call sees the status as the server holds it
            // now.
            Func<DeliverStatus> status = () => DeliveBLL.GetDeliverManagerInfoById(id).Statue;

            // Program 1 lists it as an out-storage order; with its 生产令 it is submitted, reviewed and approved.
            int total;
            // The task's out-storage order is found in program 1 by the number the server gave it.
            OutStorageInfo order = new OutStorageBLL().QueryByDatebase(new StorageQueryParam { pageIndex = 1, pageSize = 25, Data = new OutStorageInfo { No = DeliveBLL.GetDeliverManagerInfoById(id).OutStorageInfos.Single().No } }, out total).Single();
            Assert.StartsWith("CK", order.No);
            order.ProductionNo = Unique("T");
            // The 生产令 is stored with ModifyOutStorage before the submit.
            Assert.True(new OutStorageBLL().ModifyOutStorage(order));
            order.Statue = StatueType.Commit;
            Assert.True(new OutStorageBLL().Submit(new List<OutStorageInfo> { order }));
            // Submitting the order moves the task to DeliverStatus.Submit.
            Assert.Equal(DeliverStatus.Submit, status());
            order.Statue = StatueType.已通过出库;
            Assert.True(new ApproveBLL().ChangeOutStorageStaue(new List<OutStorageInfo> { order }));
            // The review moves the task to Agreed and takes the item out: 3 − 1 = 2 left.
            Assert.Equal(DeliverStatus.Agreed, status());
            Assert.Equal(2, new InventoryQueryBLL().SearchStorageMargin(device.Id));
            order.Statue = StatueType.Approved;
            Assert.True(new ApproveBLL().ChangeOutStorageStaue(new List<OutStorageInfo> { order }));
            // The approval moves the task to OutStore.
            Assert.Equal(DeliverStatus.OutStore, status());
        }

        [Fact]
        public void SystemsListOpensFromProgramOne()
        {
            // A form from program 3's client is built from this program's tests, proving that
            // assembly loads here.
            using (var form = new global::SYLERO.CarProductAndRepair.Client.SystemForm.SystemListForm())
            {
                Assert.Equal("SystemListForm", form.Name);
            }
        }

        [Fact]
        public void LetterInPhoneWarnsOnceAndTheFieldKeepsTheFocus()
        {
            // 账号管理 → 新增: Tab out of 手机 with a letter warns once and puts the focus back; the form activated
            // again as the box closes (the window manager's WM_ACTIVATE) warns no more, and the field can be corrected.
            using (var form = new Client.UserForm.UserDetailedForm { BtnFunc = BtnFunctionType.Add })
            {
                form.Show();
                // The phone field's inner editor is named textEdit inside the composite
                // phoneFormat_Cellphone control.
                var phone = Named<TextEdit>(Named<Control>(form, "phoneFormat_Cellphone"), "textEdit");
                phone.Focus();
                phone.Text = "1380013800a";
                var captions = new List<string>();
                // ProcessTabKey is called by reflection as a Tab key press; its warning box is
                // closed and its caption recorded.
                Dialogs.Close(() => Call(form, "ProcessTabKey", true), captions);
                // 0x0006 is WM_ACTIVATE and a wParam of 1 marks activation; the form handles it
                // through WndProc, as when the box closes.
                Dialogs.Close(() => Call(form, "WndProc", Message.Create(form.Handle, 0x0006, (IntPtr)1, IntPtr.Zero)), captions);
                // Both steps together give a single 提示 caption: the activation after the box
                // closes warns no more.
                Assert.Equal(new[] { "提示" }, captions);
                // The focus stays on the phone field after the warning, so the value can be
                // corrected.
                Assert.True(phone.Focused);
            }
        }
    }
}
