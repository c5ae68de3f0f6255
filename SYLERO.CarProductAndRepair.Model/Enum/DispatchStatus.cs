namespace SYLERO.CarProductAndRepair.Model.Enum
{
    /// <summary>
    /// 派工状态
    /// </summary>
    public enum DispatchStatus
    {
        /// <summary>
        /// Its None is -1 and is declared last, but its value still places it below the others.
        /// </summary>
        Manager = 0,
        director = 1,
        Dealed = 2,
        Delete = 3,
        None = -1,
        /// <summary>
        /// 全部
        /// </summary>
        全部 = None,
        /// <summary>
        /// 已提交
        /// </summary>
        HaveSubmit = Manager,
        /// <summary>
        /// 维修中
        /// </summary>
        Repair = director,
        /// <summary>
        /// 已解决
        /// </summary>
        Solved = Dealed
    }
}
