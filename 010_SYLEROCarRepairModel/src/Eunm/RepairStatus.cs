namespace SYLERO.CarRepair.Model.Eunm
{
    public enum RepairStatus
    {
        None=0,
        /// <summary>
        /// A marker far outside the normal 1 to 11 range, so it can never clash with a real state.
        /// </summary>
        ignore=65535,
        Add=1,
        BeingAssign=2,
        Assgined=3,
        DealSave=4,
        Solved=5,
        Complete=6,
        Approval=7,
        Processing = 8,
        Processed =9,
        PreComplete=10,
        checking=11

    }
}
