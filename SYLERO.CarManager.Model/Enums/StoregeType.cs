namespace SYLERO.CarManager.Model.Enums
{
    /// <summary>
    /// 入库单类型（InStorageInfo.Type，1为还料单）
    /// </summary>
    public static class StoregeType
    {
        /// <summary>
        /// 正常入库
        /// </summary>
        public const int 正常入库 = 0;
    }
}
