using System;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 系统用户信息表
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserInfo()
        {
            // A StaffInfo is created with every user so StaffInfo members can be read without a
            // null check, even before staff data is loaded.
            this.StaffInfo = new StaffInfo();
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        public int Age { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        public DateTime BirthDay { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string PassWord { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public int Gender { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 员工编号
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 相片
        /// </summary>
        public string Picture { get; set; }

        /// <summary>
        /// 电子邮件
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 用户权限
        /// </summary>
        public int Right { get; set; }

        /// <summary>
        /// 生产权限
        /// </summary>
        public string ProductRight { get; set; }

        /// <summary>
        /// 生产权限字符串
        /// </summary>
        public string ProductRightString { get; set; }

        /// <summary>
        /// 维修权限
        /// </summary>
        public string RepairRight { get; set; }

        /// <summary>
        /// 维修权限字符串
        /// </summary>
        public string RepairRightString { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 员工信息
        /// </summary>
        public StaffInfo StaffInfo { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LoginTime { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public int Extend { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string ExtendEx { get; set; }

        /// <summary>
        /// 登录令牌
        /// </summary>
        public string Token { get; set; }
    }
}
