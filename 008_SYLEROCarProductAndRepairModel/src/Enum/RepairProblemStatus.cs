namespace SYLERO.CarProductAndRepair.Model.Enum
{
    public enum RepairProblemStatus
    {
        /// <summary>
        /// None is -1, so default(RepairProblemStatus) is Add, not None.
        /// </summary>
        None = -1,
        Add = 0,
        Submit = 1,
        CreateOder = 2,
        Dealed = 3,
        Finish = 4,
    }
}
