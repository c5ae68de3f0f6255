/*
 * Data holders for repair orders. RepairOrderInfo carries one order's customer, vehicle, staff,
 * dates and attached lists, and turns its status, pause code and pay fields into display text.
 * RepairOrderDealRecodeInfo holds one handling record of an order, linked by RepairOrderId, with
 * its own status text. RepairPlatformCarInfoConfigInfo extends a platform car configuration with
 * repair staff and approval data, and can be turned back into a plain PlatformConfigInfo. The text
 * properties are computed on each read from the stored fields, so they follow any change to those
 * fields at once.
 */
namespace SYLERO.CarRepair.Model
{
    using System;
    using System.Collections.Generic;

    public class RepairOrderInfo
    {
        /// <summary>
        /// Creates every list property empty so callers can add files, handling records, equipment
        /// and deliveries right away; DeviceInfo is not set here and starts as null.
        /// </summary>
        public RepairOrderInfo()
        {
            this.FileInfos = new List<RepairOrderFileInfo>();
            this.DealRecodeInfos = new List<RepairOrderDealRecodeInfo>();
            this.RepairEquipmentInfos = new List<RepairEquipmentInfo>();
            this.Files = new List<PlanTaskFileInfo>();
            this.RepairDeliveryInfos = new List<RepairDeliveryInfo>();
        }
        public int Id { get; set; }
        public int DispatchInfoId { get; set; }
        public string No { get; set; }
        public string Name { get; set; }
        public int PlatformSystemId { get; set; }
        public string PlatformSystemName { get; set; }
        public string platformSystemNo { get; set; }
        public int CustomerInfoId { get; set; }
        public string CustomerName { get; set; }
        public int PlatCarConfigId { get; set; }
        public string CarNo { get; set; }
        public string Contacts { get; set; }
        public string ContactWayOne { get; set; }
        public string ContactWayTwo { get; set; }

