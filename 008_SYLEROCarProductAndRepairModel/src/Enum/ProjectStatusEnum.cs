namespace SYLERO.CarProductAndRepair.Model.Enum
{
    /// <summary>
    /// 项目状态
    /// </summary>
    public enum ProjectStatusEnum
    {
        /// <summary>
        /// -1 is None, which StatusStr shows as "未选择".
        /// </summary>
        None = -1,
        Add = 0,
        Submit = 1,
        Agree = 2,
        Assign = 3,
        prodct = 4,
        Rebacke = 5,
        Completed = 6,
        Checked = 7,
        Delivered = 8,
        SureChecked = 9,
        ApplyKnot = 10,
        Knot = 11,
    }
}
