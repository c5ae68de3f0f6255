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
    }
}
