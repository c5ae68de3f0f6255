/*
 * A material line in a production system's device breakdown. It holds part identity, quantity
 * against the quantity already issued, an outbound flag, a progress status with its text form, the
 * assigned staff member, time span and a parent key. Nodes nest through the child list 子件集, so one
 * object can carry a whole sub-tree. StatusStr is a two-way mapping over Status.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Model
{
    public class ProductionDeviceInfo
    {
        /// <summary>
        /// Every new node starts with an empty child list, so walking the tree on fresh objects
        /// needs no null check.
        /// </summary>
        public ProductionDeviceInfo()
        {
            子件集=new List<ProductionDeviceInfo>();
        }

        public int Id { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 所属系统
        /// </summary>
        public int ProductSystemId { get; set; }

        /// <summary>
        /// 物料ID
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        ///物料编码
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 物料型号
        /// </summary>
        public string DeviceModel { get; set; }

        /// <summary>
        /// 物料品牌
        /// </summary>
        public string Brand { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }

        /// <summary>
        /// 已出库数量
        /// </summary>
        public int OutNum { get; set; }


          /// <summary>
        /// 出库状态
        /// </summary>
        public bool IsOutStore { get; set; }

        /// <summary>
        /// 进度状态
        /// </summary>
        public ProductStatusEnum Status { get; set; }

        public string StatusStr
        {
            get
            {
                // Only UNSTART and RUNNING get their own labels. COMPLETE and every other enum
                // value read 已完成.
                switch (Status)
                {
                    case ProductStatusEnum.UNSTART:
                        return "未启动";
                    case ProductStatusEnum.RUNNING:
                        return "进行中";
                    default:
                        return "已完成";
                }
            }
            set
            {
                // Exactly the three getter labels are accepted; any other string leaves Status
                // unchanged. Because the getter only ever returns these three labels, writing
                // StatusStr back to itself turns any status other than UNSTART or RUNNING into
                // COMPLETE.
                switch (value)
                {
                    case "未启动":
                       Status = ProductStatusEnum.UNSTART;
                       break;
                    case "进行中":
                       Status = ProductStatusEnum.RUNNING;
                       break;
                    case "已完成":
                       Status = ProductStatusEnum.COMPLETE;
                       break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 人员ID
        /// </summary>
        public int StaffId { get; set; }

        public string StaffName { get; set; }

        /// <summary>
        /// 内部分类
        /// </summary>
        public int InnerTypeId { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 上级key
        /// </summary>
        public int ParentId { get; set; }
       
        /// <summary>
        /// Holds child nodes of the same type, so the structure can nest to any depth. Nothing here
        /// sets or checks ParentId on the children.
        /// </summary>
        public List<ProductionDeviceInfo> 子件集 { get; set; }

        public int Extend { get; set; }
        public int isBoom { get; set; }

        /// <summary>
        /// 是否是采购件
        /// </summary>
        public bool IsPurchase { get; set; }
    }
}
