namespace SYLERO.CarProductAndRepair.Model.Enum
{
    /// <summary>
    /// 发货状态
    /// </summary>
    public enum DeliverStatus
    {
        /// <summary>
        /// -1 stands for no status, below every real step.
        /// </summary>
        None = -1,
        Add = 0,
        Reback = 1,
        Submit = 2,
        Agreed = 3,
        OutStore = 4,
        Delilvered = 5,
        Checked = 6,
        Conclusioning = 7,
        Conclusioned = 8,
        TovoidApplication = 9,
        ChangeContractNo = 10,
        Tovoid = 11,
    }
}
