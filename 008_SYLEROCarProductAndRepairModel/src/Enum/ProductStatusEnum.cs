namespace SYLERO.CarProductAndRepair.Model.Enum
{
    /// <summary>
    /// 生产状态
    /// </summary>
    public enum ProductStatusEnum
    {
        /// <summary>
        /// UNKNOWN and REJECT sit far above the 0 to 8 range, so they must not be compared with the
        /// others by size.
        /// </summary>
        UNKNOWN = 16777215,
        REJECT = 16777201,
        UNSTART = 0,
        RUNNING = 1,
        COMPLETE = 2,
        STOP = 3,
        FINISH = 4,
        Checked = 5,
        Delivered = 6,
        SureChecked = 7,
        Installed = 8,
    }
}
