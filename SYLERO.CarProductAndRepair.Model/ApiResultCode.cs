/*
 * Integer result codes for API responses, kept as constants in one consecutive block. Each
 * constant carries a System.ComponentModel Description attribute holding its Chinese message text,
 * which reflection can read back from the field.
 */
using System;
using System.ComponentModel;

namespace SYLERO.CarProductAndRepair.Model
{
    [Serializable]
    public class ApiResultCode
    {
        /// <summary>
        /// 无参数
        /// </summary>
        [Description("参数为空")]
        public const int  ArgumentNull=100000000;

        /// <summary>
        /// 参数不合法
        /// </summary>
        [Description("参数不合法")]
        public const int ArgumentInvalid = 100000001;

        /// <summary>
        /// 数据异常
        /// </summary>
        [Description("数据异常")]
        public const int DataException = 100000002;

        /// <summary>
        /// 执行失败
        /// </summary>
        [Description("失败")]
        public const int Failed = 100000003;
        /// <summary>
        /// 客户端工作机时间不对
        /// </summary>
        [Description("客户端工作机时间不对")]
        public const int ErroTime = 100000004;

        [Description("客户端工作机时间不对")]
        public const int TokenError = 100000005;
    }
}
