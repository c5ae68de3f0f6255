namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 系统组成类型
    /// </summary>
    public enum InrgroupType
    {
        /// <summary>
        /// The explicit values let groups be stored as numbers; changing them changes what stored
        /// numbers mean.
        /// </summary>
        Hardware = 0,
        Software = 1,
        Docment = 2,
        Task = 3,
    }
}
