using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
using Xunit;
using static SYLERO.Tests.Screens;
using Client = global::SYLERO.CarManager.Client;

namespace SYLERO.Tests
{
    /// <summary>
    /// Program 1 (equipment stock): one short test a job of PLAN.md, through the program's own
    /// classes (its business classes and screens) against the server stand-in.
    /// </summary>
    [Collection("Server")]
    public class Program1Tests
    {
        private readonly ServerFixture fixture;

        public Program1Tests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        private static T Data<T>(CustomResult result)
        {
            Assert.NotNull(result);
            return JsonConvert.DeserializeObject<T>(result.data.ToString());
        }

        /// <summary>A device of a new type, as the device screens add them.</summary>
        private static DeviceInfo NewDevice()
        {
            var bll = new DeviceTypBll();
            string type = Unique("类型");
            Assert.Equal(1, bll.AddDeviceType(new DeviceType { TypeName = type }).result);
            DeviceType added = bll.GetDeviceTypes().Single(t => t.TypeName == type);
            string no = Unique("D");
            Assert.Equal(1, bll.AddDeviceInfo(new DeviceInfo { No = no, Name = "电阻", Model = "R-1", TypeId = added.Id, TypeName = type, Unit = "个" }).result);
            return bll.GetDeviceInfoByNo(no);
        }

        private static Material Line(DeviceInfo device, int num)
        {
            return new Material { DeviceId = device.Id, DeviceNo = device.No, DeviceName = device.Name, ModelName = device.Model, TypeId = device.TypeId, TypeName = device.TypeName, Unit = device.Unit, Num = num };
        }

        /// <summary>A submitted in-storage order of <paramref name="num"/> of the device.</summary>
        private static InStorageInfo InStore(DeviceInfo device, int num)
        {
            var bll = new InStorageBLL();
            var order = new InStorageInfo { OrderNo = Unique("PO"), InPersonName = "张三", Materials = { Line(device, num) } };
            InStorageInfo saved = Data<InStorageInfo>(bll.SaveInStorage(order));
            saved.Statue = StatueType.Commit;
            Assert.True(bll.Submit(saved));
            return bll.GetInStorageInfoById(saved.Id);
        }

        private static OutStorageInfo OutStore(DeviceInfo device, int num, int type, string taskNo, string contractNo = "")
        {
            var order = new OutStorageInfo { Type = type, ProductionNo = taskNo, ContractNo = contractNo, FactoryName = "演示厂丙", MoveType = "其他领料" };
            order.OutMaterials.Add(new OutMaterialInfo { DeviceId = device.Id, DeviceNo = device.No, DeviceName = device.Name, ModelName = device.Model, TypeId = device.TypeId, TypeName = device.TypeName, Num = num, Unit = device.Unit });
            return Data<OutStorageInfo>(new OutStorageBLL().SaveOutStorage(order));
        }

        [Fact]
        public void LogInRemembersTheUser()
        {
            var bll = new UserLoginBLL();
            Assert.Equal(1, bll.Longin(ServerFixture.AdminName, ServerFixture.AdminPassword, true, true));
            Assert.Contains(bll.GetLoginUserInfos(), u => u.UserName == ServerFixture.AdminName);
        }

        [Fact]
        public void ChangingThePasswordAndAddingAUserStopAtTheHiddenKeys()
        {
            var reset = typeof(Client.ResetPasswordForm).GetMethod("Reset", Hidden);
            using (var form = new Client.ResetPasswordForm())
            {
                var e = Assert.Throws<TargetInvocationException>(() => reset.Invoke(form, new object[] { "new-pass" }));
                // DES takes an 8-byte key: the placeholder is refused.
                Assert.IsAssignableFrom<ArgumentException>(e.InnerException);
            }
            Assert.ThrowsAny<ArgumentException>(() => new UserListFormBLL().AddUserInfo(new UserInfo { UserName = "u", PassWord = "p" }));
        }

