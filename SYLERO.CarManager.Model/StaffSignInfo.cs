namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 人员签字模型类
    /// </summary>
    public class StaffSignInfo
    {
        /// <summary>
        /// 签字Id
        /// </summary>
        public string Id { get; set; }
        
        /// <summary>
        /// 员工编号
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 签字图片路径
        /// </summary>
        public string SignPath { get; set; }

        /// <summary>
        /// 签字图片
        /// </summary>
        public byte[] SignImage { get; set; }
    }
}
