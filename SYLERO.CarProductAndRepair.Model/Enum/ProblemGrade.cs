/*
 * Problem grades stored as integers: Commonly 0, Serious 1, Urgent 2.
 */
namespace SYLERO.CarProductAndRepair.Model.Enum
{
    /// <summary>
    /// 问题等级
    /// </summary>
    public enum ProblemGrade
    {
        Commonly = 0,
        Serious = 1,
        Urgent = 2,
    }
}