        [Fact]
        public void UserIsFoundAndChanged()
        {
            var bll = new UserListFormBLL();
            int total;
            UserInfo admin = bll.QueryByKeyWord(1, 25, ServerFixture.AdminName, out total).Single(u => u.UserName == ServerFixture.AdminName);
            string old = admin.Phone;
            admin.Phone = "010-123";
            Assert.Equal(1, bll.ModifyUserInfo(admin).result);
            Assert.Equal("010-123", bll.QueryByKeyWord(1, 25, ServerFixture.AdminName, out total).Single(u => u.UserName == ServerFixture.AdminName).Phone);
            admin.Phone = old;
            bll.ModifyUserInfo(admin);
        }

        [Fact]
        public void StaffIsAddedFoundChangedAndDeleted()
        {
            var bll = new StaffListFormBLL();
            string name = Unique("员工");
            Assert.Equal(1, bll.AddStaffInfo(new StaffInfo { No = Unique("S"), Name = name, Department = "生产中心", Position = 1 }).result);
            int total;
            StaffInfo added = bll.QueryByKeyWord(1, 25, name, out total).Single();
            added.Position = 6;
            Assert.Equal(1, bll.ModifyStaffInfo(added).result);
            Assert.Equal(6, bll.GetStaffInfoById(added.Id).Position);
            Assert.Equal(1, bll.DeleteStaffInfo(new List<StaffInfo> { added }).result);
            Assert.Empty(bll.QueryByKeyWord(1, 25, name, out total));
        }

