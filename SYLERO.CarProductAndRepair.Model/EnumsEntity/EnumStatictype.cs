namespace SYLERO.CarProductAndRepair.Model.EnumsEntity
{
    /// <summary>
    /// 统计记录类型
    /// </summary>
    public enum EnumStatictype
    {
        /// <summary>
        /// 业务记录
        /// </summary>
        Business
    }
}
