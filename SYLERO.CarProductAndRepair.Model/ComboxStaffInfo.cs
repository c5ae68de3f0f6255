using SYLERO.CarManager.Model;
namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 特殊ComboxItem,用于主键显示指定也发呆你重写其中的ToStinrg
    /// </summary>
    /// <example>            
    ///             
    ///     ComboxStaffInfo ss = new ComboxStaffInfo();
    ///     //国王的情况下问题不大，系统扩展默认的ComboxItem
    ///     this.comboBox1.Items.Add(ss);                 
    ///             
    /// </example> 
    public class ComboxStaffInfo
    {
        /// <summary>
        /// 绑定的人员信息
        /// </summary>
        public StaffInfo StaffInfo { get; set; }

        /// <summary>
        /// 绑定的库位信息
        /// </summary>
        public PositionOfDeviceStoreInfo PostionInfo { get; set; }



        /// <summary>
        /// 重写其中的ToStinrg
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A position item (PostionInfo set, no StaffInfo) shows its position.
            return StaffInfo != null ? StaffInfo.Name : PostionInfo.Position;
        }
    }
}