        [Fact]
        public void StaffDetailShowsEveryFieldOfTheStaffMemberChosen()
        {
            var bll = new StaffListFormBLL();
            string name = Unique("员工");
            var birthday = new DateTime(1990, 5, 6);
            Assert.Equal(1, bll.AddStaffInfo(new StaffInfo { No = Unique("S"), Name = name, Gender = 0, Branch = "示例企业甲", Department = "财务部", Position = 5, BirthDay = birthday }).result);
            int total;
            StaffInfo staff = bll.QueryByKeyWord(1, 25, name, out total).Single();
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
        public void CustomerIsAddedFoundAndDeleted()
        {
            var bll = new CustomerFormBLL();
            string name = Unique("客户");
            Assert.Equal(1, bll.AddCustomerfInfo(new CustomerInfo { No = Unique("C"), Name = name, Contacts = "李四" }).result);
            int total;
            CustomerInfo added = bll.QueryByKeyWord(1, 25, name, out total).Single();
            Assert.Equal("李四", added.Contacts);
            Assert.Equal(1, bll.DeleteCustomerInfo(new List<CustomerInfo> { added }).result);
            Assert.Empty(bll.QueryByKeyWord(1, 25, name, out total));
        }

        [Fact]
        public void DeviceTypeAndDeviceAreAddedFoundChangedAndDeleted()
        {
            var bll = new DeviceTypBll();
            DeviceInfo device = NewDevice();
            int total;
            Assert.Single(bll.QueryByKeyWord(1, 25, device.No, 0, out total));
            Assert.Single(bll.GetDeviceInfoByTypeId(device.TypeId));
            device.Model = "R-2";
            Assert.Equal(1, bll.ModifyDeviceInfo(device).result);
            Assert.Equal("R-2", bll.GetDeviceInfoByNo(device.No).Model);
            Assert.Equal(1, bll.DeleteDeviceInfo(new List<DeviceInfo> { device }).result);
            Assert.Empty(bll.QueryByKeyWord(1, 25, device.No, 0, out total));
        }

        [Fact]
        public void ContractIsAddedFoundAndChanged()
        {
            string no = Unique("HT");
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
            ProjectManagementInfo added = bll.QueryByKeyword(1, 25, no, out total).Single();
            added.ProjectName = "项目乙";
            Assert.Equal(1, bll.ModifyProj(added).result);
            Assert.Equal("项目乙", bll.QueryByKeyword(1, 25, no, out total).Single().ProjectName);
            Assert.Equal(1, bll.DeleteProj(new List<ProjectManagementInfo> { added }).result);
            Assert.Empty(bll.QueryByKeyword(1, 25, no, out total));
        }

        [Fact]
        public void InStorageOrderIsNumberedSubmittedConfirmedAndCounted()
        {
            DeviceInfo device = NewDevice();
            InStorageInfo order = InStore(device, 10);
            Assert.StartsWith("RK", order.No);
            Assert.Equal(StatueType.Submit, order.Statue);
            int total;
            Assert.Single(new InStorageBLL().QueryInStorages(new StorageQueryParam { pageIndex = 1, pageSize = 25, Data = new InStorageInfo { No = order.No } }, out total));

            // 审核入库: the confirm of the material storage screen.
            order.IsInput = true;
            Assert.True(new InStorageBLL().ChangeIsInput(order));
            Assert.True(new InStorageBLL().GetInStorageInfoById(order.Id).IsInput);
            Assert.Equal(10, new InventoryQueryBLL().QueryStockByPage(1, 25, 0, device.No, out total).Single().Num);
        }

        [Fact]
        public void InStorageLinesAreImportedFromExcel()
        {
            DeviceInfo device = NewDevice();
            string path = Path.Combine(fixture.Root, "入库.xlsx");
            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            string[] head = { "物料编码", "实际收货数量", "物料描述", "计量单位", "不含税总价", "含税总价" };
            object[] row = { device.No, "4", "描述", "个", "40", "45.2" };
            var r0 = sheet.CreateRow(0);
            var r1 = sheet.CreateRow(1);
            for (int c = 0; c < head.Length; c++)
            {
                r0.CreateCell(c).SetCellValue(head[c]);
                r1.CreateCell(c).SetCellValue(Convert.ToString(row[c]));
            }
            using (var f = File.Create(path)) book.Write(f);

            List<Material> lines = Dialogs.Close(() => Client.StorageListForm.InStorage.ImportInStorage.ReadExcelOfMaterials(path));
            Material line = lines.Single();
            Assert.Equal(device.Id, line.DeviceId);
            Assert.Equal(4, line.Num);
            Assert.Equal(45.2m, line.TaxAmount);
        }

        [Fact]
        public void OutStorageOrderIsReviewedAndApproved()
        {
            DeviceInfo device = NewDevice();
            InStore(device, 5);
            OutStorageInfo order = OutStore(device, 2, 0, Unique("T"));
            Assert.StartsWith("CK", order.No);
            order.Statue = StatueType.Commit;
            Assert.True(new OutStorageBLL().Submit(new List<OutStorageInfo> { order }));
            Assert.Equal(StatueType.Submit, new OutStorageBLL().GetOutStorageInfoById(order.Id).Statue);

            // 审核出库 lists submitted orders; its pass makes them 已通过出库.
            int total;
            var review = new StorageQueryParam { pageIndex = 1, pageSize = 25, Data = new OutStorageInfo { No = order.No }, QuerStatyps = new List<StatueType> { StatueType.Submit } };
            OutStorageInfo listed = new ApprovalBLL().QueryByDatebase(review, out total).Single();
            listed.Statue = StatueType.已通过出库;
            Assert.True(new ApprovalBLL().ChangeStatus(listed));

            // 出库单审批 lists them and approves.
            var approve = new StorageQueryParam { pageIndex = 1, pageSize = 25, Data = new OutStorageInfo { No = order.No }, QuerStatyps = new List<StatueType> { StatueType.Agree } };
            OutStorageInfo toApprove = new ApproveBLL().QueryByDatebase(approve, out total).Single();
            toApprove.Statue = StatueType.Approved;
            Assert.True(new ApproveBLL().ChangeOutStorageStaue(new List<OutStorageInfo> { toApprove }));
            Assert.Equal(StatueType.Approved, new OutStorageBLL().GetOutStorageInfoById(order.Id).Statue);
            Assert.Equal(3, new InventoryQueryBLL().SearchStorageMargin(device.Id));
        }

        [Fact]
        public void StockPositionIsAddedAndStoreComparedWithACountSheet()
        {
            DeviceInfo device = NewDevice();
            InStore(device, 7);
            var inventory = new InventoryQueryBLL();
            int total;
            StockInfo stock = inventory.QueryStockByPage(1, 25, 0, device.No, out total).Single();
            Assert.True(inventory.AddPostionOfStockInfo(new PositionOfDeviceStoreInfo { DeviceId = device.Id, DeviceCode = device.No, DeviceName = device.Name, DeviceStockId = stock.Id, Position = "A-01", Num = 7 }) > 0);
            Assert.Equal("A-01", inventory.GetPositionOfDeviceStoreInfosByDeviceId(device.Id).Single().Position);

            string path = Path.Combine(fixture.Root, "盘点.xlsx");
            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("物料编码");
            sheet.GetRow(0).CreateCell(1).SetCellValue("数量");
            sheet.CreateRow(1).CreateCell(0).SetCellValue(device.No);
            sheet.GetRow(1).CreateCell(1).SetCellValue("6");
            using (var f = File.Create(path)) book.Write(f);

            using (var form = new Client.InventoryQueryListForm.InventoryListForm())
            {
                var compare = typeof(Client.InventoryQueryListForm.InventoryListForm).GetMethod("ImProExcel", Hidden);
                var differing = Dialogs.Close(() => (List<StockInfoEx>)compare.Invoke(form, new object[] { path }));
                StockInfoEx row = differing.Single();
                Assert.Equal(6, row.ExcelNum);
                Assert.Equal(7, row.Num);
            }
        }

        [Fact]
        public void BorrowAndReturnWithNotifyDays()
        {
            var outBll = new OutStorageBLL();
            Assert.True(outBll.SetNotifyDays(5));
            Assert.Equal(5, outBll.GetNotifyDays());

            DeviceInfo device = NewDevice();
            InStore(device, 3);
            OutStorageInfo plain = OutStore(device, 1, 0, Unique("T"));
            OutStorageInfo borrow = OutStore(device, 1, 1, Unique("T"));
            Assert.StartsWith("JL", borrow.No);
            int total;
            List<OutStorageInfo> borrows = new BorrowBll().GetAllBorrowOrderInfos(1, 100, "", out total);
            Assert.Contains(borrows, o => o.Id == borrow.Id);
            Assert.DoesNotContain(borrows, o => o.Id == plain.Id);

            var back = new InStorageInfo { Type = 1, OutStorageId = borrow.Id, Materials = { Line(device, 1) } };
            InStorageInfo saved = Data<InStorageInfo>(new InStorageBLL().SaveInStorage(back));
            Assert.StartsWith("HL", saved.No);
            Assert.Equal(saved.Id, new BorrowBll().GetReturnOrdersInfo(1, 25, "", borrow.Id, out total).Single().Id);
        }

        [Fact]
        public void QualityCheckSendsItemsBackAsUnqualifiedWhichAreThenDealtWith()
        {
            DeviceInfo device = NewDevice();
            InStorageInfo order = InStore(device, 10);
            order.Materials[0].QualifiedNum = 8;
            order.Materials[0].BackNum = 2;
            order.Statue = StatueType.待调整;
            Assert.True(new MaterialStorageBLL().ModifyInStorage(order));

            var bll = new UnqualifiedInfoBLL();
            int total;
            UnqualifiedInfo item = bll.GetUnqualifiedInfosByPage(1, 25, device.No, out total).Single();
            Assert.Equal(2, item.Num);
            Assert.Equal(UnqualifiedSource.InStorage, item.Source);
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
            PurchasePlanInfo saved = bll.AddPurchasePlanInfo(plan);
            Assert.Equal("新增", bll.GetPurchasePlanInfosbyPlanId(saved.Id).StatusStr);
            saved.Status = StatueType.HaveApproved;
            Assert.True(bll.ChangePurchasePlanInfoStatus(saved));
            int total;
            Assert.Equal("待审批", bll.GetPurchasePlanInfosByPage(1, 25, no, out total).Single().StatusStr);

            string xlsx = Path.Combine(fixture.Root, "plan.xlsx");
            Client.PurchasePlanForm.PurchasePlanListForm.ExportCurPageToDest(xlsx, new List<PurchasePlanDeviceInfo> { device });
            using (var f = File.OpenRead(xlsx))
            {
                var sheet = new XSSFWorkbook(f).GetSheetAt(0);
                Assert.Contains(Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells), c => c.ToString() == device.DeviceNo);
            }
            string pdf = (string)Client.PurchasePlanForm.PurchasePlanListForm.ExportCurPageToPdf(Path.Combine(fixture.Root, "plan"), new List<PurchasePlanDeviceInfo> { device });
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
        }

