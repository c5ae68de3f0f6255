using System;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 采购申请单器材模型
    /// </summary>
    public class PurchasePlanDeviceInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PurchasePlanDeviceInfo()
        {
            // The arrival date defaults to the moment of creation, so a new line never carries
            // DateTime.MinValue into grids or the database unless a caller sets it.
            DateOfArrival = DateTime.Now;

            // The supplier fields start as empty strings so AboutPotentialSupplier joins blanks
            // instead of nulls; concatenation treats null as empty either way, but code that calls
            // string methods on these fields would not.
            PotentialSuppliers = "";

            // Same empty-string default as the supplier name, for the contact person.
            PotentialSuppliersContact = "";

            // Same empty-string default as the supplier name, for the phone number.
            PotentialSuppliersPhone = "";
        }
        /// <summary>
        /// 采购申请单器材ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 采购申请单ID
        /// </summary>
        public int PurchasePlanId { get; set; }

        /// <summary>
        /// 器材类型
        /// </summary>
        public int DeviceTypeId { get; set; }

        /// <summary>
        /// 器材类型
        /// </summary>
        public string DeviceType { get; set; }

        /// <summary>
        /// 器材类别
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// 器材编号
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 器材名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 厂家品牌
        /// </summary>
        public string Brand { get; set; }

        /// <summary>
        /// 厂家ID
        /// </summary>
        public int FactoryId { get; set; }

        /// <summary>
        /// 厂家名称
        /// </summary>
        public string FactoryName { get; set; }

        /// <summary>
        /// 生产厂商和品牌
        /// </summary>
        public string FactoryAndBrand
        {
            // This value is computed on each read and has no setter, so binding can display it but
            // never write it back.
            get
            {
                // Every slash is stripped from the joined text, including slashes inside a real
                // name. For example, FactoryName "A/B" and Brand "/" give "AB " (with a trailing
                // space); when both are null the result is a single space.
                return (FactoryName + " " + Brand).Replace("/", "");
            }
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 技术要求
        /// </summary>
        public string TechnicalConditions { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// 到货地点
        /// </summary>
        public string ArrivalAddress { get; set; }

        /// <summary>
        /// 到货日期
        /// </summary>
        public DateTime DateOfArrival { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectId { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjecetName { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectNo { get; set; }

        /// <summary>
        /// 项目名称（编号）
        /// </summary>
        public string PorjectAndNum { get { return ProjecetName +"(" + ProjectNo + ")"; } }

        /// <summary>
        /// 使用方Id
        /// </summary>
        public int ApplictionId { get; set; }

        /// <summary>
        /// 使用方名称
        /// </summary>
        public string ApplictionName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string ReMark { get; set; }

        /// <summary>
        /// 潜在供应商ID
        /// </summary>
        public int PotentialSuppliersId { get; set; }

        /// <summary>
        /// 潜在供应商名称
        /// </summary>
        public string PotentialSuppliers { get; set; }
        /// <summary>
        /// 潜在供应商联系人
        /// </summary>
        public string PotentialSuppliersContact { get; set; }
        /// <summary>
        /// 潜在供应商联系人电话
        /// </summary>
        public string PotentialSuppliersPhone { get; set; }

        /// <summary>
        /// 潜在供应商信息（名称，联系人，联系电话）
        /// </summary>
        public string AboutPotentialSupplier
        {
            // The three parts are joined with single spaces and all slashes are removed. For
            // example, "X" + "/" + "123" gives "X  123", with two spaces where the slash was.
            get { return (PotentialSuppliers + " " + PotentialSuppliersContact + " " + PotentialSuppliersPhone).Replace("/", ""); }
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        public StatueType PurchasePlanStatus { get; set; }

        /// <summary>
        /// 器材状态
        /// </summary>
        public PurchasePlanDeviceStatu Status { get; set; }

        /// <summary>
        /// 器材状态
        /// </summary>
        public string StrStatus { get { return Status == null ? "" : Status.StatusName; } set { ;} }

        /// <summary>
        /// 合同编号
        /// </summary>
        public string ContractNo { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 实际到货日期
        /// </summary>
        public DateTime RealArrivalDate { get; set; }
    }

    /// <summary>
    /// 器材状态模型
    /// </summary>
    public class PurchasePlanDeviceStatu
    {
        /// <summary>
        /// 状态ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        public int Extend { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        public string ExtendEx { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDelete { get; set; }

        /// <summary>
        /// Returns StatusName so a status object bound to a list or combo control shows its name.
        /// </summary>
        public override string ToString()
        {
            // A null StatusName shows as empty text.
            return StatusName;
        }
    }
}
