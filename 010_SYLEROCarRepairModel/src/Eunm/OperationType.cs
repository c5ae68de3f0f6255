namespace SYLERO.CarRepair.Model.Eunm
{
    public enum OperationType
    {
        /// <summary>
        /// Starting at 1 leaves zero as an unset value; Replace, Update and Delete follow as 2, 3
        /// and 4.
        /// </summary>
        Add=1,
        Replace,
        Update,
        Delete
    }
}
