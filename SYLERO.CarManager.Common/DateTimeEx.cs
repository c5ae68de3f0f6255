using System;

namespace SYLERO.CarManager.Common
{
    /// <summary>
    /// 日期扩展
    /// </summary>
    public static class DateTimeEx
    {
        /// <summary>
        /// 当天开始时间（00:00:00）
        /// </summary>
        public static DateTime ToStartDateTime(this DateTime date)
        {
            return date.Date;
        }

        /// <summary>
        /// 当天结束时间（23:59:59）
        /// </summary>
        public static DateTime ToEndDateTime(this DateTime date)
        {
            // Next midnight minus one second. For 14:20 on any day this gives 23:59:59 that day,
            // so times after 23:59:59.000 fall outside.
            return date.Date.AddDays(1).AddSeconds(-1);
        }
    }
}