        /// <summary>
        /// Backing field for Status; the property reads and writes it with no checks, so any enum
        /// value can be stored.
        /// </summary>
        private Eunm.RepairStatus state;
        public Eunm.RepairStatus Status
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// Pause code read by RetrunOdersStatus: 0 means not paused, 1 to 4 pick the overdue or
        /// pause labels there, and any other value falls to the default label.
        /// </summary>
        public int PauseStaute { get; set; }
        /// <summary>
        /// Display name for Status; only the seven statuses listed get text, and any other value,
        /// such as Approval, Processing, Processed or PreComplete, returns an empty string.
        /// </summary>
        public string StrStatus
        {
            get
            {
                switch (Status)
                {
                    case Eunm.RepairStatus.ignore: return "忽略";
                    case Eunm.RepairStatus.Add: return "新增";
                    case Eunm.RepairStatus.BeingAssign: return "待分派";
                    case Eunm.RepairStatus.Assgined: return "已分配处理人员";
                    case Eunm.RepairStatus.DealSave: return "已处理";
                    case Eunm.RepairStatus.Solved: return "等待确认处理结果";
                    case Eunm.RepairStatus.Complete: return "已完成";
                }
                return "";
            }
        }
        /// <summary>
        /// Status text for order lists that shows overdue orders first: the age is the whole days
        /// from SubmitDate to ServiceDateTime, and only orders not yet Complete are checked for age
        /// before the status switch.
        /// </summary>
        public string RetrunOdersStatus
        {
            get
            {
                // TimeSpan.Days truncates, so 30 days and 23 hours counts as 30; a SubmitDate
                // later than ServiceDateTime gives a negative count and passes both age checks,
                // while a SubmitDate left at DateTime.MinValue gives a very large count.
                TimeSpan ts = ServiceDateTime - SubmitDate;
                // The one-month rule applies only while PauseStaute is 0 and is tested first, so
                // an unpaused order never reaches the six-month label; 200 days with PauseStaute 0
                // gives 超1个月, with PauseStaute 2 gives 超6个月, and 40 days with PauseStaute 2 and
                // status Processing falls through to 申请暂停.
                if (Status != Eunm.RepairStatus.Complete&&PauseStaute==0&& ts.Days > 30)
                    return "超1个月";
                else if (Status != Eunm.RepairStatus.Complete && ts.Days > 180)
                    return "超6个月";
                else
                {
                    switch (Status)
                    {
                        case Eunm.RepairStatus.Approval:
                            return "待审批";
                        case Eunm.RepairStatus.Processing:
                            // Within each active status PauseStaute picks the text: 0 gives the
                            // stage name, 1 to 4 give the shared pause labels, and unknown codes
                            // give 问题确认.
                            switch (PauseStaute)
                            {
                                case 0: return "问题确认";
                                case 1: return "超1个月";
                                case 2: return "申请暂停";
                                case 3: return "同意暂停";
                                case 4: return "暂停";
                                default: return "问题确认";

                            }
                        // Same pause mapping as Processing; only the stage name for code 0
                        // differs.
                        case Eunm.RepairStatus.Processed:
                            switch (PauseStaute)
                            {
                                case 0: return "返修处理";
                                case 1: return "超1个月";
                                case 2: return "申请暂停";
                                case 3: return "同意暂停";
                                case 4: return "暂停";
                                default: return "问题确认";

                            }
                        case Eunm.RepairStatus.PreComplete:
                            switch (PauseStaute)
                            {
                                case 0: return "交付及反馈";
                                case 1: return "超1个月";
                                case 2: return "申请暂停";
                                case 3: return "同意暂停";
                                case 4: return "暂停";
                                default: return "问题确认";

                            }
                        // Complete orders never match the age checks above, so they always end
                        // here.
                        case Eunm.RepairStatus.Complete:
                            return "返修完成";
                    }
                    // Statuses this switch does not handle, such as Add or Assgined, give an empty
                    // string when not overdue.
                    return "";
                }
            }
        }
        public DateTime ServiceDateTime { get; set; }
        public string Description { get; set; }
        public string Remake { get; set; }
        public int SubmitStaffId { get; set; }
        public string SubmitStaffName { get; set; }
        public DateTime SubmitDate { get; set; }
        public int AssignorId { get; set; }
        public string AssignorName { get; set; }
        public DateTime AssignorDate { get; set; }
        public int DealStaffId { get; set; }
        public string DealStaffName { get; set; }
        public DateTime PlanDealStartDate { get; set; }
        public DateTime PlanDealEndDate { get; set; }
        public DateTime ActualEndDate { get; set; }
        public DateTime ActualStartDate { get; set; }
        public string DealRemrk { get; set; }
        public int LoginStaffId { get; set; }
        public List<RepairOrderFileInfo> FileInfos { get; set; }
        public List<RepairOrderDealRecodeInfo> DealRecodeInfos { get; set; }
        public List<RepairEquipmentInfo> RepairEquipmentInfos { get; set; }
        public List<PlanTaskFileInfo> Files { get; set; }
        public string SerialNo { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public int ProductionId { get; set; }
        public string ProductionName { get; set; }
        public bool CanRepetition { get; set; }
        public string RepetitionWay { get; set; }
        public string ReworkStatus { get; set; }
        public DateTime DeliveryDate { get; set; }
        public DateTime ReworkDate { get; set; }
        public string DealWay { get; set; }
        public int Pay { get; set; }
        /// <summary>
        /// Charge text from Pay: any positive amount means paid repair, 0 means free repair, and a
        /// negative value gives an empty string.
        /// </summary>
        public string Ispay
        {
            get
            {
                if (Pay> 0)
                    return "收费维修";
                else if (Pay== 0)
                    return "免费维修";
                else
                    return "";
            }
        }
        public string LogisticsCompany { get; set; }
        public string CourierNo { get; set; }
        public List<RepairDeliveryInfo> RepairDeliveryInfos { get; set; }
        public string SysteamModel { get; set; }
        public string NewNo { get; set; }

        public string SolutionRemark { get; set; }
        public int Type { get; set; }
        public string ApprovalSuggestion { get; set; }
        public DateTime ConfirmDate { get; set; }

        public DateTime SolutionDate { get; set; }
        public bool IsSeChecked { get; set; }
        /// <summary>
        /// 维修器材信息
        /// </summary>
        public SYLERO.CarManager.Model.DeviceInfo DeviceInfo { get; set; }
    }
    /// <summary>
    /// 报修单处理记录
    /// </summary>
    public class RepairOrderDealRecodeInfo
    {
        public int Id { get; set; }
        public int RepairOrderId { get; set; }
        public int DealPersonId { get; set; }
        public string DealPersonName { get; set; }
        public DateTime DealDate { get; set; }
        public Eunm.RepairStatus Status { get; set; }

