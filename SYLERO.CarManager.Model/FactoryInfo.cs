namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 厂家信息
    /// </summary>
    public class FactoryInfo
    {
        /// <summary>
        /// 厂家ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 厂家编号
        /// </summary>
        public string FactoryNo { get; set; }
        /// <summary>
        /// 厂家名称
        /// </summary>
        public string FactoryName { get; set; }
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
        /// 电子邮件
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// QQ号
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 微信号
        /// </summary>
        public string WeiXin { get; set; }
        /// <summary>
        /// 厂家类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 下拉框列出对象时显示的名称
        /// </summary>
        public override string ToString()
        {
            return FactoryName;
        }
    }
}
