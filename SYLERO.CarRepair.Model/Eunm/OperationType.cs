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
        Delete,
        /// <summary>
        /// 新增
        /// </summary>
        新增 = Add,
        /// <summary>
        /// 替换
        /// </summary>
        替换 = Replace
    }
}
