namespace SYLERO.CarProductAndRepair.Model.EnumsEntity
{
    /// <summary>
    /// 统计报告附加工作表
    /// </summary>
    public enum EnumBaoGaoType
    {
        /// <summary>
        /// 软件变更统计表
        /// </summary>
        软件变更统计表,
        /// <summary>
        /// 储备统计表
        /// </summary>
        储备统计表
    }
}
