namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 器材类型
    /// </summary>
    public class DeviceType
    {
        /// <summary>
        /// 类型ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 上级类型ID
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }
    }
}
