/*
 * Holds a platform car configuration, extending PlatformCarInfo with the car number, dates,
 * speeds, approval fields, customer and history links, plus a product-system list and a
 * config-group list. Speed and status strings are derived on each read from the stored values.
 * Clone builds a new instance by copying scalar properties one by one and appending the current
 * list contents. The copy therefore has its own list objects but shares the list elements with the
 * source.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 平台车型配置
    /// </summary>
    public class PlatformConfigInfo:PlatformCarInfo
    {
        /// <summary>
        /// Both lists start empty, which Clone relies on: it appends into the new instance's lists
        /// instead of assigning them.
        /// </summary>
        public PlatformConfigInfo()
        {
            this.PlatformSystemInfos = new List<PlatformSystemInfo>();
            this.PlatformConfigGorupInfos = new List<PlatformConfigGorup>();
        }

        /// <summary>
        /// 平台规格表ID
        /// </summary>
        public int PlatformCarInfoId { get; set; }
        /// <summary>
        /// 车号
        /// </summary>
        public string CarNo { get; set; }
        /// <summary>
        /// 上年度检修日期
        /// </summary>
        public DateTime LastYearlyInspectionDate { get; set; }
        /// <summary>
        /// 出厂日期
        /// </summary>
        public DateTime DateOfProduction { get; set; }
        /// <summary>
        /// 转向架
        /// </summary>
        public string Bogie { get; set; }
        /// <summary>
        /// 构造速度
        /// </summary>
        public float TectonicSpeed { get; set; }
        /// <summary>
        /// 构造速度字符
        /// </summary>
        public string TectonicSpeedStr
        {
            get
            {
                // Formats with the current culture and appends the unit with no space; for example
                // TectonicSpeed = 120 gives "120km/h", and 80.5 gives "80.5km/h" where the culture
                // uses a point as decimal separator.
                return string.Format("{0}km/h", TectonicSpeed);
            }
        }
        /// <summary>
        /// 最大速度
        /// </summary>
        public float MaximumSpeed { get; set; }
        /// <summary>
        /// 最大速度字符
        /// </summary>
        public string MaximumSpeedStr
        {
            get
            {
                // Uses the same format as TectonicSpeedStr; an unset MaximumSpeed of 0 shows as
                // "0km/h" rather than an empty string.
                return string.Format("{0}km/h", MaximumSpeed);
            } 
        }
        /// <summary>
        /// 状态
        /// </summary>
        public ProjectStatusEnum Status { get; set; }
        /// <summary>
        /// 状态文字
        /// </summary>
        public string StatusStr
        {
            get
            {
                // Reads Status only, not CurrentStatus; four ProjectStatusEnum members map to
                // labels, and every other value gives the empty string.
                switch (Status)
                {
                    case ProjectStatusEnum.Normal:
                        return "新增";
                    case ProjectStatusEnum.Auditing:
                        return "待审批";
                    case ProjectStatusEnum.ChangeReback:
                        return "打回修改";
                    case ProjectStatusEnum.Compelte:
                        return "审批完成";
                }
                return "";
            }
        }
        /// <summary>
        /// 当前状态
        /// </summary>
        public ProjectStatusEnum CurrentStatus { get; set; }
        /// <summary>
        /// 产品定义列表
        /// </summary>
        public List<PlatformSystemInfo> PlatformSystemInfos { get; set; }
        /// <summary>
        /// 平台配置信息的分组列表
        /// </summary>
        public List<PlatformConfigGorup> PlatformConfigGorupInfos { get; set; }
        /// <summary>
        /// 操作用户的ID
        /// </summary>
        public int AplicationId { get; set; }
        /// <summary>
        /// 操作的用户名称
        /// </summary>
        public string AplicationName { get; set; }
        /// <summary>
        /// 操作的时间
        /// </summary>
        public DateTime AplictionDate { get; set; }
        /// <summary>
        /// 审核人ID
        /// </summary>
        public int ApproveId { get; set; }
        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string ApproveName { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ApproveDate { get; set; }
        /// <summary>
        /// 是否历史
        /// </summary>
        public bool IsHistory { get; set; }

        public int LoginStaffId { get; set; }

        public int HistoryPlatformCarConfigInfoId { get; set; }
        /// <summary>
        /// 打回原因
        /// </summary>
        public string RebackReason { get; set; }
        /// <summary>
        /// 客户信息ID
        /// </summary>
        public int CustomerInfoId { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 克隆一个对象
        /// </summary>
        /// <returns></returns>
        public PlatformConfigInfo Clone()
        {
            // Copies every property this class declares plus the inherited ones it names, one
            // assignment each. The two lists are left out here so the new instance keeps the
            // separate empty lists its constructor made.
            var result = new PlatformConfigInfo()
                             {Abbreviation = this.Abbreviation,AplicationId = AplicationId, AplicationName = AplicationName, AplictionDate = AplictionDate, ApproveDate = ApproveDate, ApproveId = ApproveId, ApproveName = ApproveName, Bogie = Bogie, CarNo = CarNo, CurrentStatus = CurrentStatus, CustomerInfoId = CustomerInfoId, CustomerName = CustomerName, DateOfProduction = DateOfProduction, FactoryId = FactoryId, FactoryName = FactoryName, HistoryPlatformCarConfigInfoId = HistoryPlatformCarConfigInfoId, Id = Id, IsHistory = IsHistory, LastYearlyInspectionDate = LastYearlyInspectionDate, LoginStaffId = LoginStaffId, MaximumSpeed = MaximumSpeed, Model = Model, Name = Name, No = No, PlatContactMobilePhone = PlatContactMobilePhone, PlatContactPhone = PlatContactPhone, PlatformCarContacts = PlatformCarContacts, PlatformCarInfoId = PlatformCarInfoId, PlatModel = PlatModel, PlatPurchaseDate = PlatPurchaseDate, PlatTypeName = PlatTypeName, RebackReason = RebackReason, RepairDay = RepairDay, Status = Status, TypeId = TypeId, TectonicSpeed = TectonicSpeed};
            // AddRange copies the element references, not the elements: the clone's list is a new
            // object, but changing a group inside it also changes that group as seen from the
            // source. If the source list is null, AddRange throws ArgumentNullException.
            result.PlatformConfigGorupInfos.AddRange(this.PlatformConfigGorupInfos);
            // The product systems get the same shallow copy; adding or removing items in the
            // clone's list leaves the source list unchanged.
            result.PlatformSystemInfos.AddRange(this.PlatformSystemInfos);
            return result;
        }
    }
}
