namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public class CustomerInfo
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contacts { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// QQ号
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 微信号
        /// </summary>
        public string WeiXin { get; set; }
        /// <summary>
        /// 下拉框列出对象时显示的名称
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
