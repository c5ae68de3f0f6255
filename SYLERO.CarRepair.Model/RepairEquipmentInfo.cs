/*
 * Records one equipment change made under a plan task: the old and new name, number, model, serial
 * number and brand side by side. Ids link it to the task, repair order, system, subsystem and
 * group, and two enums say what was done and to which kind of item. OperationString and TypeStr
 * derive display labels from those enums on each read; nothing else here computes or checks
 * values.
 */
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Model
{
    public class RepairEquipmentInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// 计划任务ID
        /// </summary>
        public int PlanTaskId
        {
            get;
            set;
        }
        /// <summary>
        /// 原有设备名称
        /// </summary>
        public string OldeName
        {
            get;
            set;
        }
        /// <summary>
        /// 新名称
        /// </summary>
        public string NewName
        {
            get;
            set;
        }
        /// <summary>
        /// 原编号
        /// </summary>
        public string OldeNo
        {
            get;
            set;
        }
        /// <summary>
        /// 新编号
        /// </summary>
        public string NewNo
        {
            get;
            set;
        }
        /// <summary>
        /// 新型号
        /// </summary>
        public string NewModel
        {
            get;
            set;
        }
        /// <summary>
        /// 原型号
        /// </summary>
        public string OldModel
        {
            get;
            set;
        }
        /// <summary>
        /// 维修单ID
        /// </summary>
        public int RepairOrderId { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        public int ObjId { get; set; }
        /// <summary>
        /// 新设备ID
        /// </summary>
        public int NewObjId { get; set; }
        /// <summary>
        /// 外键值
        /// </summary>
        public int FK_Id { get; set; }
        /// <summary>
        /// 系统信息ID
        /// </summary>
        public int PlatSystemId { get; set; }
        /// <summary>
        /// 子系统ID
        /// </summary>
        public int InerTypeId { get; set; }
        /// <summary>
        /// 军分组ID
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public OperationType Operation { get; set; }
        /// <summary>
        /// 操作类型文字
        /// </summary>
        public string OperationString {
            // Recomputed on each read, so it follows later changes to Operation.
            get { 
                // Four OperationType members map to labels; for example Operation =
                // OperationType.Replace yields the replace label, and any other value falls to the
                // default empty string.
                switch (Operation)
                {
                    case OperationType.Add: return "新增";
                    case OperationType.Delete: return "删除";
                    case OperationType.Replace: return "替换";
                    case OperationType.Update: return "更新";
                    default:
                    return "";
                }
                
            }

        }
        /// <summary>
        ///  类型
        /// </summary>
        public EquipemtType Type { get; set; }
        /// <summary>
        /// 类型文字
        /// </summary>
        public string TypeStr
        {
            get
            {
                // Eight EquipemtType members map to only five labels, because platform-level and
                // system-level kinds share a label. For example, PlatDevice and PlatSystemDevice
                // both yield the device label, so TypeStr cannot be used to recover Type.
                switch (Type)
                {
                    case EquipemtType.PlatDevice:
                        return "设备";
                    case EquipemtType.PlatDocment:
                        return "文档";
                    case EquipemtType.PlatParam:
                        return "参数";
                    case EquipemtType.PlatSoftWare:
                        return "软件";

                    // System software gets the same label as platform software above.
                    case EquipemtType.PlatSysmtenSoftWare:
                        return "软件";
                    case EquipemtType.PlatSystem:
                        return "产品";
                    case EquipemtType.PlatSystemDevice:
                        return "设备";
                    case EquipemtType.PlatSystemDocment:
                        return "文档";
                   
            }
               

                // Reached for any Type outside the eight cases.
                return "";
            }


        }
        /// <summary>
        /// 新序列号
        /// </summary>
        public string NewSerialNumber {set;get;}
        /// <summary>
        /// 原序列号
        /// </summary>
        public string OldSerialNumber{set;get;}
        /// <summary>
        /// 主要参数
        /// </summary>
        public string MainParameter { set; get; }

        /// <summary>
        /// 责任人ID
        /// </summary>
        public int StaffId { set; get; }

        /// <summary>
        /// 新品牌
        /// </summary>
        public string NewBrand { set; get; }

        /// <summary>
        /// 原品牌
        /// </summary>
        public string OldBrand { set; get; }

        /// <summary>
        /// Sets nothing: strings start null, ids at 0, and Operation and Type at the enum zero
        /// value, which gets a label only if one of the listed members is zero.
        /// </summary>
        public RepairEquipmentInfo()
        {

        }

      

       
    }
}
