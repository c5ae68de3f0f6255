/*
 * Dispatch kinds stored as integers 0 to 4; Problem is an alias sharing ProductionProblem's value
 * 0.
 */
namespace SYLERO.CarProductAndRepair.Model.Enum
{
    /// <summary>
    /// 派工类型
    /// </summary>
    public enum DispatchType
    {
        ProductionProblem = 0,
        Repair = 1,
        Install = 2,
        Maintenance = 3,
        Yearly = 4,
        /// <summary>
        /// 问题
        /// </summary>
        Problem = ProductionProblem
    }
}