        //状态
        public string DealStatus
        {
            // Handling-record text for Status; DealSave maps to an empty string just like any
            // status not listed, so such records show no action text.
            get
            {              
                switch (Status)
                {
                    case Eunm.RepairStatus.Add: return "新增报修单";
                    case Eunm.RepairStatus.Assgined: return "分配处理人";
                    case Eunm.RepairStatus.BeingAssign: return "未处理退回";
                    case Eunm.RepairStatus.ignore: return "忽略保修单";
                    case Eunm.RepairStatus.Solved: return "完成处理";
                    case Eunm.RepairStatus.DealSave: return "";
                }
                return "";
            }
        }
        public string Remake { get; set; }
        public string Reason { get; set; }
        public int Extend { get; set; }
        public string ExtendEx { get; set; }
    }

    /// <summary>
    /// Platform car configuration tied to a repair order or task through RepairOrderOrTaskId and
    /// Type, with fields recording who made and who approved the repair change.
    /// </summary>
    public class RepairPlatformCarInfoConfigInfo : PlatformConfigInfo
    {
        public int RepairOrderOrTaskId { get; set; }
        public Eunm.RepairPlatformCarInfoConfigType Type { get; set; }
        public int PlatformCarInfoConfigId { get; set; }
        public int HistoryPlatformCarConfigId { get; set; }
        public int RepairStaffId { get; set; }
        public string RepairStaffName { get; set; }
        public int RepairApproveStaffId { get; set; }
        public string RepairApproveStaffName { get; set; }
        public DateTime RepairDate { get; set; }
        public DateTime RepairApproveDate { get; set; }

        /// <summary>
        /// Builds a plain PlatformConfigInfo from the inherited fields with the ids remapped: this
        /// object's Id becomes HistoryPlatformCarConfigInfoId, PlatformCarInfoConfigId becomes Id,
        /// and No is filled from Abbreviation. The repair staff and repair date fields of this
        /// class are not carried over.
        /// </summary>
        public PlatformConfigInfo ToPlatformConfigInfo()
        {
            PlatformConfigInfo info = new PlatformConfigInfo
            {
                Abbreviation = this.Abbreviation,
                AplicationId = this.AplicationId,
                AplicationName = this.AplicationName,
                AplictionDate = this.AplictionDate,
                ApproveDate = this.ApproveDate,
                ApproveId = this.ApproveId,
                ApproveName = this.ApproveName,
                Bogie = this.Bogie,
                CarNo = this.CarNo,
                CurrentStatus = this.CurrentStatus,
                CustomerInfoId = this.CustomerInfoId,
                CustomerName = this.CustomerName,
                DateOfProduction = this.DateOfProduction,
                FactoryId = this.FactoryId,
                FactoryName = this.FactoryName,
                HistoryPlatformCarConfigInfoId = this.Id,
                Id = this.PlatformCarInfoConfigId,
                IsHistory = this.IsHistory,
                LastYearlyInspectionDate = this.LastYearlyInspectionDate,
                LoginStaffId = this.LoginStaffId,
                MaximumSpeed = this.MaximumSpeed,
                Model = this.Model,
                Name = this.Name,
                No = this.Abbreviation,
                PlatContactMobilePhone = this.PlatContactMobilePhone,
                PlatContactPhone = this.PlatContactPhone,
                PlatformCarContacts = this.PlatformCarContacts,
                PlatformCarInfoId = this.PlatformCarInfoId,
                PlatModel = this.PlatModel,
                PlatPurchaseDate = this.PlatPurchaseDate,
                PlatTypeName = this.PlatTypeName,
                RebackReason = this.RebackReason,
                RepairDay = this.RepairDay,
                Status = this.Status,
                TypeId = this.TypeId,
                TectonicSpeed=this.TectonicSpeed

            };
            // The group and system entries are added after the initializer, so the result carries
            // this object's entries, appended to whatever its lists already hold.
            info.PlatformConfigGorupInfos.AddRange(this.PlatformConfigGorupInfos);
            info.PlatformSystemInfos.AddRange(this.PlatformSystemInfos);

            return info;
        }
    }
}