        [Fact]
        public void StatisticsCountInAndOutByDeviceContractProjectAndTaskNumber()
        {
            DeviceInfo device = NewDevice();
            InStore(device, 6);
            string task = Unique("T"), contract = Unique("HT");
            OutStorageInfo order = OutStore(device, 4, 0, task, contract);
            var bll = new DeviceInOutStatisticsBll();
            int total;
            DeviceStatistic row = bll.GetDeviceStatisticByTime(1, 25, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), device.No, out total).Single();
            Assert.Equal(6, row.InNum);
            Assert.Equal(4, row.OutNum);
            Assert.Equal(2, row.StorNum);
            Assert.Equal(4, bll.GetOutDeviceStatisticByOrderNo(1, 25, contract, 0, out total).Single().Num);
            Assert.Equal(4, bll.GetOutDebicesStatisticByProductionNo(1, 25, task, out total).Single().Num);
            Assert.Contains(task, bll.GetProjectTaskNos());
            Assert.Contains(bll.GetOutDeviceStatisticByProject(1, 1000, "", out total), s => s.DeviceCode == device.No);
        }

        [Fact]
        public void InvalidOperationIsAppliedFoundAndApproved()
        {
            var bll = new InvalidOperationBLL();
            string no = Unique("CK");
            Assert.True(bll.ApplicationInvalid(new InvalidOperationMode { No = no, Type = 1, Reason = "重复开单", Status = VoidOrderStatus.Aplication }));
            int total;
            InvalidOperationMode found = bll.SearchByCondition(new InvalidOperationMode { No = no, Type = -1, Status = VoidOrderStatus.All }, 25, 1, out total).Single();
            Assert.Equal("重复开单", found.Reason);
            found.Status = VoidOrderStatus.通过;
            Assert.True(bll.ChangedOrderStatus(found));
            Assert.Equal(VoidOrderStatus.Agreed, bll.GetByID(found.Id).Status);
        }

        [Fact]
        public void InStorageAttachmentRecordIsKept()
        {
            DeviceInfo device = NewDevice();
            InStorageInfo order = InStore(device, 1);
            var bll = new InStorageBLL();
            Assert.True(bll.AddInStorageFile(new InStorageFileInfo { InStorageId = order.Id, FileName = "质检报告.pdf", FilePath = "/Upload/InStorage/质检报告.pdf" }) > 0);
            Assert.Equal("质检报告.pdf", bll.GetInStorageFileInfoByInstorageId(order.Id).Single().FileName);
        }

        [Fact]
        public void SystemsListOpensFromProgramOne()
        {
            using (var form = new global::SYLERO.CarProductAndRepair.Client.SystemForm.SystemListForm())
            {
                Assert.Equal("SystemListForm", form.Name);
            }
        }
    }
}
