using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// The base definition of a system, with its approval status and its component groups.
    /// </summary>
    public class SystemInfo
    {
        /// <summary>
        /// SystemInerTypes starts empty.
        /// </summary>
        public SystemInfo()
        {
            SystemInerTypes = new List<SystemInerType>();
        }

        #region 系统的基本属性

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 所属项目ID
        /// </summary>
        public int ProjectId { get; set; }

        /// <summary>
        /// 所属项目编码
        /// </summary>
        public string ProjectNo { get; set; }

        /// <summary>
        /// 所属项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 系统编码
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 系统名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 系统类型ID
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// 系统型号
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 系统类型
        /// </summary>
        public string TypeName { get; set; }


        /// <summary>
        /// 所属公司ID
        /// </summary>
        public int FactoryId { get; set; }

        /// <summary>
        /// 所属公司名称
        /// </summary>
        public string FactoryName { get; set; }

        /// <summary>
        /// 定义人ID
        /// </summary>
        public int DefinePersonId { get; set; }

        /// <summary>
        /// 定义人姓名
        /// </summary>
        public string DefinePersonName { get; set; }

        /// <summary>
        /// 定义日期
        /// </summary>
        public DateTime AplicateDate { get; set; }


        /// <summary>
        /// 审批人ID
        /// </summary>
        public int ApproverId { get; set; }

        /// <summary>
        /// 审批人姓名
        /// </summary>
        public string AppriverName { get; set; }


        /// <summary>
        /// 审批日期
        /// </summary>
        public DateTime ApproveDate { get; set; }


        /// <summary>
        /// 打回原因
        /// </summary>
        public string RebackeReson { get; set; }


        /// <summary>
        /// 修改备注
        /// </summary>
        public string ReviseRemark { get; set; }


        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }


        //状态枚举值
        public ProjectStatusEnum Status { get; set; }


        /// <summary>
        /// 状态字符串
        /// </summary>
        public string StatusStr
        {
            get
            {
                // ProjectStatusEnum members not listed, such as Assign or Completed, show an empty
                // string.
                switch (Status)
                {
                    case ProjectStatusEnum.None:
                        return "未选择";
                    case ProjectStatusEnum.Add:
                        return "未提交";
                    case ProjectStatusEnum.Submit:
                        return "待审批";
                    case ProjectStatusEnum.Agree:
                        return "审批通过";
                    case ProjectStatusEnum.SureChecked:
                        return "已确认";
                    case ProjectStatusEnum.Rebacke:
                        return "打回修改";
                    default:
                        return "";
                }
            }
            // The setter ignores its value, so binding can write here without changing Status.
            set { }
        }

        #endregion


        #region 系统扩展字段


        /// <summary>
        /// 组件或者子系统的系统ID
        /// </summary>
        public int SystemId { get; set; }


        /// <summary>
        /// 组件或者子系统的硬件设备的ID
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// 组件或者子系统的硬件设备名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 组件或者子系统的硬件设备的编号
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// Guid identifier of this system entry.
        /// </summary>
        public Guid GuId { get; set; }


        /// <summary>
        /// 是否是软件
        /// </summary>
        public bool IsSoftware { get; set; }

        /// <summary>
        /// 基础系统的Id[表示：其他版本类型的系统是基于主系统型号的]
        /// </summary>
        public int BasedId { get; set; }
        #endregion

        /// <summary>
        /// 硬件设备的类型（包含所有组建和子系统的）
        /// </summary>
        public List<SystemInerType> SystemInerTypes { get; set; }
    }
}
