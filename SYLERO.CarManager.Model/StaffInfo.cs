using System;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 员工信息
    /// </summary>
    public class StaffInfo
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 籍贯
        /// </summary>
        public string NativePlace { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public int Gender { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public int Age { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime BirthDay { get; set; }
        /// <summary>
        /// 分公司
        /// </summary>
        public string Branch { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; }
        /// <summary>
        /// 职务
        /// </summary>
        public int Position { get; set; }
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
        /// 签字图片
        /// </summary>
        public byte[] SignImage { get; set; }
        /// <summary>
        /// 下拉框列出对象时显示的名称
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
