using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 人员类
    /// </summary>
    public class ProjectMenber
    {
        /// <summary>
        /// Primary key of the member row.
        /// </summary>
        public int Id { get; set; }//主键:ID
        /// <summary>
        /// 人员Id
        /// </summary>
        public int StaffId { get; set; }//人员Id
        /// <summary>
        /// 员工名称
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 是否是组长
        /// </summary>
        public bool IsCharger { get; set; }
        /// <summary>
        /// 参与人员是否确认接受项目
        /// </summary>
        public bool SuerOK { get; set; }
        /// <summary>
        /// 参与人员是否确认接受项目
        /// </summary>
        public string SureOKStr
        {
            // Shows "已确认" when SuerOK is true and "未确认" otherwise.
            get { return SuerOK ? "已确认" : "未确认"; }
        }
    }
}
